/*
 * Drives the fishing tree, setting step answers through Results. When all ten steps succeed they
 * run in a fixed order within one tick. A Running step pauses the tree and is picked up on the
 * next tick. A failing step fails the tree and sends the next tick back to the first step.
 */
using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class FishingTreeTests
{
	/// <summary>
	/// Both Ran and Resets are compared with this list, so after a full pass each step is expected
	/// to be reset in the order it ran.
	/// </summary>
	private static readonly string[] steps = { "FindSpot", "CalculatePath", "StartMovement", "BlockSpot", "Move", "EnableSpot", "FinishMovement", "StartFishing", "Fish", "FinishFishing" };

	[Fact]
	public void StepsThatSucceedRunInOrderAndFinishInOneTick()
	{
		RecordingFishingAgent agent = new RecordingFishingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.fishing, agent);

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(steps, agent.Ran);
		Assert.Equal(steps, agent.Resets);
	}

	[Fact]
	public void ARunningMoveIsResumedOnTheNextTick()
	{
		RecordingFishingAgent agent = new RecordingFishingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.fishing, agent);
		agent.Results[ActionType.Move] = BehaveResult.Running;

		// Move answering Running ends the tick after Move. The next tick begins at Move itself,
		// not at FindSpot.
		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "FindSpot", "CalculatePath", "StartMovement", "BlockSpot", "Move" }, agent.Ran);
		agent.Ran.Clear();
		agent.Results[ActionType.Move] = BehaveResult.Success;
		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "Move", "EnableSpot", "FinishMovement", "StartFishing", "Fish", "FinishFishing" }, agent.Ran);
	}

	[Fact]
	public void AFailingStepFailsTheTreeAndRewindsIt()
	{
		RecordingFishingAgent agent = new RecordingFishingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.fishing, agent);
		agent.Results[ActionType.StartFishing] = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "FindSpot", "CalculatePath", "StartMovement", "BlockSpot", "Move", "EnableSpot", "FinishMovement", "StartFishing" }, agent.Ran);
		agent.Ran.Clear();
		// FindSpot answers Running so the second tick stops at its first step, which shows the
		// tree rewound after the failure.
		agent.Results[ActionType.FindSpot] = BehaveResult.Running;
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "FindSpot" }, agent.Ran);
	}
}

/*
 * Runs the wanderer tree, choosing branches by making actions fail. With IdleForced failing, a
 * succeeding ShouldIdle leads into the idle steps, which end in FinishIdle when ContinueIdling
 * fails. A failing ShouldIdle leads into the travel steps, from SpeedAllowsMovement through
 * GoingToNext.
 */
using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class WandererTreeTests
{
	[Fact]
	public void IdlesWhenItShouldAndFinishesTheIdleWhenItMayNotContinue()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderer, agent);
		agent.Results[ActionType.IdleForced] = BehaveResult.Failure;
		agent.Results[ActionType.ContinueIdling] = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "IdleForced", "GlobalBlockAllows", "ShouldIdle", "StartIdle", "IdleNoInterrupt", "ContinueIdling", "FinishIdle" }, agent.Ran);
	}

	[Fact]
	public void TravelsWhenTheIdleBranchFailsAndStopsWhenNotTraveling()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderer, agent);
		agent.Results[ActionType.IdleForced] = BehaveResult.Failure;
		agent.Results[ActionType.ShouldIdle] = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "IdleForced", "GlobalBlockAllows", "ShouldIdle", "SpeedAllowsMovement", "Pathfinding", "PreparePath", "WanderingNoInterruption", "IsTraveling", "GoingToNext" }, agent.Ran);
		agent.Ran.Clear();
		agent.Results[ActionType.IsTraveling] = BehaveResult.Failure;
		// A failing IsTraveling fails the second tick and is the last action it runs, so
		// GoingToNext is not reached.
		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		Assert.Equal("IsTraveling", agent.Ran[agent.Ran.Count - 1]);
	}
}

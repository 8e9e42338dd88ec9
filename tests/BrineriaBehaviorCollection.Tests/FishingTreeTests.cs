using Behave.Runtime;
using Xunit;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class FishingTreeTests
{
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
}

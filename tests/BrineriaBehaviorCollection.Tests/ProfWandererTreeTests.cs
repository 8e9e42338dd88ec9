/*
 * Checks that profwanderer tries the job steps first, with ShouldDoJob getting no float parameter
 * (Record prints none for 0). When ShouldDoJob fails, the idle steps run and the tree still
 * succeeds.
 */
using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class ProfWandererTreeTests
{
	[Fact]
	public void RunsTheJobTreeWithShouldDoJobParameterZero()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.profwanderer, agent);

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "ShouldDoJob", "FindJobWaypoint", "SetNavigation", "Navigate", "StartJob" }, agent.Ran);
	}

	[Fact]
	public void RunsTheWandererTreeWhenTheJobTreeFails()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.profwanderer, agent);
		agent.Results[ActionType.ShouldDoJob] = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		// IdleForced answers Success by default, so GlobalBlockAllows and ShouldIdle do not run
		// here.
		Assert.Equal(new[] { "ShouldDoJob", "IdleForced", "StartIdle", "IdleNoInterrupt", "ContinueIdling", "InIdle" }, agent.Ran);
	}
}

/*
 * Checks that the agent's own InitStartJobAction answering Failure fails the job tree. StartJob's
 * Tick never runs, yet every step that ran, and StartJob too, is reset.
 */
using Behave.Runtime;
using Xunit;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class AgentTests
{
	[Fact]
	public void AnOverriddenInitThatFailsStopsThatActionAloneAndFinishedStepsAreReset()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, agent);
		agent.StartJobInit = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "ShouldDoJob 0.2", "FindJobWaypoint", "SetNavigation", "Navigate" }, agent.Ran);
		Assert.Equal(new[] { "ShouldDoJob", "FindJobWaypoint", "SetNavigation", "Navigate", "StartJob" }, agent.Resets);
	}
}

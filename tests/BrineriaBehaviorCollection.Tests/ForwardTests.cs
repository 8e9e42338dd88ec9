/*
 * Checks forwards, the per-id delegates a caller sets: a tick forward replaces the agent's Tick
 * for that action and a reset forward replaces its Reset. Every setter returns false for an id the
 * tree lacks. An agent of no typed class has its own action methods bound by name, private ones
 * included.
 */
using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class ForwardTests
{
	[Fact]
	public void AForwardStandsInFrontOfItsActionAndAnIdTheTreeLacksIsRefused()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, agent);
		int resets = 0;

		Assert.True(tree.SetTickForward((int)ActionType.Navigate, sender => BehaveResult.Failure));
		Assert.True(tree.SetResetForward((int)ActionType.Navigate, sender => resets++));
		// Fish is not in the job tree, so all three setters refuse it.
		Assert.False(tree.SetInitForward((int)ActionType.Fish, sender => BehaveResult.Success));
		Assert.False(tree.SetTickForward((int)ActionType.Fish, sender => BehaveResult.Success));
		Assert.False(tree.SetResetForward((int)ActionType.Fish, sender => { }));
		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "ShouldDoJob 0.2", "FindJobWaypoint", "SetNavigation" }, agent.Ran);
		Assert.DoesNotContain("Navigate", agent.Resets);
		Assert.Equal(1, resets);
	}

	[Fact]
	public void ATreeBindsTheActionMethodsOfAnAgentOfAnotherClassByName()
	{
		PlainAgent agent = new PlainAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, agent);

		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		// The private InitStartJobAction answers Failure, which fails the tick before StartJob
		// runs. ShouldDoJob's own reset is logged straight after it.
		Assert.Equal(new[] { "own ShouldDoJob", "own reset ShouldDoJob", "FindJobWaypoint", "SetNavigation", "Navigate" }, agent.Ran);
	}
}

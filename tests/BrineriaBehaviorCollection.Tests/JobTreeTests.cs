/*
 * Runs the job tree, whose five steps run in order with ShouldDoJob given the float parameter 0.2.
 * A Running step resumes on the next tick without a second Init. A failure sends the next tick
 * back to ShouldDoJob.
 */
using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class JobTreeTests
{
	[Fact]
	public void StepsThatSucceedRunInOrderWithinOneTick()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, agent);

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "ShouldDoJob 0.2", "FindJobWaypoint", "SetNavigation", "Navigate", "StartJob" }, agent.Ran);
	}

	[Fact]
	public void ARunningStepIsResumedOnTheNextTickWithoutItsInit()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, agent);
		int inits = 0;
		// The init forward counts its calls. A count of 1 across two ticks shows Init runs on
		// entering Navigate but not on resuming it.
		tree.SetInitForward((int)ActionType.Navigate, sender => { inits++; return BehaveResult.Success; });
		agent.Results[ActionType.Navigate] = BehaveResult.Running;

		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		agent.Ran.Clear();
		agent.Results[ActionType.Navigate] = BehaveResult.Success;
		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "Navigate", "StartJob" }, agent.Ran);
		Assert.Equal(1, inits);
	}

	[Fact]
	public void AFailingStepFailsTheTreeAndTheNextTickStartsAtShouldDoJob()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, agent);
		agent.Results[ActionType.SetNavigation] = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "ShouldDoJob 0.2", "FindJobWaypoint", "SetNavigation" }, agent.Ran);
		agent.Ran.Clear();
		// ShouldDoJob is held at Running so the second tick stops at the first step, showing where
		// that tick began.
		agent.Results[ActionType.ShouldDoJob] = BehaveResult.Running;
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "ShouldDoJob 0.2" }, agent.Ran);
	}
}

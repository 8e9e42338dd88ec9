/*
 * Runs the wanderermecanim tree, choosing branches by making chosen actions fail. With IdleForced
 * failing, a succeeding ShouldIdle leads to idling and a failing one leads to moving, where
 * Pathfind runs only when HasNoPath fails. It also checks init forwards: a failing Init skips its
 * action's Tick, while one answering Running still lets the Tick run. That Init is not called
 * again while the action stays Running.
 */
using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class WandererMecanimTreeTests
{
	[Fact]
	public void IdlesWhenItShouldAndFinishesTheIdleWhenInIdleFails()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderermecanim, agent);
		agent.Results[ActionType.IdleForced] = BehaveResult.Failure;
		agent.Results[ActionType.InIdle] = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		// InIdle failing leads to FinishIdle, and the tick still succeeds.
		Assert.Equal(new[] { "IdleForced", "GlobalBlockAllows", "ShouldIdle", "StartIdle", "InIdle", "FinishIdle" }, agent.Ran);
	}

	[Fact]
	public void MovesWhenTheIdleBranchFailsAndPathfindsOnlyWithoutAPath()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderermecanim, agent);
		agent.Results[ActionType.IdleForced] = BehaveResult.Failure;
		agent.Results[ActionType.ShouldIdle] = BehaveResult.Failure;

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "IdleForced", "GlobalBlockAllows", "ShouldIdle", "SpeedAllowsMovement", "HasNoPath", "SetPath", "WanderingNoInterruption", "IsTraveling", "MovementSpeedCheck", "SimulationDeltaNotExceeded", "GoingToNext" }, agent.Ran);
		agent.Ran.Clear();
		agent.Results[ActionType.HasNoPath] = BehaveResult.Failure;
		agent.Results[ActionType.SimulationDeltaNotExceeded] = BehaveResult.Failure;
		Assert.Equal(BehaveResult.Failure, tree.Tick(agent, tree, null));
		// GetRange drops the first four entries of the second tick. From there, a failing
		// HasNoPath brings in Pathfind, and a failing SimulationDeltaNotExceeded fails the tick
		// before GoingToNext.
		Assert.Equal(new[] { "HasNoPath", "Pathfind", "SetPath", "WanderingNoInterruption", "IsTraveling", "MovementSpeedCheck", "SimulationDeltaNotExceeded" }, agent.Ran.GetRange(4, agent.Ran.Count - 4));
	}

	[Fact]
	public void AnInitThatFailsStopsItsActionAndAnInitThatRunsStillTicksIt()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderermecanim, agent);
		tree.SetInitForward((int)ActionType.IdleForced, sender => BehaveResult.Failure);

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		// IdleForced's Init fails, so its Tick is skipped and the idle checks run. InIdle
		// succeeds, so FinishIdle does not run.
		Assert.Equal(new[] { "GlobalBlockAllows", "ShouldIdle", "StartIdle", "InIdle" }, agent.Ran);

		int inits = 0;
		tree.SetInitForward((int)ActionType.IdleForced, sender => { inits++; return BehaveResult.Running; });
		agent.Ran.Clear();
		agent.Results[ActionType.IdleForced] = BehaveResult.Running;
		tree.Tick(agent, tree, null);
		tree.Tick(agent, tree, null);
		// Both ticks stop at IdleForced, which answers Running, and the Init forward is called
		// only on the first.
		Assert.Equal(new[] { "IdleForced", "IdleForced" }, agent.Ran);
		Assert.Equal(1, inits);
	}
}

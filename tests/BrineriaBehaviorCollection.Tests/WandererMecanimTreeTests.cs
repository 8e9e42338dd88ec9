using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class WandererMecanimTreeTests
{
	[Fact]
	public void AnInitThatFailsStopsItsActionAndAnInitThatRunsStillTicksIt()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderermecanim, agent);
		tree.SetInitForward((int)ActionType.IdleForced, sender => BehaveResult.Failure);

		Assert.Equal(BehaveResult.Success, tree.Tick(agent, tree, null));
		Assert.Equal(new[] { "GlobalBlockAllows", "ShouldIdle", "StartIdle", "InIdle" }, agent.Ran);

		int inits = 0;
		tree.SetInitForward((int)ActionType.IdleForced, sender => { inits++; return BehaveResult.Running; });
		agent.Ran.Clear();
		agent.Results[ActionType.IdleForced] = BehaveResult.Running;
		tree.Tick(agent, tree, null);
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "IdleForced", "IdleForced" }, agent.Ran);
		Assert.Equal(1, inits);
	}
}

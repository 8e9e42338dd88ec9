/*
 * Checks when Tree.Reset takes effect. Called from inside an action during a tick, it waits until
 * the tick ends, and the next tick starts at the first step. Called outside a tick, it resets only
 * the steps that have run, and on a fresh tree it resets nothing.
 */
using Behave.Runtime;
using Xunit;
using ActionType = BLBrineriaBehaviorCollection.ActionType;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class ResetTests
{
	[Fact]
	public void AResetAskedForDuringATickIsCarriedOutWhenTheTickEnds()
	{
		RecordingAgent agent = new RecordingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.profwanderer, agent);
		bool resetDuringTick = true;
		// The forward asks for a reset, notes whether Navigate was already reset, and answers
		// Running.
		tree.SetTickForward((int)ActionType.Navigate, sender =>
		{
			sender.Reset(agent, sender, null);
			resetDuringTick = agent.Resets.Contains("Navigate");
			return BehaveResult.Running;
		});

		Assert.Equal(BehaveResult.Running, tree.Tick(agent, tree, null));
		Assert.False(resetDuringTick);
		Assert.Contains("Navigate", agent.Resets);
		agent.Ran.Clear();
		agent.Results[ActionType.ShouldDoJob] = BehaveResult.Running;
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "ShouldDoJob" }, agent.Ran);
	}

	[Fact]
	public void AResetOutsideATickRewindsOnlyTheStepsThatRan()
	{
		RecordingFishingAgent agent = new RecordingFishingAgent();
		Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(TreeType.fishing, agent);
		// CalculatePath answers Running, so one tick runs only FindSpot and CalculatePath. After
		// the reset, the next tick starts again at FindSpot.
		agent.Results[ActionType.CalculatePath] = BehaveResult.Running;

		tree.Reset(agent, tree, null);
		Assert.Empty(agent.Resets);
		tree.Tick(agent, tree, null);
		tree.Reset(agent, tree, null);
		Assert.Equal(new[] { "FindSpot", "CalculatePath" }, agent.Resets);
		agent.Ran.Clear();
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "FindSpot", "CalculatePath" }, agent.Ran);
	}
}

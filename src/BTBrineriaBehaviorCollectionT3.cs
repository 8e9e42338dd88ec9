/*
 * Runs one fixed behavior tree for an agent. A root selector tries an idle branch first and falls
 * back to a movement branch when the idle branch fails. Tick enters through Tick21 and walks down
 * numbered TickN/ResetN pairs. Composite nodes keep their child cursor in idxN between passes, so
 * a Running child is resumed on the next pass instead of restarted. Every leaf calls TickAgent
 * with one of fourteen action IDs, and TickAgent and ResetAgent route each ID to installed init,
 * tick and reset delegates, falling back to the agent itself when none is set.
 */
using System;
using Behave.Runtime;


/// <summary>
/// Each node has a TickN method, a ResetN method and an rstN flag; composites also keep an idxN
/// cursor, and leaves an initN flag. The node number is passed to SetActiveComponent, so
/// ActiveComponent holds the node most recently entered.
/// </summary>
public class BTBrineriaBehaviorCollectionT3 : Tree
{
	/// <summary>
	/// Action IDs are the keys shared by TickAgent, ResetAgent, the three Set...Forward methods and
	/// ReflectForwards. An ID outside this set makes TickAgent log an error and return Failure.
	/// </summary>
	private const int ID_ContinueIdlingAction = 13;
	private const int ID_FinishIdleAction = 18;
	private const int ID_GlobalBlockAllowsAction = 21;
	private const int ID_GoingToNextAction = 22;
	private const int ID_IdleForcedAction = 24;
	private const int ID_IdleNoInterruptAction = 25;
	private const int ID_InIdleAction = 26;
	private const int ID_IsTravelingAction = 27;
	private const int ID_PathfindingAction = 32;
	private const int ID_PreparePathAction = 33;
	private const int ID_ShouldIdleAction = 37;
	private const int ID_SpeedAllowsMovementAction = 39;
	private const int ID_StartIdleAction = 41;
	private const int ID_WanderingNoInterruptionAction = 44;
	/// <summary>
	/// ID_NULL marks "no action": it goes into ActiveID after every dispatch, and into LastTicked
	/// and LastTickedAction at construction and on Reset. DID_NULL does the same for
	/// LastTickedDecorator.
	/// </summary>
	private const int ID_NULL = 45;
	private const int DID_NULL = 46;

	/// <summary>
	/// There are three delegate slots per action. AIF runs only on an init tick, ATF runs on every
	/// tick and ARF runs on reset. A null ATF or ARF makes dispatch fall back to the agent's own
	/// Tick or Reset, while a null AIF is simply skipped.
	/// </summary>
	private TickForward AIFContinueIdling;
	private TickForward ATFContinueIdling;
	private ResetForward ARFContinueIdling;
	private TickForward AIFFinishIdle;
	private TickForward ATFFinishIdle;
	private ResetForward ARFFinishIdle;
	private TickForward AIFGlobalBlockAllows;
	private TickForward ATFGlobalBlockAllows;
	private ResetForward ARFGlobalBlockAllows;
	private TickForward AIFGoingToNext;
	private TickForward ATFGoingToNext;
	private ResetForward ARFGoingToNext;
	private TickForward AIFIdleForced;
	private TickForward ATFIdleForced;
	private ResetForward ARFIdleForced;
	private TickForward AIFIdleNoInterrupt;
	private TickForward ATFIdleNoInterrupt;
	private ResetForward ARFIdleNoInterrupt;
	private TickForward AIFInIdle;
	private TickForward ATFInIdle;
	private ResetForward ARFInIdle;
	private TickForward AIFIsTraveling;
	private TickForward ATFIsTraveling;
	private ResetForward ARFIsTraveling;
	private TickForward AIFPathfinding;
	private TickForward ATFPathfinding;
	private ResetForward ARFPathfinding;
	private TickForward AIFPreparePath;
	private TickForward ATFPreparePath;
	private ResetForward ARFPreparePath;
	private TickForward AIFShouldIdle;
	private TickForward ATFShouldIdle;
	private ResetForward ARFShouldIdle;
	private TickForward AIFSpeedAllowsMovement;
	private TickForward ATFSpeedAllowsMovement;
	private ResetForward ARFSpeedAllowsMovement;
	private TickForward AIFStartIdle;
	private TickForward ATFStartIdle;
	private ResetForward ARFStartIdle;
	private TickForward AIFWanderingNoInterruption;
	private TickForward ATFWanderingNoInterruption;
	private ResetForward ARFWanderingNoInterruption;

	/// <summary>
	/// Puts the runtime state at its idle values before Init(agent), so no action or decorator is
	/// marked as last ticked and no component is active. When reflectAgent is true, the agent is
	/// then scanned for forwards, which fills matching delegate slots.
	/// </summary>
	internal BTBrineriaBehaviorCollectionT3(IAgent agent, ICollection collection, bool reflectAgent) : base()
	{
        Core.Init();
		ActiveCollection = collection;
		// Reset writes this same context value back, so the two assignments must stay in step.
		ActiveContext = 9;
		LastTickedAction = ID_NULL;
		LastTicked = ID_NULL;
		ActiveID = ID_NULL;
		LastTickedDecorator = DID_NULL;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		Init(agent);
		if (reflectAgent)
			ReflectForwards(agent);
	}
	/// <summary>
	/// This overload always reflects forwards from the agent.
	/// </summary>
	internal BTBrineriaBehaviorCollectionT3(IAgent agent, ICollection collection) : this(agent, collection, true) {}
	/// <summary>
	/// initN is true when leaf N's next TickAgent call should run the action's init delegate. It
	/// starts true, stays false while the leaf keeps returning Running, and is set true again when
	/// the leaf finishes or is reset.
	/// </summary>
	private bool init2 = true;
	private bool init4 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init9 = true;
	private bool init11 = true;
	private bool init12 = true;
	private bool init13 = true;
	private bool init15 = true;
	private bool init17 = true;
	private bool init19 = true;
	private bool init20 = true;
	private bool init22 = true;
	private bool init23 = true;

	/// <summary>
	/// Only calls Core.Init. The state assignments, Init(agent) and forward reflection done by the
	/// other constructor do not happen here.
	/// </summary>
	internal BTBrineriaBehaviorCollectionT3() : base()
    {
        Core.Init();
    }

    private static int[] sa = new int[]{ID_ContinueIdlingAction, ID_FinishIdleAction, ID_GlobalBlockAllowsAction,
        ID_GoingToNextAction, ID_IdleForcedAction, ID_IdleNoInterruptAction, ID_InIdleAction, ID_IsTravelingAction,
        ID_PathfindingAction, ID_PreparePathAction, ID_ShouldIdleAction, ID_SpeedAllowsMovementAction,
        ID_StartIdleAction, ID_WanderingNoInterruptionAction};
	/// <summary>
	/// Reports the action enum type that the library associates with this tree.
	/// </summary>
	public override Type LibraryActions { get { return typeof(BLBrineriaBehaviorCollection.ActionType); } }
	/// <summary>
	/// Name is also what ToString returns.
	/// </summary>
	public override string Name { get { return "wanderer"; } }
	public override string ToString() { return Name; }
	/// <summary>
	/// ActiveReferenceTree is cleared on every node change, so it never carries over a value set
	/// while a previous node was active.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		ActiveReferenceTree = null;
	}
	/// <summary>
	/// Runs one evaluation pass from the root selector. TickActive stays true for the whole pass,
	/// so a Reset call made during it only sets ResetRequest. That request is carried out here
	/// after the agent and data are cleared, and the pass result is still returned.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
        ActiveData = data;
		// The time is stamped before evaluation, so LastTickTime is the start of this pass.
		LastTickTime = Resources.Time;
		BehaveResult r = Tick21(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Performing the deferred reset here, after TickActive is false, lets Reset actually run
		// instead of re-deferring.
		if (ResetRequest)
			Reset(agent, sender, data);
		return r;
	}
	/// <summary>
	/// Clears every node from the root down, then restores the last-ticked markers and context to
	/// their constructor values. When called mid-tick it only records the request, so cursors are
	/// not cleared under the TickN calls still on the stack.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if (TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset21(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = ID_NULL;
		LastTicked = ID_NULL;
		LastTickedDecorator = DID_NULL;
		ActiveContext = 9;
	}
	/// <summary>
	/// Dispatches one leaf tick by action ID. On an init tick the init delegate runs first. If it
	/// returns Failure, the tick step is skipped and Failure is returned. Otherwise its result is
	/// discarded, and the tick delegate, or the agent's own Tick when no tick delegate is set,
	/// gives the result. Example: with init true, AIF returning Running and ATF returning Success,
	/// the leaf gets Success.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success, so an absent or non-failing init delegate lets the tick step run.
		BehaveResult r = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			// Every case below follows this same pattern: optional init, a failure check, then the
			// tick delegate or the agent fallback.
			case ID_ContinueIdlingAction:
				if (init && AIFContinueIdling != null) r = AIFContinueIdling(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFContinueIdling != null) r = ATFContinueIdling(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_FinishIdleAction:
				if (init && AIFFinishIdle != null) r = AIFFinishIdle(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFFinishIdle != null) r = ATFFinishIdle(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_GlobalBlockAllowsAction:
				if (init && AIFGlobalBlockAllows != null) r = AIFGlobalBlockAllows(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFGlobalBlockAllows != null) r = ATFGlobalBlockAllows(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_GoingToNextAction:
				if (init && AIFGoingToNext != null) r = AIFGoingToNext(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFGoingToNext != null) r = ATFGoingToNext(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_IdleForcedAction:
				if (init && AIFIdleForced != null) r = AIFIdleForced(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFIdleForced != null) r = ATFIdleForced(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_IdleNoInterruptAction:
				if (init && AIFIdleNoInterrupt != null) r = AIFIdleNoInterrupt(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFIdleNoInterrupt != null) r = ATFIdleNoInterrupt(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_InIdleAction:
				if (init && AIFInIdle != null) r = AIFInIdle(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFInIdle != null) r = ATFInIdle(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_IsTravelingAction:
				if (init && AIFIsTraveling != null) r = AIFIsTraveling(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFIsTraveling != null) r = ATFIsTraveling(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_PathfindingAction:
				if (init && AIFPathfinding != null) r = AIFPathfinding(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFPathfinding != null) r = ATFPathfinding(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_PreparePathAction:
				if (init && AIFPreparePath != null) r = AIFPreparePath(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFPreparePath != null) r = ATFPreparePath(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_ShouldIdleAction:
				if (init && AIFShouldIdle != null) r = AIFShouldIdle(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFShouldIdle != null) r = ATFShouldIdle(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_SpeedAllowsMovementAction:
				if (init && AIFSpeedAllowsMovement != null) r = AIFSpeedAllowsMovement(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFSpeedAllowsMovement != null) r = ATFSpeedAllowsMovement(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_StartIdleAction:
				if (init && AIFStartIdle != null) r = AIFStartIdle(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFStartIdle != null) r = ATFStartIdle(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			case ID_WanderingNoInterruptionAction:
				if (init && AIFWanderingNoInterruption != null) r = AIFWanderingNoInterruption(sender);
				if (r == BehaveResult.Failure) break;
				if (ATFWanderingNoInterruption != null) r = ATFWanderingNoInterruption(sender);
				else r = sender.ActiveAgent.Tick(sender);
				break;
			// An ID not in the action set fails the leaf, and the enclosing composite treats it
			// like any other Failure.
			default:
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				r = BehaveResult.Failure;
				break;
		}
		// The active ID and parameters are cleared after each dispatch, so they only hold
		// meaningful values while a delegate is running.
		ActiveID = ID_NULL;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
		return r;
	}
	/// <summary>
	/// Runs the action's reset delegate, or the agent's own Reset when none is set. An unknown ID
	/// matches no case, so it only sets and then clears the active ID and parameters.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case ID_ContinueIdlingAction:
				if (ARFContinueIdling != null) ARFContinueIdling(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_FinishIdleAction:
				if (ARFFinishIdle != null) ARFFinishIdle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_GlobalBlockAllowsAction:
				if (ARFGlobalBlockAllows != null) ARFGlobalBlockAllows(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_GoingToNextAction:
				if (ARFGoingToNext != null) ARFGoingToNext(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_IdleForcedAction:
				if (ARFIdleForced != null) ARFIdleForced(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_IdleNoInterruptAction:
				if (ARFIdleNoInterrupt != null) ARFIdleNoInterrupt(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_InIdleAction:
				if (ARFInIdle != null) ARFInIdle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_IsTravelingAction:
				if (ARFIsTraveling != null) ARFIsTraveling(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_PathfindingAction:
				if (ARFPathfinding != null) ARFPathfinding(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_PreparePathAction:
				if (ARFPreparePath != null) ARFPreparePath(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_ShouldIdleAction:
				if (ARFShouldIdle != null) ARFShouldIdle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_SpeedAllowsMovementAction:
				if (ARFSpeedAllowsMovement != null) ARFSpeedAllowsMovement(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_StartIdleAction:
				if (ARFStartIdle != null) ARFStartIdle(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case ID_WanderingNoInterruptionAction:
				if (ARFWanderingNoInterruption != null) ARFWanderingNoInterruption(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		}
		ActiveID = ID_NULL;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}
	/// <summary>
	/// Stores the init delegate for an action ID and returns true. For IDs not in this tree it
	/// stores nothing and returns false. Passing null empties the slot, so TickAgent then skips the
	/// init step for that action.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
			case ID_ContinueIdlingAction: AIFContinueIdling = forward; break;
			case ID_FinishIdleAction: AIFFinishIdle = forward; break;
			case ID_GlobalBlockAllowsAction: AIFGlobalBlockAllows = forward; break;
			case ID_GoingToNextAction: AIFGoingToNext = forward; break;
			case ID_IdleForcedAction: AIFIdleForced = forward; break;
			case ID_IdleNoInterruptAction: AIFIdleNoInterrupt = forward; break;
			case ID_InIdleAction: AIFInIdle = forward; break;
			case ID_IsTravelingAction: AIFIsTraveling = forward; break;
			case ID_PathfindingAction: AIFPathfinding = forward; break;
			case ID_PreparePathAction: AIFPreparePath = forward; break;
			case ID_ShouldIdleAction: AIFShouldIdle = forward; break;
			case ID_SpeedAllowsMovementAction: AIFSpeedAllowsMovement = forward; break;
			case ID_StartIdleAction: AIFStartIdle = forward; break;
			case ID_WanderingNoInterruptionAction: AIFWanderingNoInterruption = forward; break;
			default: return false;
		}
		return true;
	}
	/// <summary>
	/// Stores the per-tick delegate. A null slot makes TickAgent call sender.ActiveAgent.Tick
	/// instead. Unknown IDs return false.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch (id)
		{
			case ID_ContinueIdlingAction: ATFContinueIdling = forward; break;
			case ID_FinishIdleAction: ATFFinishIdle = forward; break;
			case ID_GlobalBlockAllowsAction: ATFGlobalBlockAllows = forward; break;
			case ID_GoingToNextAction: ATFGoingToNext = forward; break;
			case ID_IdleForcedAction: ATFIdleForced = forward; break;
			case ID_IdleNoInterruptAction: ATFIdleNoInterrupt = forward; break;
			case ID_InIdleAction: ATFInIdle = forward; break;
			case ID_IsTravelingAction: ATFIsTraveling = forward; break;
			case ID_PathfindingAction: ATFPathfinding = forward; break;
			case ID_PreparePathAction: ATFPreparePath = forward; break;
			case ID_ShouldIdleAction: ATFShouldIdle = forward; break;
			case ID_SpeedAllowsMovementAction: ATFSpeedAllowsMovement = forward; break;
			case ID_StartIdleAction: ATFStartIdle = forward; break;
			case ID_WanderingNoInterruptionAction: ATFWanderingNoInterruption = forward; break;
			default: return false;
		}
		return true;
	}
	/// <summary>
	/// Stores the reset delegate. A null slot makes ResetAgent call sender.ActiveAgent.Reset
	/// instead. Unknown IDs return false.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
			case ID_ContinueIdlingAction: ARFContinueIdling = forward; break;
			case ID_FinishIdleAction: ARFFinishIdle = forward; break;
			case ID_GlobalBlockAllowsAction: ARFGlobalBlockAllows = forward; break;
			case ID_GoingToNextAction: ARFGoingToNext = forward; break;
			case ID_IdleForcedAction: ARFIdleForced = forward; break;
			case ID_IdleNoInterruptAction: ARFIdleNoInterrupt = forward; break;
			case ID_InIdleAction: ARFInIdle = forward; break;
			case ID_IsTravelingAction: ARFIsTraveling = forward; break;
			case ID_PathfindingAction: ARFPathfinding = forward; break;
			case ID_PreparePathAction: ARFPreparePath = forward; break;
			case ID_ShouldIdleAction: ARFShouldIdle = forward; break;
			case ID_SpeedAllowsMovementAction: ARFSpeedAllowsMovement = forward; break;
			case ID_StartIdleAction: ARFStartIdle = forward; break;
			case ID_WanderingNoInterruptionAction: ARFWanderingNoInterruption = forward; break;
			default: return false;
		}
		return true;
	}
	/// <summary>
	/// A null target leaves every slot as it is. Otherwise each of the fourteen actions is handed
	/// to the base overload with its ID and its name string.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null) return;
		ReflectForwards(target, ID_ContinueIdlingAction, "ContinueIdlingAction");
		ReflectForwards(target, ID_FinishIdleAction, "FinishIdleAction");
		ReflectForwards(target, ID_GlobalBlockAllowsAction, "GlobalBlockAllowsAction");
		ReflectForwards(target, ID_GoingToNextAction, "GoingToNextAction");
		ReflectForwards(target, ID_IdleForcedAction, "IdleForcedAction");
		ReflectForwards(target, ID_IdleNoInterruptAction, "IdleNoInterruptAction");
		ReflectForwards(target, ID_InIdleAction, "InIdleAction");
		ReflectForwards(target, ID_IsTravelingAction, "IsTravelingAction");
		ReflectForwards(target, ID_PathfindingAction, "PathfindingAction");
		ReflectForwards(target, ID_PreparePathAction, "PreparePathAction");
		ReflectForwards(target, ID_ShouldIdleAction, "ShouldIdleAction");
		ReflectForwards(target, ID_SpeedAllowsMovementAction, "SpeedAllowsMovementAction");
		ReflectForwards(target, ID_StartIdleAction, "StartIdleAction");
		ReflectForwards(target, ID_WanderingNoInterruptionAction, "WanderingNoInterruptionAction");
	}


	/// <summary>
	/// The child of node 0 to tick next. It persists across passes, so a Running child is resumed
	/// rather than restarted.
	/// </summary>
	private int idx0;
	/// <summary>
	/// True once node 0 has ticked since its last reset. ResetN returns early while its flag is
	/// false, so subtrees that never ran send no ResetAgent calls.
	/// </summary>
	private bool rst0;
	/// <summary>
	/// Sequence for the idle branch: node 1, node 6 (ID_StartIdleAction), then node 7. Each Success
	/// moves the cursor and ticks the next child in the same pass, and the first Failure resets the
	/// branch and fails it. Example: node 1 succeeds and node 6 returns Running, so idx0 stays 1
	/// and the next pass starts at node 6 without checking node 1 again.
	/// </summary>
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult r;
		switch (idx0)
		{
			case 0: r = Tick1(sender); break;
			case 1: r = Tick6(sender); break;
			case 2: r = Tick7(sender); break;
			// A cursor past the last child is treated as a finished sequence.
			default: Reset0(sender); return BehaveResult.Success;
		}
		switch (r)
		{
			case BehaveResult.Success:
				// With three children, a cursor of 3 means all of them succeeded. The node then
				// resets, so the branch starts again at node 1 next time.
				if (++idx0 >= 3) { Reset0(sender); return BehaveResult.Success; }
				if (idx0 == 0 + 1) return Tick0(sender);
				if (idx0 == 1 + 1) return Tick0(sender);
				if (idx0 == 2 + 1) return Tick0(sender);
				return BehaveResult.Running;
			// Failure of any step fails the branch, which lets the root selector move on to node
			// 14.
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and all three children. Children that never ran return at once because of
	/// their own rst flags.
	/// </summary>
	private void Reset0(Tree sender)
	{
		if (!rst0) return;
		idx0 = 0;
		Reset1(sender);
		Reset6(sender);
		Reset7(sender);
		rst0 = false;
	}
	private int idx1;
	private bool rst1;
	/// <summary>
	/// Selector: succeeds if ID_IdleForcedAction succeeds, otherwise tries node 3 in the same pass.
	/// If both fail, node 1 fails, and with it node 0 and the whole idle branch.
	/// </summary>
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult r;
		switch (idx1)
		{
			case 0: r = Tick2(sender); break;
			case 1: r = Tick3(sender); break;
			// A cursor past the last child means every option has already failed.
			default: Reset1(sender); return BehaveResult.Failure;
		}
		switch (r)
		{
			case BehaveResult.Failure:
				if (++idx1 >= 2) { Reset1(sender); return BehaveResult.Failure; }
				if (idx1 == 0 + 1) return Tick1(sender);
				if (idx1 == 1 + 1) return Tick1(sender);
				return BehaveResult.Running;
			case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	private void Reset1(Tree sender)
	{
		if (!rst1) return;
		idx1 = 0;
		Reset2(sender);
		Reset3(sender);
		rst1 = false;
	}
	private bool rst2;
	/// <summary>
	/// Leaf for ID_IdleForcedAction, the first option of node 1. LastTickedAction and LastTicked
	/// are written after the call, so they name this leaf whatever it returned.
	/// </summary>
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult r = sender.TickAgent(ID_IdleForcedAction, init2, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_IdleForcedAction;
        // init is false only while the action returns Running, so the next pass continues the same
        // run without re-initializing. Success, Failure or a reset re-arms it.
        init2 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Only if this leaf has run since its last reset: re-arms init and forwards the reset to the
	/// action.
	/// </summary>
	private void Reset2(Tree sender)
	{
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(ID_IdleForcedAction, sender, string.Empty, 0);
		rst2 = false;
	}
	private int idx3;
	private bool rst3;
	/// <summary>
	/// Sequence: ID_GlobalBlockAllowsAction, then ID_ShouldIdleAction. Both must succeed for node
	/// 1's second option to succeed.
	/// </summary>
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult r;
		switch (idx3)
		{
			case 0: r = Tick4(sender); break;
			case 1: r = Tick5(sender); break;
			default: Reset3(sender); return BehaveResult.Success;
		}
		switch (r)
		{
			case BehaveResult.Success:
				if (++idx3 >= 2) { Reset3(sender); return BehaveResult.Success; }
				if (idx3 == 0 + 1) return Tick3(sender);
				if (idx3 == 1 + 1) return Tick3(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset3(Tree sender)
	{
		if (!rst3) return;
		idx3 = 0;
		Reset4(sender);
		Reset5(sender);
		rst3 = false;
	}
	private bool rst4;
	/// <summary>
	/// Leaf for ID_GlobalBlockAllowsAction. If it fails, node 3 fails before ID_ShouldIdleAction is
	/// ticked.
	/// </summary>
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult r = sender.TickAgent(ID_GlobalBlockAllowsAction, init4, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_GlobalBlockAllowsAction;
        init4 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset4(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset4(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Clears node 4's state and forwards the reset only when the leaf actually ran.
	/// </summary>
	private void Reset4(Tree sender)
	{
		if (!rst4) return;
		init4 = true;
		sender.ResetAgent(ID_GlobalBlockAllowsAction, sender, string.Empty, 0);
		rst4 = false;
	}
	private bool rst5;
	/// <summary>
	/// Leaf for ID_ShouldIdleAction, the second step of node 3. It is reached only in a pass where,
	/// or after a pass in which, node 4 succeeded.
	/// </summary>
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult r = sender.TickAgent(ID_ShouldIdleAction, init5, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_ShouldIdleAction;
        init5 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset5(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset5(Tree sender)
	{
		if (!rst5) return;
		init5 = true;
		sender.ResetAgent(ID_ShouldIdleAction, sender, string.Empty, 0);
		rst5 = false;
	}
	private bool rst6;
	/// <summary>
	/// Leaf for ID_StartIdleAction, the second step of node 0. It runs only after node 1 has
	/// succeeded in this pass or an earlier one.
	/// </summary>
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult r = sender.TickAgent(ID_StartIdleAction, init6, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_StartIdleAction;
        init6 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset6(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset6(Tree sender)
	{
		if (!rst6) return;
		init6 = true;
		sender.ResetAgent(ID_StartIdleAction, sender, string.Empty, 0);
		rst6 = false;
	}
	private int idx7;
	private bool rst7;
	/// <summary>
	/// Selector: tries node 8 (ID_InIdleAction behind a guard), and if that fails,
	/// ID_FinishIdleAction. Example: node 10's checks fail, so node 8 fails, the cursor moves to 1
	/// and node 13 runs in the same pass. If node 13 then returns Running, later passes go straight
	/// to it.
	/// </summary>
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult r;
		switch (idx7)
		{
			case 0: r = Tick8(sender); break;
			case 1: r = Tick13(sender); break;
			default: Reset7(sender); return BehaveResult.Failure;
		}
		switch (r)
		{
			case BehaveResult.Failure:
				if (++idx7 >= 2) { Reset7(sender); return BehaveResult.Failure; }
				if (idx7 == 0 + 1) return Tick7(sender);
				if (idx7 == 1 + 1) return Tick7(sender);
				return BehaveResult.Running;
			case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	private void Reset7(Tree sender)
	{
		if (!rst7) return;
		idx7 = 0;
		Reset8(sender);
		Reset13(sender);
		rst7 = false;
	}
	private bool rst8;
	/// <summary>
	/// Guard: node 10 is ticked on every pass before node 9. If node 10 fails, node 8 resets, which
	/// also resets a running node 9 through ResetAgent. If node 10 is Running, node 9 is held back.
	/// Any other result lets node 9 tick and passes on its result. Node 10 resets itself after
	/// succeeding, so its checks are run afresh on each pass while node 9 keeps running.
	/// </summary>
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		switch (Tick10(sender))
		{
			case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
			case BehaveResult.Running: return BehaveResult.Running;
			default: return Tick9(sender);
		}
	}
	/// <summary>
	/// Resets the guarded action first, then the guard sequence, each only if it ran.
	/// </summary>
	private void Reset8(Tree sender)
	{
		if (!rst8) return;
		Reset9(sender);
		Reset10(sender);
		rst8 = false;
	}
	private bool rst9;
	/// <summary>
	/// Leaf for ID_InIdleAction. It is ticked only in passes where node 10 has just succeeded.
	/// </summary>
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult r = sender.TickAgent(ID_InIdleAction, init9, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_InIdleAction;
        init9 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset9(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset9(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset9(Tree sender)
	{
		if (!rst9) return;
		init9 = true;
		sender.ResetAgent(ID_InIdleAction, sender, string.Empty, 0);
		rst9 = false;
	}
	private int idx10;
	private bool rst10;
	/// <summary>
	/// Sequence of the two checks that gate node 9: ID_IdleNoInterruptAction, then
	/// ID_ContinueIdlingAction. A Running check makes node 8 return Running without ticking node 9.
	/// </summary>
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult r;
		switch (idx10)
		{
			case 0: r = Tick11(sender); break;
			case 1: r = Tick12(sender); break;
			default: Reset10(sender); return BehaveResult.Success;
		}
		switch (r)
		{
			case BehaveResult.Success:
				if (++idx10 >= 2) { Reset10(sender); return BehaveResult.Success; }
				if (idx10 == 0 + 1) return Tick10(sender);
				if (idx10 == 1 + 1) return Tick10(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset10(Tree sender)
	{
		if (!rst10) return;
		idx10 = 0;
		Reset11(sender);
		Reset12(sender);
		rst10 = false;
	}
	private bool rst11;
	/// <summary>
	/// Leaf for ID_IdleNoInterruptAction. Its Failure fails node 10 and so ends node 8's attempt.
	/// </summary>
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult r = sender.TickAgent(ID_IdleNoInterruptAction, init11, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_IdleNoInterruptAction;
        init11 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset11(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset11(Tree sender)
	{
		if (!rst11) return;
		init11 = true;
		sender.ResetAgent(ID_IdleNoInterruptAction, sender, string.Empty, 0);
		rst11 = false;
	}
	private bool rst12;
	/// <summary>
	/// Leaf for ID_ContinueIdlingAction, the second check before node 9.
	/// </summary>
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult r = sender.TickAgent(ID_ContinueIdlingAction, init12, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_ContinueIdlingAction;
        init12 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset12(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset12(Tree sender)
	{
		if (!rst12) return;
		init12 = true;
		sender.ResetAgent(ID_ContinueIdlingAction, sender, string.Empty, 0);
		rst12 = false;
	}
	private bool rst13;
	/// <summary>
	/// Leaf for ID_FinishIdleAction, the fallback of node 7. It is reached only when node 8 has
	/// failed.
	/// </summary>
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult r = sender.TickAgent(ID_FinishIdleAction, init13, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_FinishIdleAction;
        init13 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset13(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset13(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset13(Tree sender)
	{
		if (!rst13) return;
		init13 = true;
		sender.ResetAgent(ID_FinishIdleAction, sender, string.Empty, 0);
		rst13 = false;
	}
	private int idx14;
	private bool rst14;
	/// <summary>
	/// Sequence for the movement branch, tried only after node 0 fails. Its children are
	/// ID_SpeedAllowsMovementAction, ID_PathfindingAction, ID_PreparePathAction, then node 16. They
	/// run in that listed order, which is not the order of their node numbers, and Reset14 follows
	/// the same order.
	/// </summary>
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult r;
		switch (idx14)
		{
			case 0: r = Tick23(sender); break;
			case 1: r = Tick15(sender); break;
			case 2: r = Tick22(sender); break;
			case 3: r = Tick16(sender); break;
			default: Reset14(sender); return BehaveResult.Success;
		}
		switch (r)
		{
			case BehaveResult.Success:
				// With four children, a cursor of 4 means the whole branch succeeded. That makes
				// the root succeed and restart from node 0 on the next pass.
				if (++idx14 >= 4) { Reset14(sender); return BehaveResult.Success; }
				if (idx14 == 0 + 1) return Tick14(sender);
				if (idx14 == 1 + 1) return Tick14(sender);
				if (idx14 == 2 + 1) return Tick14(sender);
				if (idx14 == 3 + 1) return Tick14(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset14(Tree sender)
	{
		if (!rst14) return;
		idx14 = 0;
		Reset23(sender);
		Reset15(sender);
		Reset22(sender);
		Reset16(sender);
		rst14 = false;
	}
	private bool rst15;
	/// <summary>
	/// Leaf for ID_PathfindingAction, the second step of node 14, ticked after the speed check
	/// succeeds.
	/// </summary>
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult r = sender.TickAgent(ID_PathfindingAction, init15, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_PathfindingAction;
        init15 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset15(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset15(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset15(Tree sender)
	{
		if (!rst15) return;
		init15 = true;
		sender.ResetAgent(ID_PathfindingAction, sender, string.Empty, 0);
		rst15 = false;
	}
	private bool rst16;
	/// <summary>
	/// Guard like node 8: node 18 is re-run on each pass before ID_GoingToNextAction in node 17.
	/// Failure of node 18 stops and resets node 17, and Running from node 18 holds node 17 back.
	/// </summary>
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		switch (Tick18(sender))
		{
			case BehaveResult.Failure: Reset16(sender); return BehaveResult.Failure;
			case BehaveResult.Running: return BehaveResult.Running;
			default: return Tick17(sender);
		}
	}
	private void Reset16(Tree sender)
	{
		if (!rst16) return;
		Reset17(sender);
		Reset18(sender);
		rst16 = false;
	}
	private bool rst17;
	/// <summary>
	/// Leaf for ID_GoingToNextAction. It is ticked only in passes where node 18 has just succeeded.
	/// </summary>
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult r = sender.TickAgent(ID_GoingToNextAction, init17, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_GoingToNextAction;
        init17 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset17(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset17(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset17(Tree sender)
	{
		if (!rst17) return;
		init17 = true;
		sender.ResetAgent(ID_GoingToNextAction, sender, string.Empty, 0);
		rst17 = false;
	}
	private int idx18;
	private bool rst18;
	/// <summary>
	/// Sequence gating node 17: ID_WanderingNoInterruptionAction, then ID_IsTravelingAction. It
	/// resets itself after succeeding, so both checks run again on each pass.
	/// </summary>
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult r;
		switch (idx18)
		{
			case 0: r = Tick19(sender); break;
			case 1: r = Tick20(sender); break;
			default: Reset18(sender); return BehaveResult.Success;
		}
		switch (r)
		{
			case BehaveResult.Success:
				if (++idx18 >= 2) { Reset18(sender); return BehaveResult.Success; }
				if (idx18 == 0 + 1) return Tick18(sender);
				if (idx18 == 1 + 1) return Tick18(sender);
				return BehaveResult.Running;
			case BehaveResult.Failure: Reset18(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset18(Tree sender)
	{
		if (!rst18) return;
		idx18 = 0;
		Reset19(sender);
		Reset20(sender);
		rst18 = false;
	}
	private bool rst19;
	/// <summary>
	/// Leaf for ID_WanderingNoInterruptionAction, the first check of node 18.
	/// </summary>
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult r = sender.TickAgent(ID_WanderingNoInterruptionAction, init19, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_WanderingNoInterruptionAction;
        init19 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset19(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset19(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset19(Tree sender)
	{
		if (!rst19) return;
		init19 = true;
		sender.ResetAgent(ID_WanderingNoInterruptionAction, sender, string.Empty, 0);
		rst19 = false;
	}
	private bool rst20;
	/// <summary>
	/// Leaf for ID_IsTravelingAction, the second check of node 18.
	/// </summary>
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult r = sender.TickAgent(ID_IsTravelingAction, init20, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_IsTravelingAction;
        init20 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset20(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset20(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset20(Tree sender)
	{
		if (!rst20) return;
		init20 = true;
		sender.ResetAgent(ID_IsTravelingAction, sender, string.Empty, 0);
		rst20 = false;
	}
	/// <summary>
	/// Is 0 while the idle branch is being tried, and 1 once it has failed and the movement branch
	/// is active.
	/// </summary>
	private int idx21;
	private bool rst21;
	/// <summary>
	/// Root selector. When node 0 fails, node 14 is ticked in the same pass. While node 14 returns
	/// Running, later passes go straight to it, and node 0 is not evaluated again until the root
	/// resets. Example: node 0 fails, then node 14 fails, the cursor reaches 2, and the root resets
	/// and returns Failure, so the next pass begins at node 0.
	/// </summary>
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult r;
		switch (idx21)
		{
			case 0: r = Tick0(sender); break;
			case 1: r = Tick14(sender); break;
			default: Reset21(sender); return BehaveResult.Failure;
		}
		switch (r)
		{
			case BehaveResult.Failure:
				if (++idx21 >= 2) { Reset21(sender); return BehaveResult.Failure; }
				if (idx21 == 0 + 1) return Tick21(sender);
				if (idx21 == 1 + 1) return Tick21(sender);
				return BehaveResult.Running;
			case BehaveResult.Success: Reset21(sender); return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Entry point used by Reset. It cascades through both branches down to every leaf that ran
	/// since its last reset.
	/// </summary>
	private void Reset21(Tree sender)
	{
		if (!rst21) return;
		idx21 = 0;
		Reset0(sender);
		Reset14(sender);
		rst21 = false;
	}
	private bool rst22;
	/// <summary>
	/// Leaf for ID_PreparePathAction, the third step of node 14, ticked after ID_PathfindingAction
	/// succeeds.
	/// </summary>
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult r = sender.TickAgent(ID_PreparePathAction, init22, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_PreparePathAction;
        init22 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset22(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset22(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	private void Reset22(Tree sender)
	{
		if (!rst22) return;
		init22 = true;
		sender.ResetAgent(ID_PreparePathAction, sender, string.Empty, 0);
		rst22 = false;
	}
	private bool rst23;
	/// <summary>
	/// Leaf for ID_SpeedAllowsMovementAction, the first step of node 14. Its Failure fails the
	/// movement branch before any path action is ticked.
	/// </summary>
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		BehaveResult r = sender.TickAgent(ID_SpeedAllowsMovementAction, init23, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = ID_SpeedAllowsMovementAction;
        init23 = (r != BehaveResult.Running);
		switch (r)
		{
			case BehaveResult.Success: Reset23(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset23(sender); return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	/// <summary>
	/// Re-arms init and forwards the reset, only when the speed check has run since its last reset.
	/// </summary>
	private void Reset23(Tree sender)
	{
		if (!rst23) return;
		init23 = true;
		sender.ResetAgent(ID_SpeedAllowsMovementAction, sender, string.Empty, 0);
		rst23 = false;
	}
}

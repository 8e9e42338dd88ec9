/*
 * Defines two abstract agent bases for the Behave runtime and a static factory that builds
 * behavior trees for them. For every action, each base gives an Init that returns Success, a Tick
 * that forwards to the agent-wide Tick and a Reset that forwards to the agent-wide Reset. The
 * agent-wide Tick succeeds and Reset does nothing, so a subclass can override those two once to
 * change every action it leaves alone, or override a single action's methods. The factory maps a
 * TreeType to one of five tree classes. Overloads typed on each base build their own trees and
 * hand other types to the IAgent overload, which returns null for Unknown.
 */
using System.Collections.Generic;
using Behave.Runtime;


/// <summary>
/// Agent base for the job and wanderer families of trees; it covers every non-fishing action named
/// in ActionType.
/// </summary>
public abstract class BABrineriaBehaviorCollection_BP : Behave.Runtime.IAgent
{
	/// <summary>
	/// Protected, so only a subclass can create an instance.
	/// </summary>
	protected BABrineriaBehaviorCollection_BP()
	{
	}

	/// <summary>
	/// Lists four tree types: job, wanderer, profwanderer and wanderermecanim. Fishing is listed by
	/// the fishing base instead.
	/// </summary>
	private static BLBrineriaBehaviorCollection.TreeType[] st = new BLBrineriaBehaviorCollection.TreeType[]{BLBrineriaBehaviorCollection.TreeType.job, BLBrineriaBehaviorCollection.TreeType.wanderer, BLBrineriaBehaviorCollection.TreeType.profwanderer, BLBrineriaBehaviorCollection.TreeType.wanderermecanim};

	/// <summary>
	/// Shared fallback for every Tick&lt;Action&gt; below. With no override, an action that reaches
	/// its tick succeeds at once.
	/// </summary>
	public virtual BehaveResult Tick(Tree sender)
	{
		return BehaveResult.Success;
	}

	/// <summary>
	/// Shared fallback for every Reset&lt;Action&gt; below; empty here, so resetting an action
	/// without an override changes no state.
	/// </summary>
	public virtual void Reset(Tree sender)
	{
	}

	/// <summary>
	/// Every Init&lt;Action&gt; in this class returns Success without touching the agent, so an
	/// action's start never fails unless a subclass overrides it.
	/// </summary>
	public virtual BehaveResult InitContinueIdlingAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	/// <summary>
	/// Routes to Tick rather than returning a value directly, so a subclass that overrides only
	/// Tick changes this action as well as all others that are not overridden.
	/// </summary>
	public virtual BehaveResult TickContinueIdlingAction(Tree sender)
	{
		return this.Tick(sender);
	}

	/// <summary>
	/// Same routing as the tick: overriding Reset once covers this and every other action reset
	/// that is not overridden.
	/// </summary>
	public virtual void ResetContinueIdlingAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitFindJobWaypointAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickFindJobWaypointAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetFindJobWaypointAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitFinishIdleAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickFinishIdleAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetFinishIdleAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitGlobalBlockAllowsAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickGlobalBlockAllowsAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetGlobalBlockAllowsAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitGoingToNextAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickGoingToNextAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetGoingToNextAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitIdleForcedAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickIdleForcedAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetIdleForcedAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitIdleNoInterruptAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickIdleNoInterruptAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetIdleNoInterruptAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitInIdleAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickInIdleAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetInIdleAction(Tree sender)
	{
		this.Reset(sender);
	}

	/// <summary>
	/// Each action from here on repeats the same three-method pattern: Init succeeds, Tick and
	/// Reset go through the shared methods.
	/// </summary>
	public virtual BehaveResult InitIsTravelingAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickIsTravelingAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetIsTravelingAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitNavigateAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickNavigateAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetNavigateAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitPathfindingAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickPathfindingAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetPathfindingAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitPreparePathAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickPreparePathAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetPreparePathAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitSetNavigationAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickSetNavigationAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetSetNavigationAction(Tree sender)
	{
		this.Reset(sender);
	}

	/// <summary>
	/// Overriding only this Tick leaves its Init succeeding and its Reset going through the shared
	/// Reset.
	/// </summary>
	public virtual BehaveResult InitShouldDoJobAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickShouldDoJobAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetShouldDoJobAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitShouldIdleAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickShouldIdleAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetShouldIdleAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitSpeedAllowsMovementAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickSpeedAllowsMovementAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetSpeedAllowsMovementAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitStartIdleAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickStartIdleAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetStartIdleAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitStartJobAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickStartJobAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetStartJobAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitWanderingNoInterruptionAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickWanderingNoInterruptionAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetWanderingNoInterruptionAction(Tree sender)
	{
		this.Reset(sender);
	}

	/// <summary>
	/// This and the actions after it use the same forwarding. HasNoPath, MovementSpeedCheck,
	/// Pathfind, SetPath and SimulationDeltaNotExceeded also have entries in ActionType.
	/// </summary>
	public virtual BehaveResult InitHasNoPathAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickHasNoPathAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetHasNoPathAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitMovementSpeedCheckAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickMovementSpeedCheckAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetMovementSpeedCheckAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitPathfindAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickPathfindAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetPathfindAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitSetPathAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickSetPathAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetSetPathAction(Tree sender)
	{
		this.Reset(sender);
	}

	/// <summary>
	/// If an override of this Init sets state for the action, an override of this Reset or of the
	/// shared Reset has to clear it, because the base Reset is empty.
	/// </summary>
	public virtual BehaveResult InitSimulationDeltaNotExceededAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickSimulationDeltaNotExceededAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetSimulationDeltaNotExceededAction(Tree sender)
	{
		this.Reset(sender);
	}
}


/// <summary>
/// Agent base for the fishing tree, with the same Init, Tick and Reset forwarding as the other base
/// but only the fishing actions.
/// </summary>
public abstract class BABrineriaBehaviorCollection_Fishing : Behave.Runtime.IAgent
{
	/// <summary>
	/// Protected, so only a subclass can create an instance.
	/// </summary>
	protected BABrineriaBehaviorCollection_Fishing()
	{
	}

	/// <summary>
	/// Lists only the fishing tree type, which is the one type that this class's InstantiateTree
	/// overload builds itself.
	/// </summary>
	private static BLBrineriaBehaviorCollection.TreeType[] st = new BLBrineriaBehaviorCollection.TreeType[]{BLBrineriaBehaviorCollection.TreeType.fishing};

	/// <summary>
	/// Shared fallback for every fishing action tick; it succeeds unless a subclass overrides it.
	/// </summary>
	public virtual BehaveResult Tick(Tree sender)
	{
		return BehaveResult.Success;
	}

	/// <summary>
	/// Shared fallback for every fishing action reset; it does nothing here.
	/// </summary>
	public virtual void Reset(Tree sender)
	{
	}

	/// <summary>
	/// As in the other base, Init succeeds, and Tick and Reset forward to the shared methods so
	/// that one override can cover all of them.
	/// </summary>
	public virtual BehaveResult InitBlockSpotAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	/// <summary>
	/// Overriding Tick alone changes BlockSpot and every other fishing action that has no tick
	/// override of its own.
	/// </summary>
	public virtual BehaveResult TickBlockSpotAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetBlockSpotAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitCalculatePathAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickCalculatePathAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetCalculatePathAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitEnableSpotAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickEnableSpotAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetEnableSpotAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitFindSpotAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickFindSpotAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetFindSpotAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitFinishFishingAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickFinishFishingAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetFinishFishingAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitFinishMovementAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickFinishMovementAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetFinishMovementAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitFishAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickFishAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetFishAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitMoveAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickMoveAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetMoveAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitStartFishingAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickStartFishingAction(Tree sender)
	{
		return this.Tick(sender);
	}

	public virtual void ResetStartFishingAction(Tree sender)
	{
		this.Reset(sender);
	}

	public virtual BehaveResult InitStartMovementAction(Tree sender)
	{
		return BehaveResult.Success;
	}

	public virtual BehaveResult TickStartMovementAction(Tree sender)
	{
		return this.Tick(sender);
	}

	/// <summary>
	/// Last fishing action; like the others, its reset only reaches the shared Reset.
	/// </summary>
	public virtual void ResetStartMovementAction(Tree sender)
	{
		this.Reset(sender);
	}
}


/// <summary>
/// Holds the enums that name actions, records and trees, and the overloads that turn a TreeType
/// into a tree instance.
/// </summary>
public class BLBrineriaBehaviorCollection
{
	/// <summary>
	/// Empty RecordType array; RecordType has only the Unknown member.
	/// </summary>
	private static BLBrineriaBehaviorCollection.RecordType[] er = new BLBrineriaBehaviorCollection.RecordType[0];

	/// <summary>
	/// Action values run from 11 to 45 and include actions from both agent bases, with Unknown last
	/// at 45.
	/// </summary>
	public enum ActionType
	{
		BlockSpot = 11,
		CalculatePath = 12,
		ContinueIdling = 13,
		EnableSpot = 14,
		FindJobWaypoint = 15,
		FindSpot = 16,
		FinishFishing = 17,
		FinishIdle = 18,
		FinishMovement = 19,
		Fish = 20,
		GlobalBlockAllows = 21,
		GoingToNext = 22,
		HasNoPath = 23,
		IdleForced = 24,
		IdleNoInterrupt = 25,
		InIdle = 26,
		IsTraveling = 27,
		Move = 28,
		MovementSpeedCheck = 29,
		Navigate = 30,
		Pathfind = 31,
		Pathfinding = 32,
		PreparePath = 33,
		SetNavigation = 34,
		SetPath = 35,
		ShouldDoJob = 36,
		ShouldIdle = 37,
		SimulationDeltaNotExceeded = 38,
		SpeedAllowsMovement = 39,
		StartFishing = 40,
		StartIdle = 41,
		StartJob = 42,
		StartMovement = 43,
		WanderingNoInterruption = 44,
		Unknown = 45
	}

	/// <summary>
	/// Its single value, 7, falls between the tree values (1 to 6) and the action values (11 to
	/// 45), so no value is shared across the three enums.
	/// </summary>
	public enum RecordType
	{
		Unknown = 7
	}

	/// <summary>
	/// Values 1 to 5 are the five buildable trees. Unknown (6) matches no factory case and yields
	/// null.
	/// </summary>
	public enum TreeType
	{
		profwanderer = 1,
		job = 2,
		fishing = 3,
		wanderer = 4,
		wanderermecanim = 5,
		Unknown = 6
	}

	/// <summary>
	/// Passing a null literal still resolves to the agent-typed overload below, because the agent
	/// argument's static type picks it over the IAgent one.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, BABrineriaBehaviorCollection_BP agent)
	{
		return BLBrineriaBehaviorCollection.InstantiateTree(treeType, agent, null);
	}

	/// <summary>
	/// Builds profwanderer (T0), job (T1) and wanderermecanim (T4) with the collection. Any other
	/// type goes to the IAgent overload with the collection. For example, wanderer gives T3 with
	/// the collection, and Unknown gives null.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, BABrineriaBehaviorCollection_BP agent, ICollection collection)
	{
		// Only three cases are handled here. For example, fishing with this agent type goes to the
		// default branch and then to the IAgent overload, which builds T2 around this agent.
		switch (treeType)
		{
		case BLBrineriaBehaviorCollection.TreeType.profwanderer:
			// The break leads to the return after the switch, which builds T0 for profwanderer.
			break;
		case BLBrineriaBehaviorCollection.TreeType.job:
			return new BTBrineriaBehaviorCollectionT1(agent, collection);
		default:
			// wanderermecanim is tested inside default, not as its own case, but it still returns
			// T4 before the fallback call.
			if (treeType == BLBrineriaBehaviorCollection.TreeType.wanderermecanim)
				return new BTBrineriaBehaviorCollectionT4(agent, collection);
			// The IAgent cast makes the compiler pick the general overload, so the call does not
			// come back into this method.
			return BLBrineriaBehaviorCollection.InstantiateTree(treeType, (IAgent)agent, collection);
		}
		// Reached only through the profwanderer break, because every other branch returns inside
		// the switch.
		return new BTBrineriaBehaviorCollectionT0(agent, collection);
	}

	/// <summary>
	/// Gives a null collection to the fishing-typed three-argument overload.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, BABrineriaBehaviorCollection_Fishing agent)
	{
		return BLBrineriaBehaviorCollection.InstantiateTree(treeType, agent, null);
	}

	/// <summary>
	/// Only fishing builds T2 itself. Other types go to the IAgent overload with the collection, so
	/// for example wanderer gives T3 and Unknown gives null.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, BABrineriaBehaviorCollection_Fishing agent, ICollection collection)
	{
		if (treeType == BLBrineriaBehaviorCollection.TreeType.fishing)
		{
			return new BTBrineriaBehaviorCollectionT2(agent, collection);
		}
		// The IAgent cast avoids calling this overload again.
		return BLBrineriaBehaviorCollection.InstantiateTree(treeType, (IAgent)agent, collection);
	}

	/// <summary>
	/// Entry point for agents that are neither base type; it gives a null collection to the full
	/// switch below.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, IAgent agent)
	{
		return BLBrineriaBehaviorCollection.InstantiateTree(treeType, agent, null);
	}

	/// <summary>
	/// The one overload that maps all five buildable tree types. Both typed overloads fall back to
	/// it for types they do not build themselves.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, IAgent agent, ICollection collection)
	{
		switch (treeType)
		{
		case BLBrineriaBehaviorCollection.TreeType.profwanderer:
			return new BTBrineriaBehaviorCollectionT0(agent, collection);
		case BLBrineriaBehaviorCollection.TreeType.job:
			return new BTBrineriaBehaviorCollectionT1(agent, collection);
		case BLBrineriaBehaviorCollection.TreeType.fishing:
			return new BTBrineriaBehaviorCollectionT2(agent, collection);
		case BLBrineriaBehaviorCollection.TreeType.wanderer:
			return new BTBrineriaBehaviorCollectionT3(agent, collection);
		case BLBrineriaBehaviorCollection.TreeType.wanderermecanim:
			return new BTBrineriaBehaviorCollectionT4(agent, collection);
		// Unknown, or any value outside 1 to 5 cast to TreeType, returns null rather than
		// throwing, so callers have to check the result.
		default:
			return null;
		}
	}
}

/*
 * Runs a fixed behaviour tree for an agent, one step per Tick call. A root selector first tries an
 * idle branch and, if that fails, a movement branch; both are built from nested selectors,
 * sequences and agent actions. Tick stores the agent and data in shared fields and walks the Tick0
 * to Tick24 node methods, and each action node calls TickAgent on the sender tree with a numeric
 * action ID. TickAgent and ResetAgent send that ID first to a forward delegate, then to the typed
 * BABrineriaBehaviorCollection_BP methods, then to the agent's generic Tick or Reset. Node
 * progress lives in the idx, init and rst fields, so a Running child resumes on the next Tick.
 */
using Behave.Runtime;
using B=Behave.Runtime;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Node numbers passed to SetActiveComponent (0 to 24) are separate from the action IDs (18 to 44)
/// passed to TickAgent. For example, node 3 ticks action 24 and node 24 ticks action 39.
/// </summary>
public class BTBrineriaBehaviorCollectionT4 : Tree
{
	//Action Components
	TickForward AIFFinishIdle;
	/// <summary>
	/// Each action has three delegate fields: AIF for its Init handler, ATF for its Tick handler
	/// and ARF for its Reset handler. A null field makes TickAgent or ResetAgent fall back to the
	/// typed agent method or the generic agent call.
	/// </summary>
	TickForward ATFFinishIdle;
	ResetForward ARFFinishIdle;
	TickForward AIFGlobalBlockAllows;
	TickForward ATFGlobalBlockAllows;
	ResetForward ARFGlobalBlockAllows;
	TickForward AIFGoingToNext;
	TickForward ATFGoingToNext;
	ResetForward ARFGoingToNext;
	TickForward AIFHasNoPath;
	TickForward ATFHasNoPath;
	ResetForward ARFHasNoPath;
	TickForward AIFIdleForced;
	TickForward ATFIdleForced;
	ResetForward ARFIdleForced;
	TickForward AIFInIdle;
	TickForward ATFInIdle;
	ResetForward ARFInIdle;
	TickForward AIFIsTraveling;
	TickForward ATFIsTraveling;
	ResetForward ARFIsTraveling;
	TickForward AIFMovementSpeedCheck;
	TickForward ATFMovementSpeedCheck;
	ResetForward ARFMovementSpeedCheck;
	TickForward AIFPathfind;
	TickForward ATFPathfind;
	ResetForward ARFPathfind;
	TickForward AIFSetPath;
	TickForward ATFSetPath;
	ResetForward ARFSetPath;
	TickForward AIFShouldIdle;
	TickForward ATFShouldIdle;
	ResetForward ARFShouldIdle;
	TickForward AIFSimulationDeltaNotExceeded;
	TickForward ATFSimulationDeltaNotExceeded;
	ResetForward ARFSimulationDeltaNotExceeded;
	TickForward AIFSpeedAllowsMovement;
	TickForward ATFSpeedAllowsMovement;
	ResetForward ARFSpeedAllowsMovement;
	TickForward AIFStartIdle;
	TickForward ATFStartIdle;
	ResetForward ARFStartIdle;
	TickForward AIFWanderingNoInterruption;
	TickForward ATFWanderingNoInterruption;
	ResetForward ARFWanderingNoInterruption;

	/// <summary>
	/// Sets the tracking fields to the values that Reset also restores (ActiveContext 9,
	/// LastTickedAction and LastTicked 45, LastTickedDecorator 46), then calls Init(agent), and
	/// only then binds forwards by reflection if asked to.
	/// </summary>
	internal BTBrineriaBehaviorCollectionT4(IAgent agent, B.ICollection collection,bool reflectAgent)
	{
	    Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = 9; // A0 (9)
		ActiveID = LastTickedAction = LastTicked = 45;
		LastTickedDecorator = 46;
		// -1 is below every node number that SetActiveComponent assigns (0 to 24), so it cannot be
		// confused with a node that has been entered.
		ActiveComponent = -1;
		TickInit = TickActive = false;
		Init(agent);
		// Reflection binds agent methods by action name into the AIF/ATF/ARF delegates. The
		// BABrineriaBehaviorCollection_BP overload passes false, because TickAgent and ResetAgent
		// already call that type's Init/Tick/Reset methods directly.
		if(reflectAgent) ReflectForwards(agent);
	}

	/// <summary>
	/// Any agent whose static type is IAgent takes this overload, so its action handlers are bound
	/// by reflection.
	/// </summary>
	internal BTBrineriaBehaviorCollectionT4(IAgent agent, B.ICollection collection) : this(agent, collection, true)
	{
	}

	/// <summary>
	/// Overload resolution picks this constructor only when the argument's static type is
	/// BABrineriaBehaviorCollection_BP. A BP agent held in an IAgent variable goes through the
	/// reflecting overload instead.
	/// </summary>
	internal BTBrineriaBehaviorCollectionT4(BABrineriaBehaviorCollection_BP agent, B.ICollection collection) : this(agent, collection, false)
	{
	}

	/// <summary>
	/// Holds the 15 action IDs this tree handles, in ascending order. They match the cases of
	/// TickAgent, ResetAgent and the three Set*Forward switches.
	/// </summary>
	static int[] sa = new int[15]{18,21,22,23,24,26,27,29,31,35,37,38,39,41,44};

	/// <summary>
	/// Returns the ActionType enum nested in BLBrineriaBehaviorCollection as the action library of
	/// this tree.
	/// </summary>
	public override System.Type LibraryActions { get {return typeof(BLBrineriaBehaviorCollection.ActionType);}}		
	public override string Name {get {return  "wanderermecanim";}}
	public override string ToString() {return Name;}

	void SetActiveComponent(int id)
	{
		// Each node method calls this with its own node number on entry, so after a pass
		// ActiveComponent holds the node most recently entered.
		ActiveComponent = id;
		ActiveReferenceTree = null;

	}
	/// <summary>
	/// Entry point for one evaluation pass. ActiveAgent and ActiveData hold the caller's values
	/// only while Tick0 runs. TickActive makes any Reset that arrives during the pass wait until
	/// Tick0 has returned.
	/// </summary>
	public override B.BehaveResult Tick(IAgent agent, B.Tree sender, object data )
	{
		// LastTickTime records Resources.Time at the start of the pass, before any node runs.
		TickActive = true; ActiveAgent = agent; ActiveData = data; LastTickTime = Resources.Time;
		var result = Tick0(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// The deferred reset runs only after TickActive is false again; while it was true, Reset
		// would just set ResetRequest again and return. The pass result is returned unchanged even
		// though the node state has just been reset.
		if (ResetRequest) Reset(agent, sender, data);
		return result;
	}
	/// <summary>
	/// Resets, through Reset0, every node that was ticked since its last reset, then puts the
	/// tracking fields back to their constructor values.
	/// </summary>
	public override void Reset(IAgent agent, B.Tree sender, object data)
	{
		// A reset requested while a Tick is in progress is only recorded here; Tick carries it out
		// once Tick0 has returned.
		if (TickActive) {ResetRequest = true; return;}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset0(sender);
		ActiveData = null;
		ActiveAgent = null;
		LastTickedAction = LastTicked = 45; LastTickedDecorator = 46;
		ActiveContext = 9; // A0 (9)
	}

	/// <summary>
	/// Dispatches one action by ID. The ID, init flag and parameters are placed in the Active*
	/// fields for the handler to read, and they are cleared afterwards whatever the outcome.
	/// </summary>
	public override B.BehaveResult TickAgent(int id, bool init, B.Tree sender, string stringParameter, float floatParameter)
	{
		// Success is the starting value. So when a non-BP agent has no Init delegate, the init
		// step counts as passed and the Tick handler still runs.
		B.BehaveResult result = B.BehaveResult.Success;

		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		switch(id)
		{
			// Ticked by node 10, the fallback child of the wait-or-finish selector.
			case 18 :	//FinishIdleAction
				// On the first tick of an action, its Init handler runs first. If Init returns
				// Failure, the Tick handler is skipped and the action fails; otherwise the Tick
				// handler runs in the same call.
				if(init){
					if(AIFFinishIdle != null) result = AIFFinishIdle(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitFinishIdleAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				// The precedence is: an explicitly set forward delegate, then the typed
				// BABrineriaBehaviorCollection_BP method, then the agent's generic Tick. The generic
				// fallback gets no Init call, because the init block has no third branch.
				if(ATFFinishIdle != null) result = ATFFinishIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickFinishIdleAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 5; it uses the same three-level dispatch as FinishIdleAction, with
			// its own delegates and agent methods.
			case 21 :	//GlobalBlockAllowsAction
				if(init){
					if(AIFGlobalBlockAllows != null) result = AIFGlobalBlockAllows(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitGlobalBlockAllowsAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFGlobalBlockAllows != null) result = ATFGlobalBlockAllows(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickGlobalBlockAllowsAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 13, the last step of the travel sequence.
			case 22 :	//GoingToNextAction
				if(init){
					if(AIFGoingToNext != null) result = AIFGoingToNext(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitGoingToNextAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFGoingToNext != null) result = ATFGoingToNext(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickGoingToNextAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 19, the first choice of the path selector.
			case 23 :	//HasNoPathAction
				if(init){
					if(AIFHasNoPath != null) result = AIFHasNoPath(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitHasNoPathAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFHasNoPath != null) result = ATFHasNoPath(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickHasNoPathAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 3, the first choice of the idle entry check.
			case 24 :	//IdleForcedAction
				if(init){
					if(AIFIdleForced != null) result = AIFIdleForced(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitIdleForcedAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFIdleForced != null) result = ATFIdleForced(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickIdleForcedAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 9, the first choice of the wait-or-finish selector.
			case 26 :	//InIdleAction
				if(init){
					if(AIFInIdle != null) result = AIFInIdle(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitInIdleAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFInIdle != null) result = ATFInIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickInIdleAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 16, the second of the four travel checks.
			case 27 :	//IsTravelingAction
				if(init){
					if(AIFIsTraveling != null) result = AIFIsTraveling(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitIsTravelingAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFIsTraveling != null) result = ATFIsTraveling(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickIsTravelingAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 22, the third of the four travel checks.
			case 29 :	//MovementSpeedCheckAction
				if(init){
					if(AIFMovementSpeedCheck != null) result = AIFMovementSpeedCheck(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitMovementSpeedCheckAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFMovementSpeedCheck != null) result = ATFMovementSpeedCheck(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickMovementSpeedCheckAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 21, the second choice of the path selector.
			case 31 :	//PathfindAction
				if(init){
					if(AIFPathfind != null) result = AIFPathfind(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitPathfindAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFPathfind != null) result = ATFPathfind(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickPathfindAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 17, after the path selector has succeeded.
			case 35 :	//SetPathAction
				if(init){
					if(AIFSetPath != null) result = AIFSetPath(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitSetPathAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFSetPath != null) result = ATFSetPath(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickSetPathAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 6, after GlobalBlockAllowsAction has succeeded.
			case 37 :	//ShouldIdleAction
				if(init){
					if(AIFShouldIdle != null) result = AIFShouldIdle(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitShouldIdleAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFShouldIdle != null) result = ATFShouldIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickShouldIdleAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 23, the last of the four travel checks.
			case 38 :	//SimulationDeltaNotExceededAction
				if(init){
					if(AIFSimulationDeltaNotExceeded != null) result = AIFSimulationDeltaNotExceeded(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitSimulationDeltaNotExceededAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFSimulationDeltaNotExceeded != null) result = ATFSimulationDeltaNotExceeded(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickSimulationDeltaNotExceededAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 24, the first step of the movement branch.
			case 39 :	//SpeedAllowsMovementAction
				if(init){
					if(AIFSpeedAllowsMovement != null) result = AIFSpeedAllowsMovement(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitSpeedAllowsMovementAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFSpeedAllowsMovement != null) result = ATFSpeedAllowsMovement(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickSpeedAllowsMovementAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 7, once the idle entry check has passed.
			case 41 :	//StartIdleAction
				if(init){
					if(AIFStartIdle != null) result = AIFStartIdle(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitStartIdleAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFStartIdle != null) result = ATFStartIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickStartIdleAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// Ticked by node 15, the first of the four travel checks.
			case 44 :	//WanderingNoInterruptionAction
				if(init){
					if(AIFWanderingNoInterruption != null) result = AIFWanderingNoInterruption(sender);
					else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).InitWanderingNoInterruptionAction(sender);
					if(result == B.BehaveResult.Failure) break;
					}
				if(ATFWanderingNoInterruption != null) result = ATFWanderingNoInterruption(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) result = ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).TickWanderingNoInterruptionAction(sender);
				else result = sender.ActiveAgent.Tick(sender);
				break;
			// An ID outside the 15 handled actions logs an error and fails the action; the Active*
			// fields are still restored below.
			default: 
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: "+ id);
				result = B.BehaveResult.Failure;
				break;
		}

		// 45 is the same value the constructor gives ActiveID, so after each dispatch ActiveID no
		// longer names the action that just ran.
		ActiveID = 45;
		ActiveStringParameter= string.Empty;
		ActiveFloatParameter = 0;
		return result;
	}

	/// <summary>
	/// Routes an action's reset in the same order TickAgent uses: forward delegate, then typed BP
	/// method, then the agent's generic Reset. With no default case, an unknown ID does nothing
	/// beyond setting and clearing the Active* fields.
	/// </summary>
	public override void ResetAgent(int id, B.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;

		switch(id)
		{
			case 18 :	//FinishIdleAction
				if(ARFFinishIdle != null) ARFFinishIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetFinishIdleAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 21 :	//GlobalBlockAllowsAction
				if(ARFGlobalBlockAllows != null) ARFGlobalBlockAllows(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetGlobalBlockAllowsAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 22 :	//GoingToNextAction
				if(ARFGoingToNext != null) ARFGoingToNext(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetGoingToNextAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 23 :	//HasNoPathAction
				if(ARFHasNoPath != null) ARFHasNoPath(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetHasNoPathAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 24 :	//IdleForcedAction
				if(ARFIdleForced != null) ARFIdleForced(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetIdleForcedAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 26 :	//InIdleAction
				if(ARFInIdle != null) ARFInIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetInIdleAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 27 :	//IsTravelingAction
				if(ARFIsTraveling != null) ARFIsTraveling(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetIsTravelingAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 29 :	//MovementSpeedCheckAction
				if(ARFMovementSpeedCheck != null) ARFMovementSpeedCheck(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetMovementSpeedCheckAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 31 :	//PathfindAction
				if(ARFPathfind != null) ARFPathfind(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetPathfindAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 35 :	//SetPathAction
				if(ARFSetPath != null) ARFSetPath(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetSetPathAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 37 :	//ShouldIdleAction
				if(ARFShouldIdle != null) ARFShouldIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetShouldIdleAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 38 :	//SimulationDeltaNotExceededAction
				if(ARFSimulationDeltaNotExceeded != null) ARFSimulationDeltaNotExceeded(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetSimulationDeltaNotExceededAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 39 :	//SpeedAllowsMovementAction
				if(ARFSpeedAllowsMovement != null) ARFSpeedAllowsMovement(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetSpeedAllowsMovementAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 41 :	//StartIdleAction
				if(ARFStartIdle != null) ARFStartIdle(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetStartIdleAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
			case 44 :	//WanderingNoInterruptionAction
				if(ARFWanderingNoInterruption != null) ARFWanderingNoInterruption(sender);
				else if(sender.ActiveAgent is BABrineriaBehaviorCollection_BP) ((BABrineriaBehaviorCollection_BP)sender.ActiveAgent).ResetWanderingNoInterruptionAction(sender);
				else sender.ActiveAgent.Reset(sender);
				break;
		}

		ActiveID = 45; ActiveStringParameter= string.Empty; ActiveFloatParameter=0;

	}

	/// <summary>
	/// Stores or replaces the Init delegate for one action ID and returns true. An unknown ID
	/// stores nothing and returns false. Storing null sends that action back to TickAgent's
	/// fallback path.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 18 : AIFFinishIdle = forward;break;
			case 21 : AIFGlobalBlockAllows = forward;break;
			case 22 : AIFGoingToNext = forward;break;
			case 23 : AIFHasNoPath = forward;break;
			case 24 : AIFIdleForced = forward;break;
			case 26 : AIFInIdle = forward;break;
			case 27 : AIFIsTraveling = forward;break;
			case 29 : AIFMovementSpeedCheck = forward;break;
			case 31 : AIFPathfind = forward;break;
			case 35 : AIFSetPath = forward;break;
			case 37 : AIFShouldIdle = forward;break;
			case 38 : AIFSimulationDeltaNotExceeded = forward;break;
			case 39 : AIFSpeedAllowsMovement = forward;break;
			case 41 : AIFStartIdle = forward;break;
			case 44 : AIFWanderingNoInterruption = forward;break;
			default:return false;
		}
		return true;
	}

	/// <summary>
	/// Same contract as SetInitForward, for the Tick delegate. A stored delegate takes precedence
	/// over the typed BP method and the agent's generic Tick.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
			case 18 : ATFFinishIdle = forward;break;
			case 21 : ATFGlobalBlockAllows = forward;break;
			case 22 : ATFGoingToNext = forward;break;
			case 23 : ATFHasNoPath = forward;break;
			case 24 : ATFIdleForced = forward;break;
			case 26 : ATFInIdle = forward;break;
			case 27 : ATFIsTraveling = forward;break;
			case 29 : ATFMovementSpeedCheck = forward;break;
			case 31 : ATFPathfind = forward;break;
			case 35 : ATFSetPath = forward;break;
			case 37 : ATFShouldIdle = forward;break;
			case 38 : ATFSimulationDeltaNotExceeded = forward;break;
			case 39 : ATFSpeedAllowsMovement = forward;break;
			case 41 : ATFStartIdle = forward;break;
			case 44 : ATFWanderingNoInterruption = forward;break;
			default:return false;
		}
		return true;
	}

	/// <summary>
	/// Same contract as SetInitForward, for the delegate that ResetAgent calls.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
			case 18 : ARFFinishIdle = forward;break;
			case 21 : ARFGlobalBlockAllows = forward;break;
			case 22 : ARFGoingToNext = forward;break;
			case 23 : ARFHasNoPath = forward;break;
			case 24 : ARFIdleForced = forward;break;
			case 26 : ARFInIdle = forward;break;
			case 27 : ARFIsTraveling = forward;break;
			case 29 : ARFMovementSpeedCheck = forward;break;
			case 31 : ARFPathfind = forward;break;
			case 35 : ARFSetPath = forward;break;
			case 37 : ARFShouldIdle = forward;break;
			case 38 : ARFSimulationDeltaNotExceeded = forward;break;
			case 39 : ARFSpeedAllowsMovement = forward;break;
			case 41 : ARFStartIdle = forward;break;
			case 44 : ARFWanderingNoInterruption = forward;break;
			default:return false;
		}
		return true;
	}

	/// <summary>
	/// Calls the base three-argument overload once per action, passing its ID and action name. A
	/// null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target != null){
			ReflectForwards(target, 18 ,"FinishIdleAction");
			ReflectForwards(target, 21 ,"GlobalBlockAllowsAction");
			ReflectForwards(target, 22 ,"GoingToNextAction");
			ReflectForwards(target, 23 ,"HasNoPathAction");
			ReflectForwards(target, 24 ,"IdleForcedAction");
			ReflectForwards(target, 26 ,"InIdleAction");
			ReflectForwards(target, 27 ,"IsTravelingAction");
			ReflectForwards(target, 29 ,"MovementSpeedCheckAction");
			ReflectForwards(target, 31 ,"PathfindAction");
			ReflectForwards(target, 35 ,"SetPathAction");
			ReflectForwards(target, 37 ,"ShouldIdleAction");
			ReflectForwards(target, 38 ,"SimulationDeltaNotExceededAction");
			ReflectForwards(target, 39 ,"SpeedAllowsMovementAction");
			ReflectForwards(target, 41 ,"StartIdleAction");
			ReflectForwards(target, 44 ,"WanderingNoInterruptionAction");
		}

	}

	//Parent Definitions:
	bool rst0;
	/// <summary>
	/// idx0 is the root selector's current child. rst0 is true once the root has been ticked since
	/// its last reset, and Reset0 does nothing while it is false; every composite node in this file
	/// follows this pattern.
	/// </summary>
	int idx0;		
	/// <summary>
	/// Root selector over the idle branch (Tick1) and the movement branch (Tick11). A failing child
	/// moves idx0 on and the selector calls itself, so the next child is tried in the same pass. A
	/// Running child leaves idx0 in place, so the next pass resumes that child instead of starting
	/// over.
	/// </summary>
	B.BehaveResult Tick0(B.Tree sender)	//Selector
	{
		rst0 = true;	
		SetActiveComponent(0);
		var result = B.BehaveResult.Success;
		switch(idx0)
		{
			case 0: result = Tick1(sender); break;
			case 1: result = Tick11(sender); break;
			// An out-of-range index resets the selector and fails it.
			default: Reset0(sender); return B.BehaveResult.Failure;
		}
		switch(result)
		{
			// Example: Tick1 fails with idx0 at 0, so idx0 becomes 1, idx0-1==0 holds and Tick0
			// recurses to tick Tick11. If Tick11 then fails, idx0 becomes 2, and the selector
			// resets and fails.
			case B.BehaveResult.Failure: idx0++; if(idx0 >= 2) {Reset0(sender); return B.BehaveResult.Failure;} if(idx0-1==0) return Tick0(sender); if(idx0-1==1) return Tick0(sender); break;
			// Success from either branch resets the whole selector, so the next pass starts again
			// at the idle branch.
			case B.BehaveResult.Success: Reset0(sender); return B.BehaveResult.Success;
		}
		// Only Running reaches here, with idx0 still pointing at the running child.
		return B.BehaveResult.Running;
	}
	void Reset0(B.Tree sender)
	{
		// The rst guard limits reset work to nodes ticked since their last reset, so an action
		// that never started gets no ResetAgent call.
		if(!rst0) return;
		idx0 = 0;
		// Both children are reset, not only the one at idx0; each child's own rst flag skips those
		// that were not ticked.
		Reset1(sender);
		Reset11(sender);
		rst0 = false;
	}
	bool rst1;
	int idx1;		
	/// <summary>
	/// Idle branch: the entry check (Tick2), then StartIdleAction (node 7), then the wait-or-finish
	/// selector (Tick8). Any failure resets the branch and fails it, which lets the root try the
	/// movement branch in the same pass.
	/// </summary>
	B.BehaveResult Tick1(B.Tree sender)	//Sequence
	{
		rst1 = true;	
		SetActiveComponent(1);
		var result = B.BehaveResult.Failure;
		switch(idx1)
		{
			case 0: result = Tick2(sender); break;
			case 1: result = Tick7(sender); break;
			case 2: result = Tick8(sender); break;
			default: Reset1(sender); return B.BehaveResult.Success;
		}
		switch(result)
		{
			// Example: Tick2 succeeds with idx1 at 0, so idx1 becomes 1 and Tick1 recurses to run
			// Tick7 at once. After Tick8 succeeds, idx1 reaches 3 and the sequence resets and
			// succeeds.
			case B.BehaveResult.Success: idx1++; if(idx1 >= 3) {Reset1(sender); return B.BehaveResult.Success;} if(idx1-1==0) return Tick1(sender); if(idx1-1==1) return Tick1(sender); if(idx1-1==2) return Tick1(sender); break;
			case B.BehaveResult.Failure: Reset1(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset1(B.Tree sender)
	{
		if(!rst1) return;
		idx1 = 0;
		Reset2(sender);
		Reset7(sender);
		Reset8(sender);
		rst1 = false;
	}
	bool rst2;
	int idx2;		
	/// <summary>
	/// Idle entry check: it succeeds if IdleForcedAction succeeds, and otherwise falls through to
	/// the GlobalBlockAllows and ShouldIdle sequence.
	/// </summary>
	B.BehaveResult Tick2(B.Tree sender)	//Selector
	{
		rst2 = true;	
		SetActiveComponent(2);
		var result = B.BehaveResult.Failure;
		switch(idx2)
		{
			case 0: result = Tick3(sender); break;
			case 1: result = Tick4(sender); break;
			default: Reset2(sender); return B.BehaveResult.Failure;
		}
		switch(result)
		{
			case B.BehaveResult.Failure: idx2++; if(idx2 >= 2) {Reset2(sender); return B.BehaveResult.Failure;} if(idx2-1==0) return Tick2(sender); if(idx2-1==1) return Tick2(sender); break;
			case B.BehaveResult.Success: Reset2(sender); return B.BehaveResult.Success;
		}
		return B.BehaveResult.Running;
	}
	void Reset2(B.Tree sender)
	{
		if(!rst2) return;
		idx2 = 0;
		Reset3(sender);
		Reset4(sender);
		rst2 = false;
	}
	bool rst3, init3 = true;
	/// <summary>
	/// Action node for IdleForcedAction (24). init3 starts true, so the first tick asks TickAgent
	/// to run the Init handler. It stays false only while the action returns Running, so a resumed
	/// action gets Tick without Init.
	/// </summary>
	B.BehaveResult Tick3(B.Tree sender)	//Action - IdleForcedAction (24)
	{
		rst3 = true;	
		SetActiveComponent(3);
		// The call goes to sender.TickAgent, so the tree passed into Tick does the dispatch, using
		// sender's ActiveAgent.
		var result = sender.TickAgent(24, init3, sender, string.Empty, 0 );
		// Recorded on sender after every tick of this action, whatever the result.
		sender.LastTickedAction = sender.LastTicked = 24;
		init3 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset3(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset3(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	/// <summary>
	/// Runs only if node 3 was ticked since its last reset. It sets init3 back to true and passes
	/// the reset to the agent through ResetAgent.
	/// </summary>
	void Reset3(B.Tree sender)
	{
		if(!rst3) return;
		init3 = true;
		sender.ResetAgent(24, sender, string.Empty, 0 );
		rst3 = false;
	}
	bool rst4;
	int idx4;		
	/// <summary>
	/// Both GlobalBlockAllowsAction and ShouldIdleAction must succeed, in that order, for this
	/// alternative of the entry check to succeed.
	/// </summary>
	B.BehaveResult Tick4(B.Tree sender)	//Sequence
	{
		rst4 = true;	
		SetActiveComponent(4);
		var result = B.BehaveResult.Failure;
		switch(idx4)
		{
			case 0: result = Tick5(sender); break;
			case 1: result = Tick6(sender); break;
			default: Reset4(sender); return B.BehaveResult.Success;
		}
		switch(result)
		{
			case B.BehaveResult.Success: idx4++; if(idx4 >= 2) {Reset4(sender); return B.BehaveResult.Success;} if(idx4-1==0) return Tick4(sender); if(idx4-1==1) return Tick4(sender); break;
			case B.BehaveResult.Failure: Reset4(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset4(B.Tree sender)
	{
		if(!rst4) return;
		idx4 = 0;
		Reset5(sender);
		Reset6(sender);
		rst4 = false;
	}
	bool rst5, init5 = true;
	/// <summary>
	/// Failure here fails Tick4, then Tick2 and Tick1, so the root moves on to the movement branch
	/// in the same pass.
	/// </summary>
	B.BehaveResult Tick5(B.Tree sender)	//Action - GlobalBlockAllowsAction (21)
	{
		rst5 = true;	
		SetActiveComponent(5);
		var result = sender.TickAgent(21, init5, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 21;
		init5 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset5(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset5(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset5(B.Tree sender)
	{
		if(!rst5) return;
		init5 = true;
		sender.ResetAgent(21, sender, string.Empty, 0 );
		rst5 = false;
	}
	bool rst6, init6 = true;
	/// <summary>
	/// Only reached in a pass where GlobalBlockAllowsAction has already succeeded.
	/// </summary>
	B.BehaveResult Tick6(B.Tree sender)	//Action - ShouldIdleAction (37)
	{
		rst6 = true;	
		SetActiveComponent(6);
		var result = sender.TickAgent(37, init6, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 37;
		init6 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset6(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset6(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset6(B.Tree sender)
	{
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(37, sender, string.Empty, 0 );
		rst6 = false;
	}
	bool rst7, init7 = true;
	/// <summary>
	/// Running here holds idx1 at 1, so later passes resume StartIdleAction without checking the
	/// entry conditions again.
	/// </summary>
	B.BehaveResult Tick7(B.Tree sender)	//Action - StartIdleAction (41)
	{
		rst7 = true;	
		SetActiveComponent(7);
		var result = sender.TickAgent(41, init7, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 41;
		init7 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset7(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset7(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset7(B.Tree sender)
	{
		if(!rst7) return;
		init7 = true;
		sender.ResetAgent(41, sender, string.Empty, 0 );
		rst7 = false;
	}
	bool rst8;
	int idx8;		
	/// <summary>
	/// Tries InIdleAction first and ticks FinishIdleAction only when InIdleAction fails; success of
	/// either completes the idle branch.
	/// </summary>
	B.BehaveResult Tick8(B.Tree sender)	//Selector
	{
		rst8 = true;	
		SetActiveComponent(8);
		var result = B.BehaveResult.Failure;
		switch(idx8)
		{
			case 0: result = Tick9(sender); break;
			case 1: result = Tick10(sender); break;
			default: Reset8(sender); return B.BehaveResult.Failure;
		}
		switch(result)
		{
			case B.BehaveResult.Failure: idx8++; if(idx8 >= 2) {Reset8(sender); return B.BehaveResult.Failure;} if(idx8-1==0) return Tick8(sender); if(idx8-1==1) return Tick8(sender); break;
			case B.BehaveResult.Success: Reset8(sender); return B.BehaveResult.Success;
		}
		return B.BehaveResult.Running;
	}
	void Reset8(B.Tree sender)
	{
		if(!rst8) return;
		idx8 = 0;
		Reset9(sender);
		Reset10(sender);
		rst8 = false;
	}
	bool rst9, init9 = true;
	/// <summary>
	/// Running here keeps idx8, idx1 and idx0 at their current children, so each pass goes straight
	/// back to InIdleAction.
	/// </summary>
	B.BehaveResult Tick9(B.Tree sender)	//Action - InIdleAction (26)
	{
		rst9 = true;	
		SetActiveComponent(9);
		var result = sender.TickAgent(26, init9, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 26;
		init9 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset9(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset9(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset9(B.Tree sender)
	{
		if(!rst9) return;
		init9 = true;
		sender.ResetAgent(26, sender, string.Empty, 0 );
		rst9 = false;
	}
	bool rst10, init10 = true;
	/// <summary>
	/// Reached only after InIdleAction has failed, in the same pass or an earlier one.
	/// </summary>
	B.BehaveResult Tick10(B.Tree sender)	//Action - FinishIdleAction (18)
	{
		rst10 = true;	
		SetActiveComponent(10);
		var result = sender.TickAgent(18, init10, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 18;
		init10 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset10(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset10(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset10(B.Tree sender)
	{
		if(!rst10) return;
		init10 = true;
		sender.ResetAgent(18, sender, string.Empty, 0 );
		rst10 = false;
	}
	bool rst11;
	int idx11;		
	/// <summary>
	/// Movement branch. Its children are listed out of node-number order, so idx11 values 0 to 3
	/// map to nodes 24, 20, 17 and 12: speed check, path selector, SetPathAction, then the travel
	/// step.
	/// </summary>
	B.BehaveResult Tick11(B.Tree sender)	//Sequence
	{
		rst11 = true;	
		SetActiveComponent(11);
		var result = B.BehaveResult.Success;
		switch(idx11)
		{
			case 0: result = Tick24(sender); break;
			case 1: result = Tick20(sender); break;
			case 2: result = Tick17(sender); break;
			case 3: result = Tick12(sender); break;
			default: Reset11(sender); return B.BehaveResult.Success;
		}
		switch(result)
		{
			case B.BehaveResult.Success: idx11++; if(idx11 >= 4) {Reset11(sender); return B.BehaveResult.Success;} if(idx11-1==0) return Tick11(sender); if(idx11-1==1) return Tick11(sender); if(idx11-1==2) return Tick11(sender); if(idx11-1==3) return Tick11(sender); break;
			case B.BehaveResult.Failure: Reset11(sender); return B.BehaveResult.Failure;
		}
		// With idx11 at 3 and Tick12 returning Running, later passes go straight to Tick12 and
		// skip the speed, path and SetPath steps.
		return B.BehaveResult.Running;
	}
	void Reset11(B.Tree sender)
	{
		if(!rst11) return;
		idx11 = 0;
		Reset24(sender);
		Reset20(sender);
		Reset17(sender);
		Reset12(sender);
		rst11 = false;
	}
	bool rst12;
	/// <summary>
	/// Two-step sequence with no index. Tick14 runs each time Tick12 is entered, and
	/// GoingToNextAction (node 13) runs only in a pass where Tick14 succeeds. Tick14 resets itself
	/// on success, so a Running GoingToNextAction has all four checks run again before it on the
	/// next pass.
	/// </summary>
	B.BehaveResult Tick12(B.Tree sender)	//Sequence
	{
		rst12 = true;	
		SetActiveComponent(12);
		switch(Tick14(sender))
		{
			case B.BehaveResult.Failure: Reset12(sender); return B.BehaveResult.Failure;
			case B.BehaveResult.Running: return B.BehaveResult.Running;
		}
		// Example: all four checks succeed, GoingToNextAction returns Running and init13 becomes
		// false. On the next pass the checks run again from WanderingNoInterruptionAction. If one
		// fails, Reset12 calls Reset13, which sends ResetAgent(22) because rst13 is still true.
		return Tick13(sender);
	}
	void Reset12(B.Tree sender)
	{
		if(!rst12) return;
		Reset13(sender);
		Reset14(sender);
		rst12 = false;
	}
	bool rst13, init13 = true;
	/// <summary>
	/// Action node for GoingToNextAction (22). Its result, Running included, becomes Tick12's
	/// result directly.
	/// </summary>
	B.BehaveResult Tick13(B.Tree sender)	//Action - GoingToNextAction (22)
	{
		rst13 = true;	
		SetActiveComponent(13);
		var result = sender.TickAgent(22, init13, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 22;
		init13 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset13(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset13(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset13(B.Tree sender)
	{
		if(!rst13) return;
		init13 = true;
		sender.ResetAgent(22, sender, string.Empty, 0 );
		rst13 = false;
	}
	bool rst14;
	int idx14;		
	/// <summary>
	/// Runs four checks in a fixed order: WanderingNoInterruptionAction, IsTravelingAction,
	/// MovementSpeedCheckAction, SimulationDeltaNotExceededAction. The first failure skips the rest
	/// and fails Tick12.
	/// </summary>
	B.BehaveResult Tick14(B.Tree sender)	//Sequence
	{
		rst14 = true;	
		SetActiveComponent(14);
		var result = B.BehaveResult.Success;
		switch(idx14)
		{
			case 0: result = Tick15(sender); break;
			case 1: result = Tick16(sender); break;
			case 2: result = Tick22(sender); break;
			case 3: result = Tick23(sender); break;
			default: Reset14(sender); return B.BehaveResult.Success;
		}
		switch(result)
		{
			// Only indices 0 to 2 need the recursion test, because success of the last check
			// brings idx14 to 4, which is already handled above.
			case B.BehaveResult.Success: idx14++; if(idx14 >= 4) {Reset14(sender); return B.BehaveResult.Success;} if(idx14-1==0) return Tick14(sender); if(idx14-1==1) return Tick14(sender); if(idx14-1==2) return Tick14(sender); break;
			case B.BehaveResult.Failure: Reset14(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset14(B.Tree sender)
	{
		if(!rst14) return;
		idx14 = 0;
		Reset15(sender);
		Reset16(sender);
		Reset22(sender);
		Reset23(sender);
		rst14 = false;
	}
	bool rst15, init15 = true;
	/// <summary>
	/// First travel check, so a Running result here holds idx14 at 0 and delays the other three
	/// checks.
	/// </summary>
	B.BehaveResult Tick15(B.Tree sender)	//Action - WanderingNoInterruptionAction (44)
	{
		rst15 = true;	
		SetActiveComponent(15);
		var result = sender.TickAgent(44, init15, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 44;
		init15 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset15(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset15(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset15(B.Tree sender)
	{
		if(!rst15) return;
		init15 = true;
		sender.ResetAgent(44, sender, string.Empty, 0 );
		rst15 = false;
	}
	bool rst16, init16 = true;
	/// <summary>
	/// Ticked in the same pass only after WanderingNoInterruptionAction has succeeded.
	/// </summary>
	B.BehaveResult Tick16(B.Tree sender)	//Action - IsTravelingAction (27)
	{
		rst16 = true;	
		SetActiveComponent(16);
		var result = sender.TickAgent(27, init16, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 27;
		init16 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset16(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset16(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset16(B.Tree sender)
	{
		if(!rst16) return;
		init16 = true;
		sender.ResetAgent(27, sender, string.Empty, 0 );
		rst16 = false;
	}
	bool rst17, init17 = true;
	/// <summary>
	/// Runs once the path selector has succeeded. Its failure fails the movement branch, and with
	/// it the root.
	/// </summary>
	B.BehaveResult Tick17(B.Tree sender)	//Action - SetPathAction (35)
	{
		rst17 = true;	
		SetActiveComponent(17);
		var result = sender.TickAgent(35, init17, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 35;
		init17 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset17(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset17(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset17(B.Tree sender)
	{
		if(!rst17) return;
		init17 = true;
		sender.ResetAgent(35, sender, string.Empty, 0 );
		rst17 = false;
	}
	bool rst19, init19 = true;
	/// <summary>
	/// First choice of the path selector: when HasNoPathAction succeeds, PathfindAction is not
	/// ticked in that pass.
	/// </summary>
	B.BehaveResult Tick19(B.Tree sender)	//Action - HasNoPathAction (23)
	{
		rst19 = true;	
		SetActiveComponent(19);
		var result = sender.TickAgent(23, init19, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 23;
		init19 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset19(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset19(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset19(B.Tree sender)
	{
		if(!rst19) return;
		init19 = true;
		sender.ResetAgent(23, sender, string.Empty, 0 );
		rst19 = false;
	}
	bool rst20;
	int idx20;		
	/// <summary>
	/// Selector between HasNoPathAction (node 19) and PathfindAction (node 21). It fails, and so
	/// fails the movement branch, only if both fail.
	/// </summary>
	B.BehaveResult Tick20(B.Tree sender)	//Selector
	{
		rst20 = true;	
		SetActiveComponent(20);
		var result = B.BehaveResult.Failure;
		switch(idx20)
		{
			case 0: result = Tick19(sender); break;
			case 1: result = Tick21(sender); break;
			default: Reset20(sender); return B.BehaveResult.Failure;
		}
		switch(result)
		{
			case B.BehaveResult.Failure: idx20++; if(idx20 >= 2) {Reset20(sender); return B.BehaveResult.Failure;} if(idx20-1==0) return Tick20(sender); if(idx20-1==1) return Tick20(sender); break;
			case B.BehaveResult.Success: Reset20(sender); return B.BehaveResult.Success;
		}
		return B.BehaveResult.Running;
	}
	void Reset20(B.Tree sender)
	{
		if(!rst20) return;
		idx20 = 0;
		Reset19(sender);
		Reset21(sender);
		rst20 = false;
	}
	bool rst21, init21 = true;
	/// <summary>
	/// A Running PathfindAction holds idx20 at 1 and idx11 at 1, so the next pass resumes it
	/// directly.
	/// </summary>
	B.BehaveResult Tick21(B.Tree sender)	//Action - PathfindAction (31)
	{
		rst21 = true;	
		SetActiveComponent(21);
		var result = sender.TickAgent(31, init21, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 31;
		init21 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset21(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset21(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset21(B.Tree sender)
	{
		if(!rst21) return;
		init21 = true;
		sender.ResetAgent(31, sender, string.Empty, 0 );
		rst21 = false;
	}
	bool rst22, init22 = true;
	/// <summary>
	/// Third travel check; it is only reached after IsTravelingAction has succeeded in the same
	/// pass.
	/// </summary>
	B.BehaveResult Tick22(B.Tree sender)	//Action - MovementSpeedCheckAction (29)
	{
		rst22 = true;	
		SetActiveComponent(22);
		var result = sender.TickAgent(29, init22, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 29;
		init22 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset22(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset22(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset22(B.Tree sender)
	{
		if(!rst22) return;
		init22 = true;
		sender.ResetAgent(29, sender, string.Empty, 0 );
		rst22 = false;
	}
	bool rst23, init23 = true;
	/// <summary>
	/// Last travel check. Its success brings idx14 to 4, which resets Tick14 and lets Tick12 run
	/// GoingToNextAction.
	/// </summary>
	B.BehaveResult Tick23(B.Tree sender)	//Action - SimulationDeltaNotExceededAction (38)
	{
		rst23 = true;	
		SetActiveComponent(23);
		var result = sender.TickAgent(38, init23, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 38;
		init23 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset23(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset23(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	void Reset23(B.Tree sender)
	{
		if(!rst23) return;
		init23 = true;
		sender.ResetAgent(38, sender, string.Empty, 0 );
		rst23 = false;
	}
	bool rst24, init24 = true;
	/// <summary>
	/// First step of the movement branch, ticked in any pass where idx11 is 0. Failure ends the
	/// branch before any path step runs.
	/// </summary>
	B.BehaveResult Tick24(B.Tree sender)	//Action - SpeedAllowsMovementAction (39)
	{
		rst24 = true;	
		SetActiveComponent(24);
		var result = sender.TickAgent(39, init24, sender, string.Empty, 0 );
		sender.LastTickedAction = sender.LastTicked = 39;
		init24 = (result != B.BehaveResult.Running);
		switch(result)
		{
			case B.BehaveResult.Success: Reset24(sender); return B.BehaveResult.Success;
			case B.BehaveResult.Failure: Reset24(sender); return B.BehaveResult.Failure;
		}
		return B.BehaveResult.Running;
	}
	/// <summary>
	/// Reset11 calls this first among its children, which matches the order of the sequence.
	/// </summary>
	void Reset24(B.Tree sender)
	{
		if(!rst24) return;
		init24 = true;
		sender.ResetAgent(39, sender, string.Empty, 0 );
		rst24 = false;
	}
}

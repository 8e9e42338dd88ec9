/*
 * Runs a fixed ten-step behaviour tree as a single sequence. Each Tick enters Tick5, which walks
 * idx5 through the leaf methods in a set order, and each leaf calls sender.TickAgent with its
 * action id: 16, 12, 43, 11, 28, 14, 19, 40, 20, 17. TickAgent and ResetAgent turn an id into a
 * call on a stored forward delegate if one is set, else on the matching Init/Tick/Reset method of
 * a BABrineriaBehaviorCollection_Fishing agent, else on the agent's generic Tick or Reset.
 * Per-leaf init flags make an action's init step run only on the first tick of a run, and rst
 * flags let the Reset methods skip leaves that have nothing to undo. A Reset that arrives while
 * Tick is running is deferred through ResetRequest until that Tick returns.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Nodes are numbered 0 to 10, with node 5 as the sequence and the rest as leaves.
/// SetActiveComponent records which node is working, and ActiveID records which action id is being
/// dispatched.
/// </summary>
public class BTBrineriaBehaviorCollectionT2 : Tree
{
    /// <summary>
    /// Forwards for id 11, which is sequence step 3. AIF is called on a leaf's first tick, ATF on
    /// every tick, and ARF on reset. Each stays null until SetInitForward, SetTickForward,
    /// SetResetForward or base.ReflectForwards stores it, and while it is null, dispatch falls back
    /// to the agent's own methods.
    /// </summary>
    private TickForward AIFBlockSpot;
    private TickForward ATFBlockSpot;
    private ResetForward ARFBlockSpot;
    /// <summary>
    /// Forwards for id 12, sequence step 1. They are used the same way as the id 11 trio.
    /// </summary>
    private TickForward AIFCalculatePath;
    private TickForward ATFCalculatePath;
    private ResetForward ARFCalculatePath;
    /// <summary>
    /// Forwards for id 14, sequence step 5.
    /// </summary>
    private TickForward AIFEnableSpot;
    private TickForward ATFEnableSpot;
    private ResetForward ARFEnableSpot;
    /// <summary>
    /// Forwards for id 16, sequence step 0, which is the first action each run reaches.
    /// </summary>
    private TickForward AIFFindSpot;
    private TickForward ATFFindSpot;
    private ResetForward ARFFindSpot;
    /// <summary>
    /// Forwards for id 17, sequence step 9, which is the last action before the sequence succeeds.
    /// </summary>
    private TickForward AIFFinishFishing;
    private TickForward ATFFinishFishing;
    private ResetForward ARFFinishFishing;
    /// <summary>
    /// Forwards for id 19, sequence step 6.
    /// </summary>
    private TickForward AIFFinishMovement;
    private TickForward ATFFinishMovement;
    private ResetForward ARFFinishMovement;
    /// <summary>
    /// Forwards for id 20, sequence step 8.
    /// </summary>
    private TickForward AIFFish;
    private TickForward ATFFish;
    private ResetForward ARFFish;
    /// <summary>
    /// Forwards for id 28, sequence step 4.
    /// </summary>
    private TickForward AIFMove;
    private TickForward ATFMove;
    private ResetForward ARFMove;
    /// <summary>
    /// Forwards for id 40, sequence step 7.
    /// </summary>
    private TickForward AIFStartFishing;
    private TickForward ATFStartFishing;
    private ResetForward ARFStartFishing;
    /// <summary>
    /// Forwards for id 43, sequence step 2.
    /// </summary>
    private TickForward AIFStartMovement;
    private TickForward ATFStartMovement;
    private ResetForward ARFStartMovement;
    /// <summary>
    /// For leaf node N, initN is true when the next TickAgent call must run the init step, and it
    /// is false while the action is Running. rstN is true from the leaf's first tick until ResetN
    /// has sent ResetAgent for it.
    /// </summary>
    private bool init0;
    private bool rst0;
    private bool init1;
    private bool rst1;
    private bool init2;
    private bool rst2;
    private bool init3;
    private bool rst3;
    private bool init4;
    private bool rst4;
    /// <summary>
    /// rst5 has no init partner because node 5 is the sequence, which tracks its progress in idx5
    /// instead.
    /// </summary>
    private bool rst5;
    private bool init6;
    private bool rst6;
    private bool init7;
    private bool rst7;
    private bool init8;
    private bool rst8;
    private bool init9;
    private bool rst9;
    private bool init10;
    private bool rst10;
    /// <summary>
    /// Lists the ten action ids that the dispatch switches and ReflectForwards handle, in ascending
    /// order.
    /// </summary>
    private static int[] sa = {11, 12, 14, 16, 17, 19, 20, 28, 40, 43};
    /// <summary>
    /// Builds the tree for one agent. Every leaf init flag starts true, so the first tick of each
    /// leaf runs its init step.
    /// </summary>
    internal BTBrineriaBehaviorCollectionT2 (IAgent agent, ICollection collection, bool reflectAgent) : base()
    {
        this.init0 = true;
        this.init1 = true;
        this.init2 = true;
        this.init3 = true;
        this.init4 = true;
        this.init6 = true;
        this.init7 = true;
        this.init8 = true;
        this.init9 = true;
        this.init10 = true;
        // Core.Init runs before any tree state is set or Init(agent) is called.
        Core.Init();
        this.ActiveCollection = collection;
        this.ActiveContext = 9;
        // These starting values are the same ones that Reset and TickAgent restore, so a new tree
        // and a reset tree report the same last-ticked and active ids.
        this.LastTickedAction = 45; this.LastTicked = 45; this.ActiveID = 45; this.LastTickedDecorator = 46;
        // Stays -1 until the first tick calls SetActiveComponent.
        this.ActiveComponent = - 1;
        this.TickInit = this.TickActive = false;
        Init(agent);
        // When reflectAgent is true, forwards are looked up on the agent object for all ten ids.
        // When it is false, every forward starts null.
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    
    /// <summary>
    /// The general overload always reflects forwards from the agent.
    /// </summary>
    internal BTBrineriaBehaviorCollectionT2 (IAgent agent, ICollection collection) : this(agent, collection, true)
    {
    }
    
    /// <summary>
    /// The typed overload skips reflection. TickAgent and ResetAgent still reach the agent's
    /// methods through their type test on sender.ActiveAgent.
    /// </summary>
    internal BTBrineriaBehaviorCollectionT2 (BABrineriaBehaviorCollection_Fishing agent, ICollection collection) : this(agent, collection, false)
    {
    }
    
    /// <summary>
    /// Reports the action enum type that this tree's ids belong to.
    /// </summary>
    public override Type LibraryActions
    {
        get { return typeof(BLBrineriaBehaviorCollection.ActionType); }
    }
    
    /// <summary>
    /// The fixed tree name, which ToString also returns.
    /// </summary>
    public override string Name
    {
        get { return "fishing"; }
    }
    
    public override string ToString()
    {
        return this.Name;
    }
    
    /// <summary>
    /// Any reference tree noted for the previous node is dropped whenever the active node changes.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        this.ActiveComponent = id;
        this.ActiveReferenceTree = null;
    }
    
    /// <summary>
    /// Entry point for one tick. The agent and data are visible through ActiveAgent and ActiveData
    /// only while the sequence runs, and they are cleared afterwards.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // While TickActive is true, a Reset call only sets ResetRequest, so the sequence cannot be
        // torn down in the middle of its own tick.
        this.TickActive = true;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        this.LastTickTime = Resources.Time;
        
        // The whole tree is the sequence node, so its result is the tree's result.
        BehaveResult result = Tick5(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.TickActive = false;
        // Performs a Reset that was requested during this tick, once the tick's state has been
        // cleared. The result computed before that reset is still returned.
        if (this.ResetRequest)
        {
            Reset(agent, sender, data);
        }
        
        return result;
    }
    
    /// <summary>
    /// Resets the sequence and every leaf it left in progress, then restores the bookkeeping fields
    /// to their constructor values.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // Called from inside Tick, so the work is postponed. Tick checks ResetRequest after the
        // sequence returns.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        
        ResetRequest = false;
        this.ActiveAgent = agent;
        this.ActiveData = data;
        // Reset5 does nothing if the sequence has not been ticked since its last reset.
        Reset5(sender);
        this.ActiveData = null;
        this.ActiveAgent = null;
        this.LastTickedAction = 45; this.LastTicked = 45; this.LastTickedDecorator = 46;
        this.ActiveContext = 9;
    }
    
    /// <summary>
    /// Dispatches one action id: an init step when init is true, then a tick step. The tick
    /// parameters are exposed through ActiveID, TickInit and the Active*Parameter fields only for
    /// the length of the call.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // Starts as Success, so when init is true but neither an init forward nor the typed agent
        // exists, the init step is skipped and the tick step still runs.
        BehaveResult result = BehaveResult.Success;
        this.ActiveID = id;
        this.TickInit = init;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        // Every known case follows one pattern. The order is forward delegate first, then the
        // typed agent's method, then, for the tick step only, the generic agent Tick.
        switch (id)  
        { 
            // Id 11, reached from Tick1 as sequence step 3.
            case 11: 
            {
                if (init)
                {
                    if (this.AIFBlockSpot != null)
                    {
                        result = AIFBlockSpot(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitBlockSpotAction(sender);
                    }
                    
                    // A failed init ends dispatch with Failure and the tick step is not run, so a
                    // leaf whose init fails never reaches its tick step for that run.
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                // Runs on every call, including the first one after a successful init, so a single
                // TickAgent call can both initialise and tick.
                if (this.ATFBlockSpot != null)
                {
                    result = ATFBlockSpot(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickBlockSpotAction(sender);
                } else
                {
                    // Only the tick step has this generic fallback. The init step has no such
                    // branch.
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 12, reached from Tick6 as sequence step 1.
            case 12: 
            {
                if (init)
                {
                    if (this.AIFCalculatePath != null)
                    {
                        result = AIFCalculatePath(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitCalculatePathAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFCalculatePath != null)
                {
                    result = ATFCalculatePath(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickCalculatePathAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 14, reached from Tick3 as sequence step 5.
            case 14: 
            {
                if (init)
                {
                    if (this.AIFEnableSpot != null)
                    {
                        result = AIFEnableSpot(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitEnableSpotAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFEnableSpot != null)
                {
                    result = ATFEnableSpot(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickEnableSpotAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 16, reached from Tick0 as sequence step 0.
            case 16: 
            {
                if (init)
                {
                    if (this.AIFFindSpot != null)
                    {
                        result = AIFFindSpot(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitFindSpotAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFFindSpot != null)
                {
                    result = ATFFindSpot(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickFindSpotAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 17, reached from Tick10 as sequence step 9.
            case 17: 
            {
                if (init)
                {
                    if (this.AIFFinishFishing != null)
                    {
                        result = AIFFinishFishing(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitFinishFishingAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFFinishFishing != null)
                {
                    result = ATFFinishFishing(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickFinishFishingAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 19, reached from Tick4 as sequence step 6.
            case 19: 
            {
                if (init)
                {
                    if (this.AIFFinishMovement != null)
                    {
                        result = AIFFinishMovement(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitFinishMovementAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFFinishMovement != null)
                {
                    result = ATFFinishMovement(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickFinishMovementAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 20, reached from Tick9 as sequence step 8.
            case 20: 
            {
                if (init)
                {
                    if (this.AIFFish != null)
                    {
                        result = AIFFish(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitFishAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFFish != null)
                {
                    result = ATFFish(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickFishAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 40, reached from Tick8 as sequence step 7.
            case 40: 
            {
                if (init)
                {
                    if (this.AIFStartFishing != null)
                    {
                        result = AIFStartFishing(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitStartFishingAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFStartFishing != null)
                {
                    result = ATFStartFishing(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickStartFishingAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            // Id 43, reached from Tick7 as sequence step 2.
            case 43: 
            {
                if (init)
                {
                    if (this.AIFStartMovement != null)
                    {
                        result = AIFStartMovement(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitStartMovementAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFStartMovement != null)
                {
                    result = ATFStartMovement(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickStartMovementAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            } 
            
            // Id 28, reached from Tick2 as sequence step 4.
            case 28: 
            {
                if (init)
                {
                    if (this.AIFMove != null)
                    {
                        result = AIFMove(sender);
                    } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                        result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).InitMoveAction(sender);
                    }
                    
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }
                
                if (this.ATFMove != null)
                {
                    result = ATFMove(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    result = ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).TickMoveAction(sender);
                } else
                {
                    result = sender.ActiveAgent.Tick(sender);
                }
                
                break;
            }
            
            // Any id outside the ten handled ids is logged and reported as Failure, and no agent
            // method is called.
            default: 
            { 
                Resources.LogError("Tree evaluation error: Invalid ID: " + id); 
                result = BehaveResult.Failure; 
                break; 
            } 
        } 
        // These values are restored on every path, including failures and unknown ids, so they
        // describe a dispatch only while it is in progress.
        this.ActiveID = 45;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0;
        return result;
    }
    
    /// <summary>
    /// Dispatches the reset step for one action id, trying the reset forward, then the typed
    /// agent's Reset method, then the generic agent Reset.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        this.ActiveID = id;
        this.ActiveStringParameter = stringParameter;
        this.ActiveFloatParameter = floatParameter;
        // There is no default case, so an unknown id calls nothing and only sets and then restores
        // the Active* fields.
        switch (id)  
        { 
            case 11: 
            {
                if (this.ARFBlockSpot != null)
                {
                    ARFBlockSpot(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetBlockSpotAction(sender);
                } else
                {
                    // This generic fallback runs when no reset forward is set and the agent is not
                    // the typed agent.
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 12: 
            {
                if (this.ARFCalculatePath != null)
                {
                    ARFCalculatePath(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetCalculatePathAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 14: 
            {
                if (this.ARFEnableSpot != null)
                {
                    ARFEnableSpot(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetEnableSpotAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 16: 
            {
                if (this.ARFFindSpot != null)
                {
                    ARFFindSpot(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetFindSpotAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 17: 
            {
                if (this.ARFFinishFishing != null)
                {
                    ARFFinishFishing(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetFinishFishingAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 19: 
            {
                if (this.ARFFinishMovement != null)
                {
                    ARFFinishMovement(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetFinishMovementAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 20: 
            {
                if (this.ARFFish != null)
                {
                    ARFFish(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetFishAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 40: 
            {
                if (this.ARFStartFishing != null)
                {
                    ARFStartFishing(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetStartFishingAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            case 43: 
            {
                if (this.ARFStartMovement != null)
                {
                    ARFStartMovement(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetStartMovementAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            } 
            
            case 28: 
            {
                if (this.ARFMove != null)
                {
                    ARFMove(sender);
                } else if (sender.ActiveAgent is BABrineriaBehaviorCollection_Fishing) {
                    ((BABrineriaBehaviorCollection_Fishing)sender.ActiveAgent).ResetMoveAction(sender);
                } else
                {
                    sender.ActiveAgent.Reset(sender);
                }
                
                break;
            }
            
        } 
        // These are restored to the same values TickAgent leaves behind.
        this.ActiveID = 45;
        this.ActiveStringParameter = string.Empty;
        this.ActiveFloatParameter = 0;
    }
    
    /// <summary>
    /// Stores or replaces the init forward for an id. Passing null clears it, so dispatch falls
    /// back to the agent's methods. An unknown id stores nothing and returns false.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)  
        { 
            case 11: 
            { 
                this.AIFBlockSpot = forward; 
                break; 
            }
            case 12: 
            { 
                this.AIFCalculatePath = forward; 
                break; 
            }
            case 14: 
            { 
                this.AIFEnableSpot = forward; 
                break; 
            }
            case 16: 
            { 
                this.AIFFindSpot = forward; 
                break; 
            }
            case 17: 
            { 
                this.AIFFinishFishing = forward; 
                break; 
            }
            case 19: 
            { 
                this.AIFFinishMovement = forward; 
                break; 
            }
            case 20: 
            { 
                this.AIFFish = forward; 
                break; 
            }
            case 40: 
            { 
                this.AIFStartFishing = forward; 
                break; 
            }
            case 43: 
            { 
                this.AIFStartMovement = forward; 
                break; 
            }
            
            case 28: 
            { 
                this.AIFMove = forward; 
                break; 
            }
            
            default: 
            { 
                return false; 
            } 
        } 
        // Break to here
        
        return true;
    }
    
    /// <summary>
    /// Stores the tick forward that TickAgent calls on every tick of the id. It returns false,
    /// storing nothing, for ids outside the ten.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)  
        { 
            case 11: 
            { 
                this.ATFBlockSpot = forward; 
                break; 
            }
            case 12: 
            { 
                this.ATFCalculatePath = forward; 
                break; 
            }
            case 14: 
            { 
                this.ATFEnableSpot = forward; 
                break; 
            }
            case 16: 
            { 
                this.ATFFindSpot = forward; 
                break; 
            }
            case 17: 
            { 
                this.ATFFinishFishing = forward; 
                break; 
            }
            case 19: 
            { 
                this.ATFFinishMovement = forward; 
                break; 
            }
            case 20: 
            { 
                this.ATFFish = forward; 
                break; 
            }
            case 40: 
            { 
                this.ATFStartFishing = forward; 
                break; 
            }
            case 43: 
            { 
                this.ATFStartMovement = forward; 
                break; 
            }
            
            case 28: 
            { 
                this.ATFMove = forward; 
                break; 
            }
            
            default: 
            { 
                return false; 
            } 
        } 
        // Break to here
        
        return true;
    }
    
    /// <summary>
    /// Stores the reset forward used by ResetAgent. It returns false for unknown ids, in the same
    /// way as the other setters.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)  
        { 
            case 11: 
            { 
                this.ARFBlockSpot = forward; 
                break; 
            }
            case 12: 
            { 
                this.ARFCalculatePath = forward; 
                break; 
            }
            case 14: 
            { 
                this.ARFEnableSpot = forward; 
                break; 
            }
            case 16: 
            { 
                this.ARFFindSpot = forward; 
                break; 
            }
            case 17: 
            { 
                this.ARFFinishFishing = forward; 
                break; 
            }
            case 19: 
            { 
                this.ARFFinishMovement = forward; 
                break; 
            }
            case 20: 
            { 
                this.ARFFish = forward; 
                break; 
            }
            case 40: 
            { 
                this.ARFStartFishing = forward; 
                break; 
            }
            case 43: 
            { 
                this.ARFStartMovement = forward; 
                break; 
            }
            
            case 28: 
            { 
                this.ARFMove = forward; 
                break; 
            }
            
            default: 
            { 
                return false; 
            } 
        } 
        // Break to here
        
        return true;
    }
    
    /// <summary>
    /// Asks the base class to bind forwards on the target for each of the ten ids, by the action
    /// name paired with that id. A null target leaves every forward as it was.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target != null)
        {
            base.ReflectForwards(target, 11, "BlockSpotAction");
            base.ReflectForwards(target, 12, "CalculatePathAction");
            base.ReflectForwards(target, 14, "EnableSpotAction");
            base.ReflectForwards(target, 16, "FindSpotAction");
            base.ReflectForwards(target, 17, "FinishFishingAction");
            base.ReflectForwards(target, 19, "FinishMovementAction");
            base.ReflectForwards(target, 20, "FishAction");
            base.ReflectForwards(target, 28, "MoveAction");
            base.ReflectForwards(target, 40, "StartFishingAction");
            base.ReflectForwards(target, 43, "StartMovementAction");
        }
        
    }
    
    /// <summary>
    /// Leaf for id 16. Every leaf method below follows this pattern with its own node number, flags
    /// and id.
    /// </summary>
    private BehaveResult Tick0 (Tree sender)
    {
        // Set before dispatch so that if the action is still Running, a later Reset0 from the
        // sequence's reset will send ResetAgent for it.
        rst0 = true;
        SetActiveComponent(0);
        // init0 is true on the first tick of a run, so the agent's init step runs once and later
        // Running ticks call only the tick step.
        BehaveResult result = sender.TickAgent(16, init0, sender, string.Empty, 0);
        // Records this action as the last one ticked, on the sender tree that TickAgent was called
        // on.
        sender.LastTickedAction = sender.LastTicked = 16;
        
        // For example, a Running result makes init0 false, so the next tick continues the action
        // without running init again.
        init0 = result != BehaveResult.Running;
        
        // A finished action resets itself at once, which makes init0 true for the next run and
        // clears rst0 so the sequence's reset skips it.
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset0(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset0(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Sends the reset step only if the leaf was ticked and not yet reset, so repeated calls send
    /// ResetAgent at most once per run.
    /// </summary>
    private void Reset0 (Tree sender)
    {
        if (rst0 == false)
        {
            return;
        }
        
        init0 = true;
        // The sender tree dispatches the reset for id 16 through ResetAgent.
        sender.ResetAgent(16, sender, string.Empty, 0);
        rst0 = false;
    }
    
    /// <summary>
    /// Leaf for id 11, sequence step 3, following the same tick pattern as Tick0.
    /// </summary>
    private BehaveResult Tick1 (Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        // Passes init1 so the init step runs only on the first tick of this action's run.
        BehaveResult result = sender.TickAgent(11, init1, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 11;
        
        init1 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset1(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset1(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 11 only if Tick1 ran since the last reset.
    /// </summary>
    private void Reset1 (Tree sender)
    {
        if (rst1 == false)
        {
            return;
        }
        
        init1 = true;
        sender.ResetAgent(11, sender, string.Empty, 0);
        rst1 = false;
    }
    
    /// <summary>
    /// Leaf for id 28, sequence step 4.
    /// </summary>
    private BehaveResult Tick2 (Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        // Passes init2 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(28, init2, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 28;
        
        init2 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset2(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset2(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 28 only if Tick2 left it unreset.
    /// </summary>
    private void Reset2 (Tree sender)
    {
        if (rst2 == false)
        {
            return;
        }
        
        init2 = true;
        sender.ResetAgent(28, sender, string.Empty, 0);
        rst2 = false;
    }
    
    /// <summary>
    /// Leaf for id 14, sequence step 5.
    /// </summary>
    private BehaveResult Tick3 (Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        // Passes init3 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(14, init3, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 14;
        
        init3 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset3(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset3(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 14 only if Tick3 left it unreset.
    /// </summary>
    private void Reset3 (Tree sender)
    {
        if (rst3 == false)
        {
            return;
        }
        
        init3 = true;
        sender.ResetAgent(14, sender, string.Empty, 0);
        rst3 = false;
    }
    
    /// <summary>
    /// Leaf for id 19, sequence step 6.
    /// </summary>
    private BehaveResult Tick4 (Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        // Passes init4 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(19, init4, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 19;
        
        init4 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset4(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset4(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 19 only if Tick4 left it unreset.
    /// </summary>
    private void Reset4 (Tree sender)
    {
        if (rst4 == false)
        {
            return;
        }
        
        init4 = true;
        sender.ResetAgent(19, sender, string.Empty, 0);
        rst4 = false;
    }
    
    /// <summary>
    /// Index of the current step in the sequence, from 0 to 9. It carries over between ticks while
    /// a step is Running, and Reset5 puts it back to 0.
    /// </summary>
    private int idx5 = 0;
    /// <summary>
    /// Sequence node. It ticks the step that idx5 selects, moves forward on Success, stops the
    /// whole run on Failure, and keeps idx5 on Running so the next tick resumes the same step.
    /// </summary>
    private BehaveResult Tick5 (Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult result;
        // The steps map to leaves out of numeric order. For example, idx5 1 runs Tick6 (id 12) and
        // idx5 3 runs Tick1 (id 11).
        switch (idx5)
        {
            case 0:
            {
                result = Tick0(sender);
                break;
            }
            case 1:
            {
                result = Tick6(sender);
                break;
            }
            case 2:
            {
                result = Tick7(sender);
                break;
            }
            case 3:
            {
                result = Tick1(sender);
                break;
            }
            case 4:
            {
                result = Tick2(sender);
                break;
            }
            case 5:
            {
                result = Tick3(sender);
                break;
            }
            case 6:
            {
                result = Tick4(sender);
                break;
            }
            case 7:
            {
                result = Tick8(sender);
                break;
            }
            case 8:
            {
                result = Tick9(sender);
                break;
            }
            case 9:
            {
                result = Tick10(sender);
                break;
            }
            // An idx5 outside 0 to 9 counts as a finished sequence, so the node resets and reports
            // Success.
            default:
            {
                Reset5(sender);
                return BehaveResult.Success;
            }
        }
        switch (result)
        {
            case BehaveResult.Success:
            {
                // For example, when step 9 (Tick10, id 17) succeeds, idx5 becomes 10 and the whole
                // sequence succeeds and resets in the same tick.
                if (++idx5 >= 10)
                {
                    Reset5(sender);
                    return BehaveResult.Success;
                }
                // After a success, the next step is tried in the same tick by recursing, so steps
                // that succeed at once chain without waiting.
                switch (idx5 - 1)
                {
                    case 0:
                    {
                        return Tick5(sender);
                    }
                    case 1:
                    {
                        return Tick5(sender);
                    }
                    case 2:
                    {
                        return Tick5(sender);
                    }
                    case 3:
                    {
                        return Tick5(sender);
                    }
                    case 4:
                    {
                        return Tick5(sender);
                    }
                    case 5:
                    {
                        return Tick5(sender);
                    }
                    case 6:
                    {
                        return Tick5(sender);
                    }
                    case 7:
                    {
                        return Tick5(sender);
                    }
                    case 8:
                    {
                        return Tick5(sender);
                    }
                    case 9:
                    {
                        return Tick5(sender);
                    }
                }
                break;
            }
            // Any step's failure fails the sequence and resets it, so the next tick starts again
            // from step 0 with fresh init flags.
            case BehaveResult.Failure:
            {
                Reset5(sender);
                return BehaveResult.Failure;
            }
        }
        // A step is still Running, and idx5 is left pointing at it for the next tick.
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Returns the sequence to step 0 and asks every leaf to reset. Only leaves with their rst flag
    /// still set send ResetAgent. For example, a reset while step 4 is Running sends ResetAgent
    /// only for id 28, because earlier steps already reset themselves on success.
    /// </summary>
    private void Reset5 (Tree sender)
    {
        if (rst5 == false)
        {
            return;
        }
        
        // idx5 is cleared first, and the leaves are then reset in the same order the steps run.
        idx5 = 0;
        Reset0(sender);
        Reset6(sender);
        Reset7(sender);
        Reset1(sender);
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset8(sender);
        Reset9(sender);
        Reset10(sender);
        rst5 = false;
    }
    
    /// <summary>
    /// Leaf for id 12, sequence step 1.
    /// </summary>
    private BehaveResult Tick6 (Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        // Passes init6 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(12, init6, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 12;
        
        init6 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset6(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset6(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 12 only if Tick6 left it unreset.
    /// </summary>
    private void Reset6 (Tree sender)
    {
        if (rst6 == false)
        {
            return;
        }
        
        init6 = true;
        sender.ResetAgent(12, sender, string.Empty, 0);
        rst6 = false;
    }
    
    /// <summary>
    /// Leaf for id 43, sequence step 2.
    /// </summary>
    private BehaveResult Tick7 (Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        // Passes init7 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(43, init7, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 43;
        
        init7 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset7(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset7(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 43 only if Tick7 left it unreset.
    /// </summary>
    private void Reset7 (Tree sender)
    {
        if (rst7 == false)
        {
            return;
        }
        
        init7 = true;
        sender.ResetAgent(43, sender, string.Empty, 0);
        rst7 = false;
    }
    
    /// <summary>
    /// Leaf for id 40, sequence step 7.
    /// </summary>
    private BehaveResult Tick8 (Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);
        // Passes init8 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(40, init8, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 40;
        
        init8 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset8(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset8(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 40 only if Tick8 left it unreset.
    /// </summary>
    private void Reset8 (Tree sender)
    {
        if (rst8 == false)
        {
            return;
        }
        
        init8 = true;
        sender.ResetAgent(40, sender, string.Empty, 0);
        rst8 = false;
    }
    
    /// <summary>
    /// Leaf for id 20, sequence step 8.
    /// </summary>
    private BehaveResult Tick9 (Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        // Passes init9 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(20, init9, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 20;
        
        init9 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset9(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset9(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 20 only if Tick9 left it unreset.
    /// </summary>
    private void Reset9 (Tree sender)
    {
        if (rst9 == false)
        {
            return;
        }
        
        init9 = true;
        sender.ResetAgent(20, sender, string.Empty, 0);
        rst9 = false;
    }
    
    /// <summary>
    /// Leaf for id 17, the final sequence step, whose Success ends the whole sequence with Success.
    /// </summary>
    private BehaveResult Tick10 (Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        // Passes init10 so the init step runs only on this action's first tick.
        BehaveResult result = sender.TickAgent(17, init10, sender, string.Empty, 0);
        sender.LastTickedAction = sender.LastTicked = 17;
        
        init10 = result != BehaveResult.Running;
        
        switch (result)
        {
            case BehaveResult.Success:
            {
                Reset10(sender);
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset10(sender);
                return BehaveResult.Failure;
            }
        }
        
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets id 17 only if Tick10 left it unreset.
    /// </summary>
    private void Reset10 (Tree sender)
    {
        if (rst10 == false)
        {
            return;
        }
        
        init10 = true;
        sender.ResetAgent(17, sender, string.Empty, 0);
        rst10 = false;
    }
}

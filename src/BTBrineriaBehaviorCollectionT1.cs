/*
 * Runs a behaviour tree named "job" that ticks five actions in sequence: ShouldDoJob,
 * FindJobWaypoint, SetNavigation, Navigate, then StartJob. Tick stores the agent and data and
 * enters Tick0, which picks the child at idx0. Each child calls TickAgent with its action ID, and
 * TickAgent dispatches to a registered forward delegate, a typed BABrineriaBehaviorCollection_BP
 * method, or the agent's own Tick. Running keeps idx0 so the next Tick resumes there, Success
 * moves on, and Failure or finishing all five resets the children through ResetAgent. A Reset
 * issued during a tick is deferred until the tick ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// A tree that runs the job actions in sequence.
/// </summary>
public class BTBrineriaBehaviorCollectionT1 : Tree
{
    /// <summary>
    /// Initializes a new instance of the BTBrineriaBehaviorCollectionT1 class.
    /// </summary>
    internal BTBrineriaBehaviorCollectionT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
    {
        Core.Init();

        ActiveCollection = collection;

        // ActiveContext, the LastTicked fields, ActiveID and LastTickedDecorator get the same
        // values that Reset restores, so a freshly built tree and a reset tree start from
        // identical state.
        ActiveContext = 9;
        LastTickedAction = LastTicked = ActiveID = 45;
        LastTickedDecorator = 46;

        // ActiveComponent starts at -1, outside the 0 to 5 range that SetActiveComponent uses for
        // the root sequence and its five children.
        ActiveComponent = -1;
        TickInit = TickActive = false;

        Init(agent);

        // The constructor that takes a BABrineriaBehaviorCollection_BP passes false, because such
        // an agent is already dispatched directly through its typed methods in TickAgent.
        if (reflectAgent)
        {
            // If ReflectForwards fills forward slots, those delegates take precedence in TickAgent
            // and ResetAgent over the typed BABrineriaBehaviorCollection_BP calls for the same
            // action.
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Initializes a new instance of the BTBrineriaBehaviorCollectionT1 class.
    /// </summary>
    internal BTBrineriaBehaviorCollectionT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
        : this(agent, collection, true)
    {
    }

    /// <summary>
    /// Initializes a new instance of the BTBrineriaBehaviorCollectionT1 class.
    /// </summary>
    internal BTBrineriaBehaviorCollectionT1(BABrineriaBehaviorCollection_BP agent, Behave.Runtime.ICollection collection)
        : this(agent, collection, false)
    {
    }

    /// <summary>
    /// The float parameter passed to the ShouldDoJob action.
    /// </summary>
    public float c1p0 = 0.2f;

    /// <summary>
    /// Per-child flags passed to TickAgent as init: true asks for the action's init step on its
    /// next tick. Each TickN clears its flag while the action returns Running and sets it again on
    /// Success or Failure, and ResetN also sets it, so init runs once per fresh start. Numbering
    /// follows the TickN methods, not the run order: init3 belongs to StartJob, which runs last.
    /// </summary>
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    private bool init4 = true;
    private bool init5 = true;
    
    /// <summary>
    /// This constructor only calls Core.Init. It sets no collection, context or agent and binds no
    /// forwards, unlike the constructors above.
    /// </summary>
    internal BTBrineriaBehaviorCollectionT1()
    {
        Core.Init();
    }

    private static int[] sa = new int[]
    {
        15,
        30,
        34,
        36,
        42,
    };

    /// <summary>
    /// Gets the System.Type that represents the enum set of actions applicable to this tree.
    /// </summary>
    public override Type LibraryActions
    {
        get
        {
            return typeof(BLBrineriaBehaviorCollection.ActionType);
        }
    }

    /// <summary>
    /// Gets the name of the object.
    /// </summary>
    public override string Name
    {
        get
        {
            return "job";
        }
    }

    /// <summary>
    /// Prints the tree objects name.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// Sets the active debugging component id.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        // Records which node is executing, from 0 for the root sequence to 5 for the last child
        // method, and clears ActiveReferenceTree on every switch.
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }

    /// <summary>
    /// Tick this Tree with the supplied Agent.
    /// Note: Reset the Tree when the Tick response is BehaveResult.Success or BehaveResult.Failure.
    /// Sender is provided for composite pattern support.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // TickActive must be true before Tick0 runs. A Reset call made from inside an action
        // during this tick is then deferred through ResetRequest instead of clearing idx0 and
        // child state mid-sequence.
        TickActive = true;
        // TickAgent and ResetAgent read the agent back through sender.ActiveAgent to choose
        // between typed and generic calls. It is cleared again after Tick0 returns.
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;

        BehaveResult result = Tick0(sender);

        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;

        // A Reset deferred during the tick runs here, after TickActive is false, so it passes
        // Reset's guard and resets the whole sequence. The result already computed is still
        // returned. Example: an action calls Reset while Navigate is Running; Tick returns
        // Running, but idx0 is back at 0 for the next tick.
        if (ResetRequest)
        {
            Reset(agent, sender, data);
        }

        return result;
    }

    /// <summary>
    /// Reset this Tree to start from the first Action.
    /// Note: This prepares the Tree to be activated with a call to tick.
    /// Sender is provided for composite pattern support.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // While a tick is in progress, Reset0 must not run under Tick0, so the request is only
        // recorded and Tick performs it afterwards.
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }

        ResetRequest = false;

        // Agent and data are set again because the ResetAgent calls inside Reset0 read
        // sender.ActiveAgent to choose between typed and generic reset.
        ActiveAgent = agent;
        ActiveData = data;

        Reset0(sender);

        ActiveData = null;
        ActiveAgent = null;

        // These are the same values the constructor assigns, so the next Tick starts from the
        // constructed state.
        LastTickedAction = LastTicked = ActiveID = 45;
        LastTickedDecorator = 46;

        ActiveContext = 9;

        // Restores ShouldDoJob's float parameter to its initial 0.2, dropping any value written to
        // the public field since the last reset.
        c1p0 = 0.2f;
    }

    /// <summary>
    /// Tick the action agent specified by the id.
    /// </summary>
    /// <param name="id">The ID number of the Action.</param>
    /// <param name="init">True to call init on this Action.</param>
    /// <param name="sender">This Tree's root. (this)</param>
    /// <param name="stringParameter">A string parameter for this Action.</param>
    /// <param name="floatParameter">A float parameter for this Action.</param>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        // Success is kept when no init forward exists and the agent is not a
        // BABrineriaBehaviorCollection_BP. The init step then counts as passing and the tick step
        // still runs.
        BehaveResult result = BehaveResult.Success;

        // These fields are set before the action is called and cleared after it, so they describe
        // the current action only while it runs.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        // Each action tries its registered forward first, then the BABrineriaBehaviorCollection_BP
        // method, then, for the tick only, the generic agent Tick. For an agent of another type
        // with no init forward, the init step is skipped and result stays Success.
        switch (id)
        {
            // Case 15 dispatches FindJobWaypoint. The other cases repeat the same pattern for
            // Navigate (30), SetNavigation (34), ShouldDoJob (36) and StartJob (42).
            case 15:
                if (init)
                {
                    if (AIFFindJobWaypoint != null)
                    {
                        result = AIFFindJobWaypoint(sender);
                    }
                    else
                    {
                        if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                        {
                            result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).InitFindJobWaypointAction(sender);
                        }
                    }

                    // An init Failure returns Failure without ticking the action. The calling
                    // TickN then resets that child, and Tick0 fails the whole sequence.
                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if (ATFFindJobWaypoint != null)
                {
                    result = ATFFindJobWaypoint(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).TickFindJobWaypointAction(sender);
                    }
                    else
                    {
                        // For agents that are not BABrineriaBehaviorCollection_BP, one Tick method
                        // serves every action. It can tell them apart by the ActiveID set above.
                        result = sender.ActiveAgent.Tick(sender);
                    }
                }

                break;
            case 30:
                if (init)
                {
                    if (AIFNavigate != null)
                    {
                        result = AIFNavigate(sender);
                    }
                    else
                    {
                        if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                        {
                            result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).InitNavigateAction(sender);
                        }
                    }

                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if (ATFNavigate != null)
                {
                    result = ATFNavigate(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).TickNavigateAction(sender);
                    }
                    else
                    {
                        result = sender.ActiveAgent.Tick(sender);
                    }
                }

                break;
            case 34:
                if (init)
                {
                    if (AIFSetNavigation != null)
                    {
                        result = AIFSetNavigation(sender);
                    }
                    else
                    {
                        if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                        {
                            result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).InitSetNavigationAction(sender);
                        }
                    }

                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if (ATFSetNavigation != null)
                {
                    result = ATFSetNavigation(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).TickSetNavigationAction(sender);
                    }
                    else
                    {
                        result = sender.ActiveAgent.Tick(sender);
                    }
                }

                break;
            // ShouldDoJob is the only action called with a non-zero float parameter, c1p0 from
            // Tick1, available as ActiveFloatParameter during the call.
            case 36:
                if (init)
                {
                    if (AIFShouldDoJob != null)
                    {
                        result = AIFShouldDoJob(sender);
                    }
                    else
                    {
                        if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                        {
                            result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).InitShouldDoJobAction(sender);
                        }
                    }

                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if (ATFShouldDoJob != null)
                {
                    result = ATFShouldDoJob(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).TickShouldDoJobAction(sender);
                    }
                    else
                    {
                        result = sender.ActiveAgent.Tick(sender);
                    }
                }

                break;
            case 42:
                if (init)
                {
                    if (AIFStartJob != null)
                    {
                        result = AIFStartJob(sender);
                    }
                    else
                    {
                        if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                        {
                            result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).InitStartJobAction(sender);
                        }
                    }

                    if (result == BehaveResult.Failure)
                    {
                        break;
                    }
                }

                if (ATFStartJob != null)
                {
                    result = ATFStartJob(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        result = ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).TickStartJobAction(sender);
                    }
                    else
                    {
                        result = sender.ActiveAgent.Tick(sender);
                    }
                }

                break;
            default:
                // An ID other than the five handled ones logs an error and fails the calling
                // child, and through Tick0 the whole sequence.
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }

        // ActiveID returns to 45, the value set in the constructor and Reset. The parameters are
        // cleared so nothing carries into the next action's call.
        ActiveID = 45;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;

        return result;
    }

    /// <summary>
    /// Reset the action agent specified by the id.
    /// </summary>
    /// <param name="id">The ID number of the Action.</param>
    /// <param name="sender">This Tree's root. (this)</param>
    /// <param name="stringParameter">A string parameter for this Action.</param>
    /// <param name="floatParameter">A float parameter for this Action.</param>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        // There is no default case below, so an unknown ID only sets and then clears these fields.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch (id)
        {
            // Reset dispatch mirrors the tick step of TickAgent: the forward is tried first, then
            // the typed method, then the agent's generic Reset. There is no init stage.
            case 15:
                if (ARFFindJobWaypoint != null)
                {
                    ARFFindJobWaypoint(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).ResetFindJobWaypointAction(sender);
                    }
                    else
                    {
                        sender.ActiveAgent.Reset(sender);
                    }
                }

                break;
            case 30:
                if (ARFNavigate != null)
                {
                    ARFNavigate(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).ResetNavigateAction(sender);
                    }
                    else
                    {
                        sender.ActiveAgent.Reset(sender);
                    }
                }

                break;
            case 34:
                if (ARFSetNavigation != null)
                {
                    ARFSetNavigation(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).ResetSetNavigationAction(sender);
                    }
                    else
                    {
                        sender.ActiveAgent.Reset(sender);
                    }
                }

                break;
            case 36:
                if (ARFShouldDoJob != null)
                {
                    ARFShouldDoJob(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).ResetShouldDoJobAction(sender);
                    }
                    else
                    {
                        sender.ActiveAgent.Reset(sender);
                    }
                }

                break;
            case 42:
                if (ARFStartJob != null)
                {
                    ARFStartJob(sender);
                }
                else
                {
                    if (sender.ActiveAgent is BABrineriaBehaviorCollection_BP)
                    {
                        ((BABrineriaBehaviorCollection_BP)(sender.ActiveAgent)).ResetStartJobAction(sender);
                    }
                    else
                    {
                        sender.ActiveAgent.Reset(sender);
                    }
                }

                break;
        }

        ActiveID = 45;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0f;
    }

    /// <summary>
    /// Set the init forward for the specified Action.
    /// </summary>
    /// <returns>
    /// True if the forward function was set.
    /// </returns>
    public override bool SetInitForward(int id, TickForward forward)
    {
        // Passing null clears the slot, so TickAgent falls back to the typed or generic call for
        // that action. An unknown ID changes nothing and returns false.
        switch (id)
        {
            case 15:
                AIFFindJobWaypoint = forward;
                break;
            case 30:
                AIFNavigate = forward;
                break;
            case 34:
                AIFSetNavigation = forward;
                break;
            case 36:
                AIFShouldDoJob = forward;
                break;
            case 42:
                AIFStartJob = forward;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Set the tick forward for the specified Action.
    /// </summary>
    /// <returns>
    /// True if the forward function was set.
    /// </returns>
    public override bool SetTickForward(int id, TickForward forward)
    {
        // A tick forward replaces both the typed Tick*Action call and the generic agent Tick for
        // that ID.
        switch (id)
        {
            case 15:
                ATFFindJobWaypoint = forward;
                break;
            case 30:
                ATFNavigate = forward;
                break;
            case 34:
                ATFSetNavigation = forward;
                break;
            case 36:
                ATFShouldDoJob = forward;
                break;
            case 42:
                ATFStartJob = forward;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Set the reset forward for the specified Action.
    /// </summary>
    /// <returns>
    /// True if the forward function was set.
    /// </returns>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        // A reset forward replaces both fallbacks in ResetAgent for that ID.
        switch (id)
        {
            case 15:
                ARFFindJobWaypoint = forward;
                break;
            case 30:
                ARFNavigate = forward;
                break;
            case 34:
                ARFSetNavigation = forward;
                break;
            case 36:
                ARFShouldDoJob = forward;
                break;
            case 42:
                ARFStartJob = forward;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Update the forwards for this Tree using reflection.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target is ignored. Each call pairs an action ID with the method-name suffix for
        // that action, and the three-argument overload handles the lookup.
        if (target != null)
        {
            ReflectForwards(target, 15, "FindJobWaypointAction");
            ReflectForwards(target, 30, "NavigateAction");
            ReflectForwards(target, 34, "SetNavigationAction");
            ReflectForwards(target, 36, "ShouldDoJobAction");
            ReflectForwards(target, 42, "StartJobAction");
        }
    }

    #region Action Trees

    /// <summary>
    /// The root sequence selects its child by idx0. Index order differs from method numbering: idx0
    /// 2 runs Tick4 (SetNavigation), 3 runs Tick5 (Navigate) and 4 runs Tick3 (StartJob).
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Tree sender)
    {
        // rst0 marks that Reset0 has work to do. Reset0 returns immediately while it is false.
        rst0 = true;
        SetActiveComponent(0);
        BehaveResult r;
        switch (idx0)
        {
            case 0:
                r = Tick1(sender);
                break;
            case 1:
                r = Tick2(sender);
                break;
            case 2:
                r = Tick4(sender);
                break;
            case 3:
                r = Tick5(sender);
                break;
            case 4:
                r = Tick3(sender);
                break;
            // An idx0 outside 0 to 4 resets the sequence and reports Success without ticking any
            // action.
            default:
                Reset0(sender);
                return BehaveResult.Success;
        }
        switch (r)
        {
            case BehaveResult.Success:
                // Success advances to the next child and recurses at once, so several children can
                // finish in one Tick. Example: all five succeed, Tick0 recurses with idx0 at 1, 2,
                // 3 and 4, the fifth success makes idx0 5, Reset0 runs, and Success is returned
                // with idx0 back at 0.
                if (++idx0 >= 5)
                {
                    Reset0(sender);
                    return BehaveResult.Success;
                }
                // After the check above idx0 is 1 to 4, so idx0 - 1 is 0 to 3 and every reachable
                // case continues with Tick0.
                switch (idx0 - 1)
                {
                    case 0:
                        return Tick0(sender);
                    case 1:
                        return Tick0(sender);
                    case 2:
                        return Tick0(sender);
                    case 3:
                        return Tick0(sender);
                    case 4:
                        return Tick0(sender);
                    default:
                        return BehaveResult.Running;
                } // switch
            // A failing child ends the sequence. Reset0 sets idx0 to 0 and resets any children
            // still marked, so the next Tick starts again at ShouldDoJob.
            case BehaveResult.Failure:
                Reset0(sender);
                return BehaveResult.Failure;
            // Running leaves idx0 unchanged, so the next Tick continues at the same child with its
            // init flag already cleared.
            default:
                return BehaveResult.Running;
        } // switch
    }
    private void Reset0(Tree sender)
    {
        // When rst0 is false, repeated resets, or a Reset before any Tick, skip all ResetAgent
        // calls.
        if (!rst0)
        {
            return;
        }
        idx0 = 0;
        // Each ResetN is guarded by its own flag, so only children ticked since their last reset
        // reach ResetAgent. A child that already finished has reset itself and is skipped here.
        Reset1(sender);
        Reset2(sender);
        Reset4(sender);
        Reset5(sender);
        Reset3(sender);
        rst0 = false;
    }

    private Behave.Runtime.BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        // init1 is true on the first tick and after each completion, and false while ShouldDoJob
        // keeps returning Running. c1p0 is passed as the float parameter.
        BehaveResult r1r0 = sender.TickAgent(36, init1, sender, string.Empty, c1p0);
        // Every TickN records its action ID on the sender after the call, here 36 for ShouldDoJob.
        sender.LastTickedAction = sender.LastTicked = 36;
        // Example: Running on one tick sets init1 false so the next tick skips init, and Success
        // then sets it true again for the next run.
        init1 = (r1r0 == BehaveResult.Running) ? false : true;
        switch (r1r0)
        {
            case BehaveResult.Success:
                // Resetting on completion calls ResetAgent right away and sets rst1 false, so a
                // later Reset0 does not reset the same action twice.
                Reset1(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset1(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        } // switch
    }
    /// <summary>
    /// This only acts if Tick1 ran since the last reset. It restores init1 and calls ResetAgent
    /// with the same ID and parameters used for the tick.
    /// </summary>
    private void Reset1(Tree sender)
    {
        if (!rst1)
        {
            return;
        }
        init1 = true;
        sender.ResetAgent(36, sender, string.Empty, c1p0);
        rst1 = false;
    }

    /// <summary>
    /// Second step of the sequence (idx0 1): FindJobWaypoint, ID 15, same pattern as Tick1 but with
    /// a zero float parameter.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        BehaveResult r2r0 = sender.TickAgent(15, init2, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 15;
        init2 = (r2r0 == BehaveResult.Running) ? false : true;
        switch (r2r0)
        {
            case BehaveResult.Success:
                Reset2(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset2(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        } // switch
    }
    /// <summary>
    /// Skipped unless Tick2 ran since the last reset, so FindJobWaypoint receives at most one
    /// ResetAgent per run.
    /// </summary>
    private void Reset2(Tree sender)
    {
        if (!rst2)
        {
            return;
        }
        init2 = true;
        sender.ResetAgent(15, sender, string.Empty, 0f);
        rst2 = false;
    }

    /// <summary>
    /// Last step of the sequence (idx0 4) despite its number: StartJob, ID 42. Its Success
    /// completes the whole tree.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        BehaveResult r3r0 = sender.TickAgent(42, init3, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 42;
        init3 = (r3r0 == BehaveResult.Running) ? false : true;
        switch (r3r0)
        {
            case BehaveResult.Success:
                Reset3(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset3(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        } // switch
    }
    /// <summary>
    /// Skipped unless Tick3 ran since the last reset. After a full run it has already been called
    /// from Tick3's Success branch.
    /// </summary>
    private void Reset3(Tree sender)
    {
        if (!rst3)
        {
            return;
        }
        init3 = true;
        sender.ResetAgent(42, sender, string.Empty, 0f);
        rst3 = false;
    }

    /// <summary>
    /// Third step of the sequence (idx0 2): SetNavigation, ID 34.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        BehaveResult r4r0 = sender.TickAgent(34, init4, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 34;
        init4 = (r4r0 == BehaveResult.Running) ? false : true;
        switch (r4r0)
        {
            case BehaveResult.Success:
                Reset4(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset4(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        } // switch
    }
    /// <summary>
    /// Skipped unless Tick4 ran since the last reset.
    /// </summary>
    private void Reset4(Tree sender)
    {
        if (!rst4)
        {
            return;
        }
        init4 = true;
        sender.ResetAgent(34, sender, string.Empty, 0f);
        rst4 = false;
    }

    /// <summary>
    /// Fourth step of the sequence (idx0 3): Navigate, ID 30. While it returns Running, later Ticks
    /// resume here.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        BehaveResult r5r0 = sender.TickAgent(30, init5, sender, string.Empty, 0f);
        sender.LastTickedAction = sender.LastTicked = 30;
        init5 = (r5r0 == BehaveResult.Running) ? false : true;
        switch (r5r0)
        {
            case BehaveResult.Success:
                Reset5(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Failure;
            default:
                return BehaveResult.Running;
        } // switch
    }
    /// <summary>
    /// Skipped unless Tick5 ran since the last reset, so a Reset that arrives while Navigate is
    /// Running resets Navigate once.
    /// </summary>
    private void Reset5(Tree sender)
    {
        if (!rst5)
        {
            return;
        }
        init5 = true;
        sender.ResetAgent(30, sender, string.Empty, 0f);
        rst5 = false;
    }

    #endregion // Action Trees

    #region Action Variables

    /// <summary>
    /// Each action has three forward slots: AIF holds the init forward, ATF the tick forward and
    /// ARF the reset forward, filled by SetInitForward, SetTickForward and SetResetForward. A null
    /// slot makes TickAgent or ResetAgent fall back to the typed or generic agent call.
    /// </summary>
    private Behave.Runtime.TickForward AIFFindJobWaypoint;
    private Behave.Runtime.TickForward ATFFindJobWaypoint;
    private Behave.Runtime.ResetForward ARFFindJobWaypoint;

    private Behave.Runtime.TickForward AIFNavigate;
    private Behave.Runtime.TickForward ATFNavigate;
    private Behave.Runtime.ResetForward ARFNavigate;

    private Behave.Runtime.TickForward AIFSetNavigation;
    private Behave.Runtime.TickForward ATFSetNavigation;
    private Behave.Runtime.ResetForward ARFSetNavigation;

    private Behave.Runtime.TickForward AIFShouldDoJob;
    private Behave.Runtime.TickForward ATFShouldDoJob;
    private Behave.Runtime.ResetForward ARFShouldDoJob;

    private Behave.Runtime.TickForward AIFStartJob;
    private Behave.Runtime.TickForward ATFStartJob;
    private Behave.Runtime.ResetForward ARFStartJob;

    #endregion // Action Variables
    
    #region Tree State

    /// <summary>
    /// Index, from 0 to 4, of the sequence child that runs on the next Tick0. Tick0 increments it,
    /// and only Reset0 sets it back to 0.
    /// </summary>
    private int idx0;

    /// <summary>
    /// rst0 belongs to the root and rst1 to rst5 to the Tick1 to Tick5 children. Each is true once
    /// its node has ticked and not yet been reset, and its reset method does nothing while it is
    /// false.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;

    #endregion // Tree State
}

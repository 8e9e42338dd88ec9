using System.Collections.Generic;
using System.Globalization;
using Behave.Runtime;

// The caller's side: the game subclasses the agents and hands them, with its collection, to the
// factory. These record the actions the trees ask them to run.

public class Collection : ICollection
{
}

public class RecordingAgent : BABrineriaBehaviorCollection_BP
{
	public readonly List<string> Ran = new List<string>();
	public readonly List<string> Resets = new List<string>();
	public readonly Dictionary<BLBrineriaBehaviorCollection.ActionType, BehaveResult> Results = new Dictionary<BLBrineriaBehaviorCollection.ActionType, BehaveResult>();

	public override BehaveResult Tick(Tree sender)
	{
		return Record(sender, Ran, Results);
	}

	public override void Reset(Tree sender)
	{
		Resets.Add(Name(sender));
	}

	/// <summary>
	/// One action of its own: what StartJob's Init answers.
	/// </summary>
	public BehaveResult StartJobInit = BehaveResult.Success;

	public override BehaveResult InitStartJobAction(Tree sender)
	{
		return StartJobInit;
	}

	public static string Name(Tree sender)
	{
		return ((BLBrineriaBehaviorCollection.ActionType)sender.ActiveID).ToString();
	}

	public static BehaveResult Record(Tree sender, List<string> ran, Dictionary<BLBrineriaBehaviorCollection.ActionType, BehaveResult> results)
	{
		ran.Add(Name(sender) + (sender.ActiveFloatParameter != 0 ? " " + sender.ActiveFloatParameter.ToString(CultureInfo.InvariantCulture) : ""));
		BehaveResult result;
		return results.TryGetValue((BLBrineriaBehaviorCollection.ActionType)sender.ActiveID, out result) ? result : BehaveResult.Success;
	}
}

public class RecordingFishingAgent : BABrineriaBehaviorCollection_Fishing
{
	public readonly List<string> Ran = new List<string>();
	public readonly List<string> Resets = new List<string>();
	public readonly Dictionary<BLBrineriaBehaviorCollection.ActionType, BehaveResult> Results = new Dictionary<BLBrineriaBehaviorCollection.ActionType, BehaveResult>();

	public override BehaveResult Tick(Tree sender)
	{
		return RecordingAgent.Record(sender, Ran, Results);
	}

	public override void Reset(Tree sender)
	{
		Resets.Add(RecordingAgent.Name(sender));
	}
}

/// <summary>
/// An agent of neither typed class: the trees bind its action methods by name.
/// </summary>
public class PlainAgent : IAgent
{
	public readonly List<string> Ran = new List<string>();

	public BehaveResult Tick(Tree sender)
	{
		Ran.Add(RecordingAgent.Name(sender));
		return BehaveResult.Success;
	}

	public void Reset(Tree sender)
	{
	}

	public BehaveResult TickShouldDoJobAction(Tree sender)
	{
		Ran.Add("own ShouldDoJob");
		return BehaveResult.Success;
	}

	private void ResetShouldDoJobAction(Tree sender)
	{
		Ran.Add("own reset ShouldDoJob");
	}

	private BehaveResult InitStartJobAction(Tree sender)
	{
		return BehaveResult.Failure;
	}
}

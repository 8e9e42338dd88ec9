/*
 * Runs one behaviour tree from the command line. The first argument picks the tree type, and each
 * later Action=Result argument goes into a shared table. The tree is built with the agent class
 * that fits the type and is ticked up to five times, printing each result. Both agent classes send
 * their Tick and Reset overrides to Run and Reset here, so the table decides each action's answer,
 * and unlisted actions answer Success.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Plays the game's part: makes an agent, builds the tree of the type given on the command line and
/// ticks it once a frame. Each Action=Result argument sets what that action answers; the rest
/// succeed.
/// </summary>
public class Program
{
	/// <summary>
	/// Filled by Main before the first tick and read by Run. A repeated action overwrites the
	/// earlier entry, so Move=Running Move=Success leaves Success.
	/// </summary>
	private static readonly Dictionary<BLBrineriaBehaviorCollection.ActionType, BehaveResult> results = new Dictionary<BLBrineriaBehaviorCollection.ActionType, BehaveResult>();

	public static int Main(string[] args)
	{
		BLBrineriaBehaviorCollection.TreeType type;
		// Enum.TryParse also accepts a numeric string such as 99, which can give a type with no
		// tree; that case is caught further down.
		if (args.Length == 0 || !Enum.TryParse(args[0], out type))
			return Usage();
		for (int i = 1; i < args.Length; i++)
		{
			// An argument with no '=' or with more than one gives a length other than 2, and usage
			// is printed.
			string[] pair = args[i].Split('=');
			BLBrineriaBehaviorCollection.ActionType action;
			BehaveResult result;
			if (pair.Length != 2 || !Enum.TryParse(pair[0], out action) || !Enum.TryParse(pair[1], out result))
				return Usage();
			results[action] = result;
		}

		IAgent agent;
		Tree tree;
		// Only the fishing type gets the fishing agent class; every other type gets the BP agent
		// class.
		if (type == BLBrineriaBehaviorCollection.TreeType.fishing)
		{
			FishingAgent fishingAgent = new FishingAgent();
			agent = fishingAgent;
			tree = BLBrineriaBehaviorCollection.InstantiateTree(type, fishingAgent);
		}
		else
		{
			Agent bpAgent = new Agent();
			agent = bpAgent;
			tree = BLBrineriaBehaviorCollection.InstantiateTree(type, bpAgent);
		}
		// The factory gives null for values it has no tree for, for example a numeric argument.
		if (tree == null)
		{
			Console.WriteLine("There is no tree for the type " + type + ".");
			return 1;
		}

		// A tree still Running after frame 5 is left unfinished, and the exit code is still 0.
		for (int frame = 1; frame <= 5; frame++)
		{
			BehaveResult result = tree.Tick(agent, tree, null);
			Console.WriteLine("frame " + frame + ": " + tree.Name + " " + result);
			if (result != BehaveResult.Running)
				break;
		}
		return 0;
	}

	private static int Usage()
	{
		Console.WriteLine("usage: example <" + string.Join("|", Enum.GetNames(typeof(BLBrineriaBehaviorCollection.TreeType))) + "> [Action=Success|Failure|Running ...]");
		return 2;
	}

	/// <summary>
	/// ActiveID names the active action. The float parameter is printed only when it is nonzero, so
	/// 0 looks the same as no parameter.
	/// </summary>
	public static BehaveResult Run(Tree sender)
	{
		BLBrineriaBehaviorCollection.ActionType action = (BLBrineriaBehaviorCollection.ActionType)sender.ActiveID;
		Console.WriteLine("  " + action + (sender.ActiveFloatParameter != 0 ? " " + sender.ActiveFloatParameter : ""));
		BehaveResult result;
		return results.TryGetValue(action, out result) ? result : BehaveResult.Success;
	}

	public static void Reset(Tree sender)
	{
		Console.WriteLine("  reset " + (BLBrineriaBehaviorCollection.ActionType)sender.ActiveID);
	}
}

public class Agent : BABrineriaBehaviorCollection_BP
{
	public override BehaveResult Tick(Tree sender)
	{
		return Program.Run(sender);
	}

	public override void Reset(Tree sender)
	{
		Program.Reset(sender);
	}
}

public class FishingAgent : BABrineriaBehaviorCollection_Fishing
{
	public override BehaveResult Tick(Tree sender)
	{
		return Program.Run(sender);
	}

	public override void Reset(Tree sender)
	{
		Program.Reset(sender);
	}
}

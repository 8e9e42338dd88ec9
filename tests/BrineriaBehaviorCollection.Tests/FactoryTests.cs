/*
 * Checks InstantiateTree from the caller's side: the tree each type yields, null for values with
 * no tree, and a passed collection ending up as ActiveCollection. Each check is repeated for the
 * BP-typed agent, the fishing-typed agent and an agent that only implements IAgent, so every type
 * must work with all three.
 */
using System.Collections.Generic;
using Behave.Runtime;
using Xunit;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class FactoryTests
{
	/// <summary>
	/// The expected Name of each type's tree. A new tree type needs an entry here for the first
	/// test to cover it.
	/// </summary>
	private static readonly Dictionary<TreeType, string> names = new Dictionary<TreeType, string>
	{
		{ TreeType.profwanderer, "profwanderer" },
		{ TreeType.job, "job" },
		{ TreeType.fishing, "fishing" },
		{ TreeType.wanderer, "wanderer" },
		{ TreeType.wanderermecanim, "wanderermecanim" },
	};

	[Fact]
	public void EachTypeGivesItsTreeForEveryAgentAndOtherValuesGiveNull()
	{
		foreach (KeyValuePair<TreeType, string> pair in names)
		{
			Assert.Equal(pair.Value, BLBrineriaBehaviorCollection.InstantiateTree(pair.Key, new RecordingAgent()).Name);
			Assert.Equal(pair.Value, BLBrineriaBehaviorCollection.InstantiateTree(pair.Key, new RecordingFishingAgent()).Name);
			Assert.Equal(pair.Value, BLBrineriaBehaviorCollection.InstantiateTree(pair.Key, new PlainAgent()).Name);
		}
		// Unknown, the zero value and 99 must each give null rather than throw, for all three
		// agent kinds.
		foreach (TreeType type in new[] { TreeType.Unknown, (TreeType)0, (TreeType)99 })
		{
			Assert.Null(BLBrineriaBehaviorCollection.InstantiateTree(type, new RecordingAgent()));
			Assert.Null(BLBrineriaBehaviorCollection.InstantiateTree(type, new RecordingFishingAgent()));
			Assert.Null(BLBrineriaBehaviorCollection.InstantiateTree(type, new PlainAgent()));
		}
	}

	[Fact]
	public void ACollectionPassedInIsTheTreesActiveCollection()
	{
		Collection collection = new Collection();
		Assert.Same(collection, BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, new RecordingAgent(), collection).ActiveCollection);
		Assert.Same(collection, BLBrineriaBehaviorCollection.InstantiateTree(TreeType.fishing, new RecordingFishingAgent(), collection).ActiveCollection);
		Assert.Same(collection, BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderer, new PlainAgent(), collection).ActiveCollection);
	}

	[Fact]
	public void TypedAgentsHandTheCollectionOnForTypesTheyDoNotBuild()
	{
		// Each typed agent is paired with another class's type (BP agent with wanderer, fishing
		// agent with job), and the same collection object is still expected.
		Collection collection = new Collection();
		Assert.Same(collection, BLBrineriaBehaviorCollection.InstantiateTree(TreeType.wanderer, new RecordingAgent(), collection).ActiveCollection);
		Assert.Same(collection, BLBrineriaBehaviorCollection.InstantiateTree(TreeType.job, new RecordingFishingAgent(), collection).ActiveCollection);
	}
}

/*
 * Calls TickAgent and ResetAgent with id 99, which no tree holds, on each of the five tree types.
 * Console.Error is swapped for a StringWriter so the test can see exactly one error line per tree,
 * all from TickAgent, which fails. ResetAgent logs nothing.
 */
using System;
using System.IO;
using System.Linq;
using Behave.Runtime;
using Xunit;
using TreeType = BLBrineriaBehaviorCollection.TreeType;

public class InvalidIdTests
{
	[Fact]
	public void TickAgentLogsAnIdTheTreeLacksAndFailsWhileResetAgentIgnoresIt()
	{
		TextWriter error = Console.Error;
		StringWriter log = new StringWriter();
		Console.SetError(log);
		try
		{
			foreach (TreeType type in new[] { TreeType.profwanderer, TreeType.job, TreeType.fishing, TreeType.wanderer, TreeType.wanderermecanim })
			{
				Tree tree = BLBrineriaBehaviorCollection.InstantiateTree(type, new PlainAgent());
				Assert.Equal(BehaveResult.Failure, tree.TickAgent(99, true, tree, string.Empty, 0));
				tree.ResetAgent(99, tree, string.Empty, 0);
			}
		}
		finally
		{
			Console.SetError(error);
		}
		Assert.Equal(string.Concat(Enumerable.Repeat("Tree evaluation error: Invalid ID: 99" + Environment.NewLine, 5)), log.ToString());
	}
}

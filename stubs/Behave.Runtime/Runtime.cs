// Stands in for the outside behaviour-tree runtime Behave.Runtime: the result, delegate and agent
// types, the clock and the error log that the trees in src/ use.
using System;
using System.Diagnostics;

namespace Behave.Runtime
{
	public enum BehaveResult
	{
		Running,
		Success,
		Failure
	}

	public delegate BehaveResult TickForward(Tree sender);

	public delegate void ResetForward(Tree sender);

	public interface IAgent
	{
		BehaveResult Tick(Tree sender);
		void Reset(Tree sender);
	}

	public interface ICollection
	{
	}

	public static class Core
	{
		internal static readonly Stopwatch Clock = new Stopwatch();

		/// <summary>
		/// Starts the runtime's clock on the first call; later calls leave it running.
		/// </summary>
		public static void Init()
		{
			Clock.Start();
		}
	}

	public static class Resources
	{
		/// <summary>
		/// Seconds since Core.Init started the clock.
		/// </summary>
		public static float Time
		{
			get { return (float)Core.Clock.Elapsed.TotalSeconds; }
		}

		public static void LogError(string message)
		{
			Console.Error.WriteLine(message);
		}
	}
}

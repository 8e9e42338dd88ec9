// Stands in for the outside behaviour-tree runtime Behave.Runtime: the base class of every tree,
// holding the state the trees write and binding an agent's action methods by name.
using System;

namespace Behave.Runtime
{
	public abstract class Tree
	{
		public ICollection ActiveCollection;
		public int ActiveContext;
		public int ActiveID;
		public int ActiveComponent;
		public int LastTicked;
		public int LastTickedAction;
		public int LastTickedDecorator;
		public Tree ActiveReferenceTree;
		public IAgent ActiveAgent;
		public object ActiveData;
		public string ActiveStringParameter;
		public float ActiveFloatParameter;
		public float LastTickTime;
		public bool TickInit;
		public bool TickActive;
		public bool ResetRequest;

		public abstract Type LibraryActions { get; }
		public abstract string Name { get; }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
		public abstract void Reset(IAgent agent, Tree sender, object data);
		public abstract BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter);
		public abstract void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter);
		public abstract bool SetInitForward(int id, TickForward forward);
		public abstract bool SetTickForward(int id, TickForward forward);
		public abstract bool SetResetForward(int id, ResetForward forward);
		public abstract void ReflectForwards(object target);

		protected void Init(IAgent agent)
		{
			// Nothing in the project reads anything this could keep, so it keeps nothing.
		}

		/// <summary>
		/// Binds the target's Init, Tick and Reset methods for the action name, public or not, to the
		/// forwards of that id. A method that is missing leaves that forward unset.
		/// </summary>
		protected void ReflectForwards(object target, int id, string name)
		{
			TickForward init = (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, "Init" + name, false, false);
			TickForward tick = (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, "Tick" + name, false, false);
			ResetForward reset = (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, "Reset" + name, false, false);
			if (init != null)
				SetInitForward(id, init);
			if (tick != null)
				SetTickForward(id, tick);
			if (reset != null)
				SetResetForward(id, reset);
		}
	}
}

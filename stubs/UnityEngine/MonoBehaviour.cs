// Stand-in for the Unity engine: MonoBehaviour with coroutines and Invoke, run by Engine's frame loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal class Life
		{
			public bool awoken;
			public bool started;
			public readonly List<Coroutine> routines = new List<Coroutine>();
			public readonly List<Engine.Timer> invokes = new List<Engine.Timer>();
		}

		internal Life life = new Life();

		/// <summary>
		/// On an inactive object this stub still adds the coroutine, and Step marks it done at once
		/// with nothing logged. Unity logs an error that the coroutine couldn't be started because
		/// the game object is inactive.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine(routine, this);
			life.routines.Add(c);
			c.Step();
			return c;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine((IEnumerator)Engine.FindMethod(GetType(), methodName, null).Invoke(this, null));
		}

		public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1); }

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			life.invokes.Add(new Engine.Timer { method = methodName, due = Time.time + time, repeat = repeatRate });
		}

	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>A running coroutine: a stack of enumerators, stepped once a frame when its wait is over.</summary>
	public class Coroutine : YieldInstruction
	{
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		readonly MonoBehaviour owner;
		internal bool done;
		float wakeAt;
		Coroutine waitingFor;

		internal Coroutine(IEnumerator routine, MonoBehaviour owner)
		{
			stack.Push(routine);
			this.owner = owner;
		}

		internal void Tick()
		{
			if (done || Time.time < wakeAt || (waitingFor != null && !waitingFor.done)) return;
			Step();
		}

		internal void Step()
		{
			waitingFor = null;
			while (!done)
			{
				if (owner.destroyed || !owner.gameObject.activeInHierarchy) { done = true; return; }
				IEnumerator top = stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogError(Engine.Describe(e));
					done = true;
					return;
				}
				if (!more)
				{
					stack.Pop();
					if (stack.Count == 0) done = true;
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) { stack.Push(nested); continue; }
				if (y is WaitForSeconds w) wakeAt = Time.time + w.seconds;
				else if (y is Coroutine c) waitingFor = c;
				return;
			}
		}
	}
}

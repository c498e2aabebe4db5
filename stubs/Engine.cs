// Stand-in for the Unity engine's player loop: Start and Update on each live script, coroutines
// and scene loads, on a simulated clock of 50 frames a second. The host drives it and builds each
// scene that the scripts load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		private class Coroutine
		{
			public MonoBehaviour Owner;
			public string Name;
			public IEnumerator Steps;
			public double Wake;
			public int Frame;
		}

		private const int FramesPerSecond = 50;
		private static readonly List<Coroutine> coroutines = new List<Coroutine>();
		private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		private static int frame;

		internal static string PendingLevel;

		/// <summary>Called with the scene's name after a load has dropped the old scene's objects.</summary>
		public static Action<string> SceneLoaded;

		/// <summary>Simulated seconds since the start.</summary>
		public static double Time { get { return (double)frame / FramesPerSecond; } }

		/// <summary>Drops every object, coroutine, scene and saved pref, and sets the clock to 0.</summary>
		public static void Reset()
		{
			GameObject.Live.Clear();
			coroutines.Clear();
			started.Clear();
			frame = 0;
			PendingLevel = null;
			Application.loadedLevelName = null;
			PlayerPrefs.DeleteAll();
		}

		public static void Run(double seconds)
		{
			double end = Time + seconds;
			while (Time < end) Frame();
		}

		public static void Frame()
		{
			frame++;
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject obj in GameObject.Live.ToArray())
			{
				foreach (Component component in obj.Components)
				{
					MonoBehaviour script = component as MonoBehaviour;
					if (script != null && script.enabled) scripts.Add(script);
				}
			}
			foreach (MonoBehaviour script in scripts)
			{
				if (started.Add(script)) Call(script, "Start");
			}
			foreach (MonoBehaviour script in scripts)
			{
				Call(script, "Update");
			}
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				if (coroutines.Contains(coroutine) && coroutine.Frame < frame && Time >= coroutine.Wake) Step(coroutine);
			}
			if (PendingLevel != null)
			{
				string level = PendingLevel;
				PendingLevel = null;
				GameObject.Live.Clear();
				coroutines.Clear();
				Application.loadedLevelName = level;
				if (SceneLoaded != null) SceneLoaded(level);
			}
		}

		internal static MethodInfo FindMethod(object target, string name)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null) return method;
			}
			return null;
		}

		internal static void Call(MonoBehaviour script, string name)
		{
			MethodInfo method = FindMethod(script, name);
			if (method != null) method.Invoke(script, null);
		}

		internal static void StartCoroutine(MonoBehaviour owner, string name)
		{
			IEnumerator steps = (IEnumerator)FindMethod(owner, name).Invoke(owner, null);
			Step(new Coroutine { Owner = owner, Name = name, Steps = steps });
		}

		internal static void StopCoroutine(MonoBehaviour owner, string name)
		{
			coroutines.RemoveAll(coroutine => coroutine.Owner == owner && coroutine.Name == name);
		}

		private static void Step(Coroutine coroutine)
		{
			coroutines.Remove(coroutine);
			if (!coroutine.Steps.MoveNext()) return;
			WaitForSeconds wait = coroutine.Steps.Current as WaitForSeconds;
			coroutine.Wake = Time + (wait != null ? wait.Seconds : 0);
			coroutine.Frame = frame;
			coroutines.Add(coroutine);
		}
	}
}

// Stand-in for the Unity engine: the frame loop (not a Unity API) that the host and tests step, with
// Time, scene loading and Resources, so the game's scripts run as the engine would run them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Length of one frame in unscaled seconds; one frame holds one fixed step at timeScale 1.</summary>
		public const float FrameTime = 0.02f;

		internal class Timer
		{
			public string method;
			public float due;
			public float repeat;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static float fixedClock;
		static int pendingScene = -1;

		/// <summary>Empties the world: every object, timer, PlayerPrefs and Resources entry, and resets time.</summary>
		public static void Reset()
		{
			objects.Clear();
			destroyQueue.Clear();
			pendingScene = -1;
			fixedClock = 0;
			Time.timeScale = 1;
			Time.time = Time.timeSinceLevelLoad = 0;
			PlayerPrefs.DeleteAll();
			Resources.registry.Clear();
			SceneManager.active = new Scene(0);
			SceneManager.sceneLoaded = null;
		}

		/// <summary>
		/// Takes a hierarchy out of the world so that it serves only as a prefab to clone, as a prefab
		/// asset does. Build it with its root inactive so that no Awake runs; the root comes back active.
		/// </summary>
		public static GameObject Prefab(GameObject g)
		{
			foreach (Transform t in g.GetComponentsInChildren<Transform>()) objects.Remove(t.gameObject);
			g.isActive = true;
			return g;
		}

		/// <summary>Runs the given number of frames.</summary>
		public static void Run(int frames)
		{
			for (int i = 0; i < frames; i++) Frame();
		}

		/// <summary>One frame: Start, fixed steps, Update, timers and coroutines, LateUpdate, OnGUI, then destroys and scene loads.</summary>
		public static void Frame()
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.timeSinceLevelLoad += Time.deltaTime;
			foreach (MonoBehaviour m in Live()) if (!m.life.started) Begin(m);
			fixedClock += Time.deltaTime;
			while (Time.timeScale > 0 && fixedClock >= Time.fixedDeltaTime - 1e-5f)
			{
				fixedClock -= Time.fixedDeltaTime;
				float dt = Time.deltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				foreach (MonoBehaviour m in Live()) if (m.life.started) Call(m, "FixedUpdate");
				Time.deltaTime = dt;
			}
			foreach (MonoBehaviour m in Live()) if (m.life.started) Call(m, "Update");
			// As in Unity, invokes and coroutines go on while a script is disabled, but not while its object is inactive.
			foreach (MonoBehaviour m in Live(true))
			{
				foreach (Timer t in m.life.invokes.Where(t => Time.time >= t.due).ToArray())
				{
					if (t.repeat > 0) t.due += t.repeat;
					else m.life.invokes.Remove(t);
					if (!m.destroyed) m.gameObject.Receive(t.method, null);
				}
				foreach (Coroutine c in m.life.routines.ToArray()) c.Tick();
				m.life.routines.RemoveAll(c => c.done);
			}
			foreach (MonoBehaviour m in Live()) if (m.life.started) Call(m, "LateUpdate");
			foreach (MonoBehaviour m in Live()) if (m.life.started) Call(m, "OnGUI");
			EndOfFrame();
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				Object o = destroyQueue[0];
				destroyQueue.RemoveAt(0);
				DestroyNow(o);
			}
			if (pendingScene < 0) return;
			int index = pendingScene;
			pendingScene = -1;
			foreach (GameObject g in objects.ToArray()) if (!g.destroyed && g.transform.parent == null) DestroyNow(g);
			Time.timeSinceLevelLoad = 0;
			SceneManager.active = new Scene(index);
			SceneManager.sceneLoaded?.Invoke(SceneManager.active, LoadSceneMode.Single);
		}

		/// <summary>An exception in one line: what it was and where in the scripts it was thrown.</summary>
		internal static string Describe(Exception e)
		{
			var frame = new System.Diagnostics.StackTrace(e, true).GetFrames().FirstOrDefault(f => f.GetFileName() != null && !f.GetFileName().Contains("stubs"));
			string where = frame == null ? "" : " at " + frame.GetMethod().DeclaringType?.Name + "." + frame.GetMethod().Name + " (" + System.IO.Path.GetFileName(frame.GetFileName()) + ":" + frame.GetFileLineNumber() + ")";
			return e.GetType().Name + ": " + e.Message + where;
		}

		internal static void LoadScene(int index) { pendingScene = index; }

		static IEnumerable<MonoBehaviour> Live(bool disabledToo = false)
		{
			return objects.ToArray().Where(g => g.activeInHierarchy)
				.SelectMany(g => g.components.ToArray()).OfType<MonoBehaviour>().Where(m => (disabledToo || m.enabled) && !m.destroyed);
		}

		static void Begin(MonoBehaviour m)
		{
			m.life.started = true;
			MethodInfo start = FindMethod(m.GetType(), "Start", null);
			if (start == null) return;
			object result = Invoke(start, m, null);
			if (result is System.Collections.IEnumerator routine) m.StartCoroutine(routine);
		}

		/// <summary>Calls a script's method; an exception is logged and the frame goes on, as in Unity.</summary>
		internal static object Invoke(MethodInfo method, object target, object[] args)
		{
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(Describe(e.InnerException));
				return null;
			}
		}

		internal static void Awaken(MonoBehaviour m)
		{
			if (m.life.awoken || !objects.Contains(m.gameObject)) return;
			m.life.awoken = true;
			Call(m, "Awake");
		}

		internal static void Activated(GameObject g)
		{
			foreach (MonoBehaviour m in g.GetComponentsInChildren<MonoBehaviour>()) if (m.gameObject.activeInHierarchy) Awaken(m);
		}

		internal static void Deactivated(GameObject g)
		{
			foreach (MonoBehaviour m in g.GetComponentsInChildren<MonoBehaviour>())
			{
				m.life.routines.Clear();
				if (m.enabled && m.life.awoken) Call(m, "OnDisable");
			}
		}

		internal static void DestroyNow(Object o)
		{
			if (o == null) return;
			if (o is Component c)
			{
				o.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			if (!(o is GameObject g))
			{
				o.destroyed = true;
				return;
			}
			if (g.activeInHierarchy) Deactivated(g);
			foreach (Transform child in g.transform.children.ToArray()) DestroyNow(child.gameObject);
			g.transform.parentTransform?.children.Remove(g.transform);
			g.destroyed = true;
			foreach (Component k in g.components) k.destroyed = true;
			objects.Remove(g);
		}

		internal static void Call(MonoBehaviour m, string message)
		{
			MethodInfo method = FindMethod(m.GetType(), message, null);
			if (method != null && method.GetParameters().Length == 0) Invoke(method, m, null);
		}

		static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();

		/// <summary>The public or private method of that name, preferring the form that takes the argument when one is given.</summary>
		internal static MethodInfo FindMethod(Type type, string name, object value)
		{
			var key = (type, name, value != null);
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				MethodInfo[] candidates = t.GetMethods(flags | BindingFlags.DeclaredOnly).Where(mi => mi.Name == name).ToArray();
				found = candidates.FirstOrDefault(mi => mi.GetParameters().Length == (value != null ? 1 : 0))
					?? candidates.FirstOrDefault(mi => mi.GetParameters().Length <= 1);
			}
			return methods[key] = found;
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1;
		public static float time;
		public static float timeSinceLevelLoad;
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> registry = new Dictionary<string, Object>();

		/// <summary>Stand-in only: makes an object loadable under that path.</summary>
		public static void Register(string path, Object asset)
		{
			if (asset is GameObject g) Engine.Prefab(g);
			registry[path] = asset;
		}

		public static Object Load(string path) { return registry.TryGetValue(path, out Object o) ? o : null; }

		public static T Load<T>(string path) where T : Object { return Load(path) as T; }

		/// <summary>Nothing is loaded here that could be unloaded.</summary>
		public static void UnloadUnusedAssets() { }
	}
}

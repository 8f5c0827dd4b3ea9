// Stand-in for the Unity player loop: the scene's objects, messages sent by name, frames,
// coroutines, end-of-frame destruction and scene loading through the build list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>Runs the game as a Unity player does; play/ and the tests drive it frame by frame.</summary>
	public static class Engine
	{
		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public object wait;
			public double until;
			public int frame;
			public bool stopped;
		}

		/// <summary>The length of a frame in unscaled seconds.</summary>
		public const float FrameTime = 0.02f;
		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<GameObject> doomed = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static List<MonoBehaviour> behaviours;
		static bool building;
		internal static int pendingLevel = -1;

		public static int frameCount { get; private set; }
		/// <summary>How many levels have been loaded.</summary>
		public static int loads { get; private set; }
		/// <summary>Every object of the loaded scene, active or not, in the order it was made.</summary>
		public static IReadOnlyList<GameObject> objects => scene;

		internal static IEnumerable<GameObject> Live() => scene.Where(g => g.activeInHierarchy);

		static IEnumerable<GameObject> Tree(GameObject go) => new[] { go }.Concat(go.transform.children.SelectMany(c => Tree(c.gameObject)));

		internal static void Add(GameObject go)
		{
			go.inScene = true;
			scene.Add(go);
			behaviours = null;
		}

		/// <summary>Takes an object and its children out of the scene, as a prefab that Instantiate copies.</summary>
		public static GameObject Asset(GameObject go)
		{
			foreach (var g in Tree(go))
			{
				g.inScene = false;
				scene.Remove(g);
			}
			behaviours = null;
			return go;
		}

		internal static void ComponentAdded(Component c)
		{
			behaviours = null;
			if (c is MonoBehaviour b) Wake(b);
		}

		/// <summary>Awake once, then OnEnable, for a behaviour whose object is active in the scene.</summary>
		internal static void Wake(MonoBehaviour b)
		{
			if (building || !b.gameObject.inScene || !b.gameObject.activeInHierarchy) return;
			if (!b.awoken)
			{
				b.awoken = true;
				Send(b, "Awake", out _);
			}
			if (b.enabled && !b.onEnableCalled && b.gameObject.activeInHierarchy)
			{
				b.onEnableCalled = true;
				Send(b, "OnEnable", out _);
			}
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (var g in Tree(go).ToList())
				foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
				{
					if (nowActive) Wake(b);
					else
					{
						b.onEnableCalled = false;
						StopCoroutines(b);
					}
				}
		}

		internal static void Destroy(GameObject go)
		{
			if (!doomed.Contains(go)) doomed.Add(go);
		}

		internal static GameObject Instantiate(GameObject original)
		{
			GameObject copy = Copy(original, null);
			copy.name = original.name + "(Clone)";
			foreach (var g in Tree(copy).ToList())
				foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
					Wake(b);
			return copy;
		}

		static GameObject Copy(GameObject original, Transform parent)
		{
			var go = new GameObject(original.name) { tag = original.tag, activeSelf = original.activeSelf };
			go.transform.parent = parent;
			go.transform.position = original.transform.position;
			go.transform.forward = original.transform.forward;
			go.transform.up = original.transform.up;
			foreach (var c in original.components.Where(c => !(c is Transform)))
				go.components.Add(c.CopyTo(go));
			foreach (var child in original.transform.children.ToList())
				Copy(child.gameObject, go.transform);
			return go;
		}

		/// <summary>
		/// Calls the named method, public or private, of the behaviour, as Unity sends a message; an
		/// exception is logged, as Unity logs it, and the game goes on. False when it has no such method.
		/// </summary>
		internal static bool Send(MonoBehaviour b, string name, out object result, params object[] args)
		{
			result = null;
			var key = (b.GetType(), name, args.Length);
			if (!methods.TryGetValue(key, out MethodInfo method))
			{
				for (Type t = b.GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
						.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
				methods[key] = method;
			}
			if (method == null) return false;
			try
			{
				result = method.Invoke(b, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}

		internal static void Trigger(GameObject go, Collider other)
		{
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
				Send(b, "OnTriggerEnter", out _, other);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
		{
			if (steps == null) return;
			var r = new Routine { owner = owner, steps = steps };
			routines.Add(r);
			Step(r);
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (var r in routines.Where(r => r.owner == owner)) r.stopped = true;
			routines.RemoveAll(r => r.owner == owner);
		}

		static void Step(Routine r)
		{
			bool more;
			try
			{
				more = r.steps.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				r.stopped = true;
				routines.Remove(r);
				return;
			}
			r.wait = r.steps.Current;
			r.frame = frameCount;
			if (r.wait is WaitForSeconds w) r.until = Time.now + w.seconds;
		}

		static void Resume(bool endOfFrame)
		{
			foreach (var r in routines.ToArray())
			{
				if (r.stopped) continue;
				bool ready = endOfFrame ? r.wait is WaitForEndOfFrame
					: r.wait is WaitForSeconds ? Time.now >= r.until - 1e-4
					: !(r.wait is WaitForEndOfFrame) && r.frame < frameCount;
				if (ready) Step(r);
			}
		}

		static List<MonoBehaviour> Behaviours() => behaviours ??= scene.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		static void RunStarts()
		{
			foreach (var b in Behaviours())
				if (!b.started && b.awoken && b.gameObject.inScene && b.isActiveAndEnabled)
				{
					b.started = true;
					Send(b, "Start", out object result);
					StartCoroutine(b, result as IEnumerator);
				}
		}

		static void Broadcast(string message)
		{
			foreach (var b in Behaviours())
				if (b.started && b.gameObject.inScene && b.isActiveAndEnabled) Send(b, message, out _);
		}

		/// <summary>
		/// One frame: Start where due, FixedUpdate and a physics step while time runs, Update,
		/// coroutines, OnGUI, end-of-frame coroutines, destroyed objects removed, then a level load
		/// asked for during the frame.
		/// </summary>
		public static void Frame()
		{
			frameCount++;
			Input.BeginFrame();
			Time.now += Time.deltaTime;
			RunStarts();
			if (Time.timeScale > 0)
			{
				Broadcast("FixedUpdate");
				Physics.Step(Time.deltaTime);
			}
			RunStarts();
			Broadcast("Update");
			Resume(false);
			Broadcast("OnGUI");
			Resume(true);
			foreach (var go in doomed.ToList())
			{
				go.transform.parent = null;
				foreach (var g in Tree(go).ToList())
				{
					g.destroyed = true;
					g.inScene = false;
					scene.Remove(g);
					foreach (var b in g.components.OfType<MonoBehaviour>()) StopCoroutines(b);
				}
				behaviours = null;
			}
			doomed.Clear();
			Input.EndFrame();
			if (pendingLevel >= 0) LoadPendingLevel();
		}

		/// <summary>Runs frames for that many seconds of frames (50 a second).</summary>
		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Frame();
		}

		/// <summary>
		/// Loads the level asked for: every object of the scene goes, the scene's builder makes the
		/// new objects and wires them, and only then Awake and OnEnable run for the active ones.
		/// </summary>
		public static void LoadPendingLevel()
		{
			int index = pendingLevel;
			pendingLevel = -1;
			if (index < 0) return;
			foreach (var g in scene)
			{
				g.destroyed = true;
				g.inScene = false;
			}
			scene.Clear();
			doomed.Clear();
			routines.Clear();
			Physics.Clear();
			behaviours = null;
			loads++;
			Application.loadedLevel = index;
			Application.loadedLevelName = SceneManager.buildList[index].name;
			building = true;
			try
			{
				SceneManager.buildList[index].build();
			}
			finally
			{
				building = false;
			}
			foreach (var g in scene.ToList())
				if (g.activeInHierarchy)
					foreach (var b in g.components.OfType<MonoBehaviour>().ToList()) Wake(b);
		}
	}
}

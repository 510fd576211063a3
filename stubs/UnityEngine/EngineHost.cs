// Stand-in for the Unity engine (not Unity itself): the player loop. A host (the example, the tests)
// sets SceneBuilder, loads a scene and calls RunFrames; the loop calls Start, Update, coroutines,
// Invoke and delayed Destroy, and replaces the scene at the end of the frame after Application.LoadLevel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		public const float FrameTime = 1f / 30f;
		public static Action<string> SceneBuilder;
		/// <summary>The exceptions that scripts threw; as in the player, each is logged and the frame goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception> ();
		public static string SceneName { get; private set; }

		internal static readonly List<GameObject> roots = new List<GameObject> ();
		internal static readonly List<Behaviour> behaviours = new List<Behaviour> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly List<(float at, Action act)> timers = new List<(float, Action)> ();
		static string pendingScene;

		internal class Routine
		{
			public MonoBehaviour owner;
			public Stack<IEnumerator> stack = new Stack<IEnumerator> ();
			public string name;
			public object wait;
			public bool done;
		}

		/// <summary>Every object in the world, active or not, for a host to look through.</summary>
		public static IEnumerable<GameObject> Objects { get { return AllObjects (); } }
		public static IReadOnlyList<Component> ComponentsOf (GameObject go) { return go.components; }
		/// <summary>Calls a script's method by name, as a button, a tap or the physics would; false when it has none.</summary>
		public static bool Call (Component script, string method, object value = null) { return script.Call (method, value); }

		internal static IEnumerable<GameObject> AllObjects ()
		{
			foreach (GameObject root in roots.ToArray ())
				foreach (GameObject go in Tree (root))
					yield return go;
		}
		static IEnumerable<GameObject> Tree (GameObject go)
		{
			yield return go;
			foreach (Transform child in go.transform.children.ToArray ())
				foreach (GameObject g in Tree (child.gameObject))
					yield return g;
		}

		internal static MethodInfo FindMethod (Type type, string name)
		{
			for (Type t = type; t != null && t != typeof (MonoBehaviour); t = t.BaseType) {
				MethodInfo m = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (x => x.Name == name && x.GetParameters ().Length <= 1);
				if (m != null)
					return m;
			}
			return null;
		}

		/// <summary>Empties the world and loads the named scene through SceneBuilder.</summary>
		public static void LoadScene (string name)
		{
			foreach (GameObject go in roots.ToArray ())
				if (!go.keep)
					go.DestroyNow ();
			behaviours.RemoveAll (b => b.destroyed);
			routines.RemoveAll (r => r.owner.destroyed);
			SceneName = name;
			Time.timeScale = 1;
			SceneBuilder?.Invoke (name);
		}
		/// <summary>Starts a newly loaded scene: its roots become active together, so that every
		/// object can be found from the first Awake on; then each wakes in turn.</summary>
		public static void Activate (IList<GameObject> sceneRoots)
		{
			foreach (GameObject go in sceneRoots)
				go.active = true;
			foreach (GameObject go in sceneRoots)
				go.WakeTree ();
		}

		/// <summary>Takes an inactive, unstarted object out of the world as a prefab: it never runs and
		/// is found by no search, and Instantiate makes active, running copies of it.</summary>
		public static void MakePrefab (GameObject go)
		{
			roots.Remove (go);
			go.active = true;
		}

		internal static void RequestScene (string name) { pendingScene = name; }

		/// <summary>Forgets every object, timer and routine, as a new start of the player does.</summary>
		public static void Reset ()
		{
			foreach (GameObject go in roots.ToArray ())
				go.DestroyNow ();
			roots.Clear ();
			behaviours.Clear ();
			routines.Clear ();
			timers.Clear ();
			Errors.Clear ();
			AudioSource.Played.Clear ();
			pendingScene = null;
			Time.time = 0;
			Time.timeScale = 1;
			Input.mousePosition = Vector3.zero;
		}

		public static void RunFrames (int count)
		{
			for (int i = 0; i < count; i++)
				Frame ();
		}
		public static void RunSeconds (float seconds) { RunFrames ((int)Math.Ceiling (seconds / FrameTime)); }

		static void Frame ()
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (Behaviour b in behaviours.ToArray ())
				if (!b.started && !b.destroyed && b.isActiveAndEnabled) {
					b.started = true;
					b.CallIfPresent ("Start");
				}
			foreach (Behaviour b in behaviours.ToArray ())
				if (b.started && !b.destroyed && b.isActiveAndEnabled)
					b.CallIfPresent ("Update");
			foreach (var t in timers.Where (t => t.at <= Time.time).ToList ()) {
				timers.Remove (t);
				Guard (t.act);
			}
			foreach (Routine r in routines.ToArray ())
				if (!r.done && Ready (r))
					Guard (() => Step (r));
			routines.RemoveAll (r => r.done);
			behaviours.RemoveAll (b => b.destroyed);
			if (pendingScene != null) {
				string name = pendingScene;
				pendingScene = null;
				LoadScene (name);
			}
		}

		static bool Ready (Routine r)
		{
			switch (r.wait) {
			case WaitForSeconds w:
				return Time.time >= w.until;
			case Coroutine c:
				return c.routine.done;
			default:
				return true;
			}
		}

		internal static void Guard (Action act)
		{
			try {
				act ();
			} catch (Exception e) {
				Exception inner = e is TargetInvocationException t ? t.InnerException : e;
				Errors.Add (inner);
				Debug.LogError (inner.GetType ().Name + ": " + inner.Message + "\n" + inner.StackTrace);
			}
		}

		internal static Routine Start (MonoBehaviour owner, IEnumerator body, string name)
		{
			var r = new Routine { owner = owner, name = name };
			r.stack.Push (body);
			routines.Add (r);
			Guard (() => Step (r));
			return r;
		}

		// Runs a routine up to its next yield; a yielded IEnumerator runs nested before it resumes.
		static void Step (Routine r)
		{
			while (r.stack.Count > 0) {
				if (r.done)
					return;
				IEnumerator top = r.stack.Peek ();
				bool more;
				try {
					more = top.MoveNext ();
				} catch {
					r.done = true;
					throw;
				}
				if (!more) {
					r.stack.Pop ();
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) {
					r.stack.Push (nested);
					continue;
				}
				if (y is WaitForSeconds w)
					w.until = Time.time + w.seconds;
				r.wait = y;
				return;
			}
			r.done = true;
		}

		internal static void Stop (MonoBehaviour owner, Func<Routine, bool> which)
		{
			foreach (Routine r in routines.Where (r => r.owner == (object)owner && which (r)))
				r.done = true;
		}
		internal static void StopCoroutinesOn (GameObject go)
		{
			foreach (Routine r in routines.Where (r => r.owner.gameObject == (object)go))
				r.done = true;
		}

		internal static void After (float seconds, Action act) { timers.Add ((Time.time + seconds, act)); }

		internal static void DestroyLater (Object obj, float t)
		{
			if (obj == null)
				return;
			After (t, () => obj.DestroyNow ());
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine (IEnumerator routine) { return new Coroutine (EngineHost.Start (this, routine, null)); }
		public Coroutine StartCoroutine (string methodName, object value = null)
		{
			MethodInfo m = EngineHost.FindMethod (GetType (), methodName);
			var body = (IEnumerator)m.Invoke (this, m.GetParameters ().Length == 0 ? null : new[] { value });
			return new Coroutine (EngineHost.Start (this, body, methodName));
		}
		public void StopCoroutine (string methodName) { EngineHost.Stop (this, r => r.name == methodName); }

		public void Invoke (string methodName, float time)
		{
			EngineHost.After (time, () => {
				if (this != null)
					Call (methodName, null);
			});
		}
	}

	public sealed class Coroutine
	{
		internal readonly EngineHost.Routine routine;
		internal Coroutine (EngineHost.Routine routine) { this.routine = routine; }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		internal float until;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
}

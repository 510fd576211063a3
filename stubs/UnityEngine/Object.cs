// Stand-in for the Unity engine (not Unity itself): Object, GameObject, Component, Behaviour and
// Transform with the hierarchy, cloning and destruction that the game's scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Object, GameObject, Component and Behaviour keep a hierarchy of objects and call scripts'
	/// Awake, OnEnable, OnDisable and OnDestroy by reflection as objects activate, change parent,
	/// are cloned or are destroyed. A destroyed object compares equal to null, as in Unity. Cloning
	/// copies the whole tree first and then copies the fields of each copied component, so
	/// references inside the tree point at the copies.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		public static bool operator == (Object a, Object b)
		{
			bool an = ReferenceEquals (a, null) || a.destroyed, bn = ReferenceEquals (b, null) || b.destroyed;
			return an || bn ? an && bn : ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return o != null; }
		public override bool Equals (object o) { return o is Object other ? this == other : o == null && destroyed; }
		public override int GetHashCode () { return base.GetHashCode (); }
		/// <summary>
		/// Gives the bare name, unlike Unity, which adds the type in brackets, as in "Cube
		/// (UnityEngine.GameObject)".
		/// </summary>
		public override string ToString () { return name; }

		public static T Instantiate<T> (T original) where T : Object { return (T)Clone (original); }
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Clone (original);
			Transform t = (copy as GameObject)?.transform ?? (copy as Component)?.transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}

		static Object Clone (Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object> ();
			GameObject copy = source.CloneTree (map, null);
			copy.name = source.name + "(Clone)";
			foreach (var pair in map)
				if (pair.Value is Component c)
					c.CopyFrom ((Component)pair.Key, map);
			copy.WakeTree ();
			return map [original];
		}

		public static void Destroy (Object obj, float t = 0f) { EngineHost.DestroyLater (obj, t); }
		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.keep = true;
		}

		internal virtual void DestroyNow () { destroyed = true; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true, keep;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject () : this ("New Game Object") { }
		public GameObject (string name)
		{
			this.name = name;
			// Every new object gets a RectTransform here, unlike Unity, where a plain GameObject
			// gets a Transform and only UI objects get a RectTransform.
			transform = new RectTransform ();
			Attach (transform);
			EngineHost.roots.Add (this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public GameObject gameObject { get { return this; } }

		public void SetActive (bool value)
		{
			if (active == value || destroyed)
				return;
			bool was = activeInHierarchy;
			active = value;
			if (was != activeInHierarchy)
				Broadcast (value);
		}

		// OnDisable, or Awake then OnEnable, for every script below this object whose activity
		// changed: the whole subtree wakes before any of it is enabled.
		internal void Broadcast (bool on)
		{
			if (!on)
				EngineHost.StopCoroutinesOn (this);
			var scripts = new List<Behaviour> ();
			Collect (scripts, true);
			foreach (Behaviour b in scripts.Where (b => b.activeSubtree (this)))
				if (on)
					b.Wake ();
			foreach (Behaviour b in scripts.Where (b => b.activeSubtree (this)))
				b.ActiveChanged (on);
		}

		internal void WakeTree ()
		{
			if (activeInHierarchy)
				Broadcast (true);
		}

		internal void Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }
		public Component AddComponent (Type type)
		{
			var c = (Component)Activator.CreateInstance (type);
			Attach (c);
			if (c is Behaviour b && activeInHierarchy)
				b.ActiveChanged (true);
			return c;
		}

		public T GetComponent<T> () { return (T)(object)components.FirstOrDefault (c => c is T); }
		public T GetComponentInChildren<T> () { return GetComponentsInChildren<T> (false).FirstOrDefault (); }
		public T[] GetComponentsInChildren<T> (bool includeInactive = false)
		{
			var found = new List<T> ();
			Collect (found, includeInactive);
			return found.ToArray ();
		}
		internal void Collect<T> (List<T> found, bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy)
				return;
			found.AddRange (components.OfType<T> ());
			foreach (Transform child in transform.children)
				child.gameObject.Collect (found, includeInactive);
		}
		public T GetComponentInParent<T> ()
		{
			for (Transform t = transform; t != null; t = t.parent)
				if (t.gameObject.GetComponent<T> () is T found && found != null)
					return found;
			return default (T);
		}

		// Calls the named method, public or not, on every script of this object.
		public void SendMessage (string methodName, object value = null)
		{
			bool received = false;
			foreach (Component c in components.ToArray ())
				received |= c.Call (methodName, value, false);
			if (!received)
				Debug.LogError ("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find (string name)
		{
			string[] path = name.Trim ('/').Split ('/');
			foreach (GameObject go in EngineHost.AllObjects ())
				if (go.name == path [0] && go.activeInHierarchy) {
					Transform t = path.Length == 1 ? go.transform : go.transform.Find (string.Join ("/", path, 1, path.Length - 1));
					if (t != null && t.gameObject.activeInHierarchy)
						return t.gameObject;
				}
			return null;
		}
		public static GameObject FindGameObjectWithTag (string tag) { return FindGameObjectsWithTag (tag).FirstOrDefault (); }
		/// <summary>
		/// Any tag is accepted here, and an unknown one finds nothing; Unity instead throws a
		/// UnityException for a tag that is not defined.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return EngineHost.AllObjects ().Where (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}

		internal GameObject CloneTree (Dictionary<Object, Object> map, Transform parent)
		{
			var copy = new GameObject (name) { active = active, tag = tag };
			map [this] = copy;
			map [transform] = copy.transform;
			copy.transform.CopyPlacement (transform);
			copy.transform.SetParent (parent, false);
			foreach (Component c in components.Skip (1)) {
				var cc = (Component)Activator.CreateInstance (c.GetType ());
				copy.Attach (cc);
				map [c] = cc;
			}
			foreach (Transform child in transform.children)
				child.gameObject.CloneTree (map, copy.transform);
			return copy;
		}

		internal override void DestroyNow ()
		{
			if (destroyed)
				return;
			if (activeInHierarchy)
				Broadcast (false);
			foreach (Transform child in transform.children.ToArray ())
				child.gameObject.DestroyNow ();
			foreach (Component c in components.ToArray ())
				c.DestroyNow ();
			EngineHost.StopCoroutinesOn (this);
			transform.SetParent (null);
			EngineHost.roots.Remove (this);
			destroyed = true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Animation animation { get { return gameObject.GetComponent<Animation> (); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource> (); } }

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T GetComponentInChildren<T> () { return gameObject.GetComponentInChildren<T> (); }
		public T[] GetComponentsInChildren<T> (bool includeInactive = false) { return gameObject.GetComponentsInChildren<T> (includeInactive); }
		public T GetComponentInParent<T> () { return gameObject.GetComponentInParent<T> (); }
		public void SendMessage (string methodName, object value = null) { gameObject.SendMessage (methodName, value); }

		// A message's value goes to the method as it is, as the engine sends it; a player's button
		// may give a number in the parameter's own type.
		internal bool Call (string method, object value, bool convert = true)
		{
			MethodInfo m = EngineHost.FindMethod (GetType (), method);
			if (m == null)
				return false;
			ParameterInfo[] p = m.GetParameters ();
			if (!convert && p.Length > 0 && value != null && !p [0].ParameterType.IsInstanceOfType (value))
				throw new ArgumentException (GetType ().Name + "." + method + " can't take a " + value.GetType ().Name);
			object[] args = p.Length == 0 ? null : new[] { value is IConvertible && p [0].ParameterType.IsPrimitive ? Convert.ChangeType (value, p [0].ParameterType) : value };
			object result = m.Invoke (this, args);
			if (result is IEnumerator routine && this is MonoBehaviour mb)
				mb.StartCoroutine (routine);
			return true;
		}

		// Unity copies the serialized fields of a cloned script and points references
		// inside the cloned hierarchy at their copies; engine parts are copied whole.
		internal virtual void CopyFrom (Component source, Dictionary<Object, Object> map)
		{
			bool engine = GetType ().Assembly == typeof (Component).Assembly;
			for (Type t = GetType (); t != typeof (Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (engine || (f.IsPublic && !f.IsDefined (typeof (NonSerializedAttribute), false)) || f.IsDefined (typeof (SerializeField), false))
						f.SetValue (this, Remap (f.GetValue (source), map));
		}

		static object Remap (object value, Dictionary<Object, Object> map)
		{
			if (value is Object o)
				return map.TryGetValue (o, out Object copy) ? copy : o;
			if (value is Array a) {
				var na = (Array)a.Clone ();
				for (int i = 0; i < a.Length; i++)
					na.SetValue (Remap (a.GetValue (i), map), i);
				return na;
			}
			if (value is IList list && value.GetType ().IsGenericType) {
				var nl = (IList)Activator.CreateInstance (value.GetType ());
				foreach (object item in list)
					nl.Add (Remap (item, map));
				return nl;
			}
			return value;
		}

		internal override void DestroyNow ()
		{
			if (!destroyed && this is Behaviour b && gameObject.components.Contains (this)) {
				if (gameObject.activeInHierarchy)
					b.ActiveChanged (false);
				b.CallIfPresent ("OnDestroy");
			}
			gameObject.components.Remove (this);
			destroyed = true;
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool awoken, started;

		public bool enabled {
			get { return isEnabled; }
			set {
				if (isEnabled == value)
					return;
				isEnabled = value;
				if (awoken && gameObject.activeInHierarchy)
					CallIfPresent (value ? "OnEnable" : "OnDisable");
			}
		}
		public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }

		// Whether the objects from this script's up to the given one, that one left out, are all active.
		internal bool activeSubtree (GameObject top)
		{
			for (Transform t = transform; t.gameObject != (object)top; t = t.parent)
				if (!t.gameObject.active)
					return false;
			return true;
		}

		internal void Wake ()
		{
			if (awoken || destroyed)
				return;
			awoken = true;
			if (this is MonoBehaviour)
				EngineHost.behaviours.Add (this);
			CallIfPresent ("Awake");
		}

		internal void ActiveChanged (bool on)
		{
			if (on)
				Wake ();
			if (isEnabled && !destroyed && gameObject.components.Contains (this))
				CallIfPresent (on ? "OnEnable" : "OnDisable");
			if (on && this is Animation animation)
				animation.Enabled ();
		}

		internal void CallIfPresent (string method)
		{
			if (this is MonoBehaviour)
				EngineHost.Guard (() => Call (method, null));
		}
	}
}

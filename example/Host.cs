// The host's part of the game, as the engine's editor and player would do it: it puts each scene's
// scripts on named objects, gives every reference the scene leaves unset a blank placeholder,
// gives the animations the scripts wait on their events, and starts the scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	static readonly Type[] Kit = { typeof (Image), typeof (Text), typeof (Button), typeof (Outline), typeof (CanvasGroup), typeof (SpriteRenderer), typeof (Animation), typeof (Animator), typeof (AudioSource), typeof (ParticleSystem) };
	static readonly Dictionary<GameObject, bool> startActive = new Dictionary<GameObject, bool> ();
	static readonly List<GameObject> prefabs = new List<GameObject> ();
	static GameObject placeholders;

	static Dictionary<FieldInfo, object> statics;

	/// <summary>Starts the player at a scene, keeping PlayerPrefs in the given file. As in a new
	/// process, every static field of the game and its plug-ins starts from its first value.</summary>
	public static void Start (string scene, string prefsPath = "PlayerPrefs.txt")
	{
		var fields = new[] { typeof (MainMenu).Assembly, typeof (EngineHost).Assembly }.SelectMany (a => a.GetTypes ())
			.Where (t => !t.ContainsGenericParameters)
			.SelectMany (t => t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			.Where (f => !f.IsInitOnly && !f.IsLiteral);
		if (statics == null)
			statics = fields.ToDictionary (f => f, f => f.GetValue (null));
		foreach (var field in statics)
			field.Key.SetValue (null, field.Value);
		EngineHost.Reset ();
		// A level started straight away, with no level chosen on the map, is the first one
		if (scene == "WorkStart")
			AccessVariables.LevelValue = 1;
		PlayerPrefs.FilePath = prefsPath;
		EngineHost.SceneBuilder = Build;
		EngineHost.LoadScene (scene);
	}

	static void Build (string scene)
	{
		if (!Scenes.All.TryGetValue (scene, out Action build))
			throw new ArgumentException ("No scene named " + scene);
		if (Find ("GameData") == null) {
			Scenes.Persistent ();
			Complete ("GameData/Placeholders");
			EngineHost.RunFrames (1);
		}
		build ();
		Complete ("Placeholders");
	}

	// Fills what the scene left unset and starts the scene's roots.
	static void Complete (string placeholderPath)
	{
		GameObject scene = Obj (placeholderPath);
		foreach (GameObject go in startActive.Keys.ToList ())
			foreach (MonoBehaviour script in go.GetComponentsInChildren<MonoBehaviour> (true))
				if (script.GetType ().Assembly == typeof (MainMenu).Assembly) {
					placeholders = prefabs.Contains (script.gameObject) ? script.gameObject : scene;
					Fill (script, script.GetType ().Name + ".");
				}
		prefabs.ForEach (EngineHost.MakePrefab);
		var roots = startActive.Where (p => p.Key.transform.parent == null && p.Value && !prefabs.Contains (p.Key)).Select (p => p.Key).ToList ();
		startActive.Clear ();
		prefabs.Clear ();
		EngineHost.Activate (roots);
	}

	/// <summary>The object at a path of names from a root, active or not; null when there is none.
	/// A name ending in * stands for the first one that starts so.</summary>
	public static GameObject Find (string path)
	{
		IEnumerable<Transform> found = EngineHost.Objects.Where (o => o.transform.parent == null).Select (o => o.transform);
		string[] names = path.Split ('/');
		for (int i = 0; i < names.Length; i++) {
			string name = names [i];
			found = found.Where (t => name.EndsWith ("*") ? t.name.StartsWith (name.TrimEnd ('*')) : t.name == name);
			if (i < names.Length - 1)
				found = found.SelectMany (t => t.Cast<Transform> ());
		}
		return found.FirstOrDefault ()?.gameObject;
	}

	/// <summary>The object at the path, made with the engine's common parts where it is missing,
	/// active or not as it starts. A root waits inactive until its scene is built.</summary>
	public static GameObject Obj (string path, bool active = true)
	{
		GameObject go = Find (path);
		if (go != null)
			return go;
		int cut = path.LastIndexOf ('/');
		go = Blank (path.Substring (cut + 1), cut < 0 ? null : Obj (path.Substring (0, cut)).transform);
		startActive [go] = active;
		go.SetActive (cut >= 0 && active);
		return go;
	}

	static GameObject Blank (string name, Transform parent)
	{
		var go = new GameObject (name);
		go.transform.SetParent (parent, false);
		foreach (Type t in Kit)
			go.AddComponent (t);
		return go;
	}

	/// <summary>A prefab: an object kept out of the scene, that the scripts instantiate.</summary>
	public static GameObject Prefab (string name)
	{
		GameObject go = Obj (name);
		prefabs.Add (go);
		return go;
	}

	public static T Add<T> (string path, bool active = true) where T : Component { return Obj (path, active).AddComponent<T> (); }

	/// <summary>A clip that sends its events (method name and time) to the object playing it.</summary>
	public static AnimationClip Clip (string name, float length, params (string method, float time)[] events)
	{
		return new AnimationClip {
			name = name,
			length = length,
			events = events.Select (e => new AnimationEvent { functionName = e.method, time = e.time }).ToArray ()
		};
	}

	public static void State (GameObject go, string state, float length, params (string method, float time)[] events)
	{
		go.GetComponent<Animator> ().states [state] = Clip (state, length, events);
	}

	// Unset references get blank placeholders, as missing art is: objects and parts under
	// "Placeholders" (a prefab's under the prefab), assets named after their field; unset scripts are the scene's own.
	static void Fill (object target, string prefix)
	{
		for (Type type = target.GetType (); type != null && type != typeof (MonoBehaviour); type = type.BaseType)
			foreach (FieldInfo f in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				if (!(f.IsPublic || f.IsDefined (typeof (SerializeField))) || f.IsDefined (typeof (HideInInspector)) || f.IsInitOnly)
					continue;
				object value = f.GetValue (target);
				if (value is IList list && (value is Array || f.FieldType.IsGenericType)) {
					Type element = value is Array ? f.FieldType.GetElementType () : f.FieldType.GetGenericArguments () [0];
					for (int i = 0; i < list.Count; i++)
						list [i] = Placeholder (element, list [i], prefix + f.Name + i);
				} else
					f.SetValue (target, Placeholder (f.FieldType, value, prefix + f.Name));
			}
	}

	static object Placeholder (Type type, object value, string name)
	{
		if (value is UnityEngine.Object o && o != null)
			return value;
		if (type == typeof (GameObject)) {
			GameObject go = Blank (name, placeholders.transform);
			Blank ("0", go.transform);
			return go;
		}
		if (typeof (MonoBehaviour).IsAssignableFrom (type))
			return EngineHost.Objects.SelectMany (EngineHost.ComponentsOf).FirstOrDefault (type.IsInstanceOfType);
		if (typeof (Component).IsAssignableFrom (type)) {
			GameObject go = Blank (name, placeholders.transform);
			return typeof (Transform).IsAssignableFrom (type) ? go.transform : EngineHost.ComponentsOf (go).FirstOrDefault (type.IsInstanceOfType) ?? go.AddComponent (type);
		}
		if (typeof (UnityEngine.Object).IsAssignableFrom (type)) {
			var asset = (UnityEngine.Object)Activator.CreateInstance (type);
			asset.name = name.Substring (name.LastIndexOf ('.') + 1);
			return asset;
		}
		if (type.IsClass && type.IsDefined (typeof (SerializableAttribute)) && type.Assembly == typeof (MainMenu).Assembly) {
			value = value ?? Activator.CreateInstance (type);
			Fill (value, name + ".");
		}
		return value;
	}
}

// Stand-in for the Unity engine (not Unity itself): time, input, application, preferences kept in a
// file, resources, logging, and the device calls (vibration, Android) that have no device here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>Set by the host: where the pointer is, and which keys are held.</summary>
		public static Vector3 mousePosition { get; set; }
		public static readonly HashSet<KeyCode> HeldKeys = new HashSet<KeyCode> ();
		public static bool GetKey (KeyCode key) { return HeldKeys.Contains (key); }
	}

	public static class Application
	{
		/// <summary>The folder of the game's data files (LocalSaveData.txt); the host may point it elsewhere.</summary>
		public static string dataPath { get; set; } = Path.Combine (AppContext.BaseDirectory, "Data");
		public static void LoadLevel (string name) { EngineHost.RequestScene (name); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogError (object message) { Console.WriteLine ("Error: " + message); }
	}

	public static class Handheld
	{
		// No device here to vibrate.
		public static void Vibrate () { }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string path = "PlayerPrefs.txt";

		/// <summary>The file the preferences are kept in; setting it reads that file.</summary>
		public static string FilePath {
			get { return path; }
			set { path = value; values = null; }
		}

		static Dictionary<string, string> Values {
			get {
				if (values == null)
					values = File.Exists (path)
						? File.ReadAllLines (path).Select (l => l.Split ('\t')).ToDictionary (p => p [0], p => p [1])
						: new Dictionary<string, string> ();
				return values;
			}
		}
		static void Write (string key, string value)
		{
			Values [key] = value;
			File.WriteAllLines (path, values.Select (p => p.Key + "\t" + p.Value));
		}

		public static bool HasKey (string key) { return Values.ContainsKey (key); }
		public static int GetInt (string key, int defaultValue = 0) { return Values.TryGetValue (key, out string v) && int.TryParse (v, out int i) ? i : defaultValue; }
		public static void SetInt (string key, int value) { Write (key, value.ToString ()); }
		public static string GetString (string key, string defaultValue = "") { return Values.TryGetValue (key, out string v) ? v.Replace ("\\t", "\t").Replace ("\\n", "\n") : defaultValue; }
		public static void SetString (string key, string value) { Write (key, value.Replace ("\t", "\\t").Replace ("\n", "\\n")); }
		/// <summary>Every key with its stored text, for a host that prints them.</summary>
		public static IEnumerable<KeyValuePair<string, string>> All { get { return Values.OrderBy (p => p.Key); } }
	}

	public static class Resources
	{
		// No art ships with the scripts: every sprite is a blank placeholder named after its path.
		public static T Load<T> (string path) where T : Object, new()
		{
			return new T { name = path.Substring (path.LastIndexOf ('/') + 1) };
		}
	}

	public class Sprite : Object { }
	public class Texture2D : Object { }
	public class GUISkin : Object { }
	public class AudioClip : Object { }
	public class AnimationClip : Object
	{
		public float length = 1f;
		public AnimationEvent[] events = new AnimationEvent[0];
	}

	public class AndroidJavaObject : IDisposable
	{
		// No Android device here: calls reach nothing.
		public void Call (string methodName, params object[] args) { }
		public void Dispose () { }
	}
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) { }
		public T GetStatic<T> (string fieldName) where T : new() { return new T (); }
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class HideInInspector : Attribute { }
	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute { }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}

// Stand-in for the Unity engine (not Unity itself): animation, sound, sprites and particles as plain
// state. Nothing is drawn or heard; a played clip fires its animation events after their time, and
// every sound played is recorded in AudioSource.Played.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AnimationEvent
	{
		public string functionName;
		public float time;
	}

	static class AnimationEvents
	{
		// Sends each event of the clip to the object after its time, as the animation reaches it,
		// unless the animation was played again or stopped in between.
		internal static void Schedule (GameObject target, AnimationClip clip, Func<bool> stillPlaying)
		{
			if (clip == null)
				return;
			foreach (AnimationEvent e in clip.events)
				EngineHost.After (e.time, () => {
					if (target != null && target.activeInHierarchy && stillPlaying ())
						target.SendMessage (e.functionName);
				});
		}
	}

	public class AnimationState
	{
		internal AnimationClip clip;
		internal float startTime = float.NegativeInfinity;
		public float normalizedTime { get { return Mathf.Clamp01 ((Time.time - startTime) / clip.length); } }
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip;
		public bool playAutomatically = true;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		int plays;
		/// <summary>The name of the clip played last, or null once stopped.</summary>
		public string Playing { get; private set; }

		// The default clip plays when the object is enabled.
		internal void Enabled ()
		{
			if (playAutomatically && clip != null)
				Play ();
		}

		public AnimationState this [string name] { get { return State (name); } }
		public void AddClip (AnimationClip clip, string newName) { states [newName] = new AnimationState { clip = clip }; }
		public bool Play () { return clip != null && Play (clip.name); }
		public bool Play (string name)
		{
			AnimationState s = State (name);
			if (s == null)
				return false;
			s.startTime = Time.time;
			Playing = name;
			int play = ++plays;
			AnimationEvents.Schedule (gameObject, s.clip, () => play == plays);
			return true;
		}
		public void Stop ()
		{
			Playing = null;
			plays++;
		}

		AnimationState State (string name)
		{
			if (!states.ContainsKey (name) && clip != null && clip.name == name)
				AddClip (clip, name);
			return states.TryGetValue (name, out AnimationState s) ? s : null;
		}
	}

	public class Animator : Behaviour
	{
		/// <summary>The clips of the controller's states, by state name, as the host set them.</summary>
		public Dictionary<string, AnimationClip> states = new Dictionary<string, AnimationClip> ();
		readonly Dictionary<string, float> floats = new Dictionary<string, float> ();
		public float speed = 1;
		int plays;
		/// <summary>The state played last.</summary>
		public string Playing { get; private set; }

		public void Play (string stateName)
		{
			Playing = stateName;
			int play = ++plays;
			if (states.TryGetValue (stateName, out AnimationClip c))
				AnimationEvents.Schedule (gameObject, c, () => play == plays);
		}
		// Plays the state of that hash in that layer again from its start.
		public void Play (int stateNameHash, int layer) { Play (Playing ?? ""); }
		public void SetFloat (string name, float value) { floats [name] = value; }
		public float GetFloat (string name) { return floats.TryGetValue (name, out float v) ? v : 0; }
	}

	public class AudioSource : Behaviour
	{
		/// <summary>No sound device here: the name of each clip played, in order.</summary>
		public static readonly List<string> Played = new List<string> ();
		public AudioClip clip;
		public float volume = 1;

		public void Play ()
		{
			if (clip != null)
				Played.Add (clip.name);
		}
		public void Stop () { }
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { Played.Add (clip.name); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public string sortingLayerName = "Default";
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class ParticleSystem : Component
	{
		public Renderer renderer = new Renderer ();
	}

	public class Collider : Component { }
}

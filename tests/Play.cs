using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Plays the game as the example player does: a new start on its own PlayerPrefs.</summary>
public static class Play
{
	public const string Map = "Canvas/LevelScreen/Panel/Screen/Levels";

	public static void Start (string scene = "MainMenu", Action prepare = null)
	{
		string prefs = Path.Combine (Path.GetTempPath (), "restaurant-tests-prefs.txt");
		File.Delete (prefs);
		PlayerPrefs.FilePath = prefs;
		prepare?.Invoke ();
		Host.Start (scene, prefs);
		EngineHost.RunFrames (1);
	}

	/// <summary>Saved progress of a player past the tutorials, with these levels open and machines bought.</summary>
	public static void Progress (int levels, params int[] machines)
	{
		PlayerPrefsX.SetBool ("StoryFinish", true);
		foreach (int level in new[] { 1, 2, 3, 4, 9 })
			PlayerPrefsX.SetBool ("Tutorial_Level_" + level, true);
		PlayerPrefs.SetInt ("Tutorial_Card", 3);
		PlayerPrefsX.SetIntArray ("LevelArray", Open (levels));
		foreach (int machine in machines)
			PlayerPrefs.SetInt ("LevelUtensil_" + machine, machine);
		PlayerPrefs.SetString ("LastClaimDate", DateTime.Now.Date.ToBinary ().ToString ());
	}

	/// <summary>The saved level list with the first levels open.</summary>
	public static int[] Open (int levels) { return Enumerable.Range (0, 120).Select (i => i < levels ? 1 : 0).ToArray (); }

	public static void Do (params string[] lines)
	{
		foreach (string line in lines) {
			string output = Player.Do (line);
			Assert.True (output.Length == 0, line + ": " + output);
		}
		Assert.True (EngineHost.Errors.Count == 0, string.Join ("\n", EngineHost.Errors));
	}

	public static GameObject Find (string path) { return Host.Find (path); }
	public static string Text (string path) { return Find (path).GetComponent<Text> ().text; }
	public static bool Shown (string path) { return Find (path).activeInHierarchy; }
}

// The example player: starts the game at "MainMenu" (or the scene named on the command line), runs
// its frames and hands it the player's input, a line at a time, from standard input or a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the game from lines of text. Main starts the chosen scene through Host, runs one frame,
/// then hands each kept line to Player.Do and writes what it returns. Do splits a line into a verb,
/// a path and a rest, and acts on the object that Host.Find gives for the path. Errors come back as
/// printed text, so a bad line does not end the run.
/// </summary>
public static class Program
{
	public static void Main (string[] args)
	{
		// An argument that is not an existing file names the scene, and an existing file is the
		// input. Only the first of each is used, and with neither the run uses MainMenu and
		// standard input.
		string scene = args.FirstOrDefault (a => !File.Exists (a)) ?? "MainMenu";
		string file = args.FirstOrDefault (File.Exists);
		Host.Start (scene);
		EngineHost.RunFrames (1);
		TextReader input = file == null ? Console.In : new StreamReader (file);
		// Blank lines and lines whose first non-space character is # are skipped, and the rest
		// reach Do trimmed.
		for (string line; (line = input.ReadLine ()) != null;)
			if (line.Trim ().Length > 0 && !line.TrimStart ().StartsWith ("#"))
				Console.Write (Player.Do (line.Trim ()));
	}
}

/// <summary>The player's moves, as lines of text.</summary>
public static class Player
{
	public const string Help =
		"tap PATH                    tap a shown object (OnMouseDown)\n" +
		"press PATH Script.Method [ARG]  a button: the method, with an int, a text or @PATH for an object\n" +
		"show PATH | hide PATH       a button wired to SetActive\n" +
		"enter PATH | exit PATH      a trigger entering or leaving the shown object\n" +
		"mouse X Y                   move the pointer\n" +
		"key NAME                    press a key (Escape) for a frame\n" +
		"wait SECONDS                let the game run\n" +
		"print PATH                  the object and its children: active, text, sprite, fill\n" +
		"prefs [KEY...]              PlayerPrefs keys\n";

	/// <summary>Carries out one line and returns what it prints.</summary>
	public static string Do (string line)
	{
		// Gives at most three words: the verb, a path, and the rest kept whole. So "press A/B
		// Script.Method 3" gives w[2] = "Script.Method 3".
		string[] w = line.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
		GameObject Target () => Host.Find (w [1]) ?? throw new ArgumentException ("no object " + w [1]);
		try {
			switch (w [0]) {
			case "tap":
				Send (Target (), "OnMouseDown", null);
				break;
			case "press":
				string[] call = w [2].Split (' ', 2);
				string[] method = call [0].Split ('.');
				// An argument starting with @ becomes the object at that path (null when none),
				// one that parses as an int is passed as the int, and anything else as its text.
				object arg = call.Length < 2 ? null : call [1].StartsWith ("@") ? Host.Find (call [1].Substring (1)) :
					int.TryParse (call [1], out int n) ? n : (object)call [1];
				Component script = EngineHost.ComponentsOf (Target ()).FirstOrDefault (c => c.GetType ().Name == method [0])
					?? throw new ArgumentException ("no " + method [0] + " on " + w [1]);
				if (!EngineHost.Call (script, method [1], arg))
					throw new ArgumentException ("no method " + call [0]);
				break;
			case "show":
			case "hide":
				Target ().SetActive (w [0] == "show");
				break;
			case "enter":
			case "exit":
				Send (Target (), w [0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", null);
				break;
			case "key":
				KeyCode key = Enum.Parse<KeyCode> (w [1]);
				Input.HeldKeys.Add (key);
				EngineHost.RunFrames (1);
				Input.HeldKeys.Remove (key);
				return "";
			case "mouse":
				Input.mousePosition = new Vector3 (float.Parse (w [1]), float.Parse (w [2]));
				break;
			case "wait":
				EngineHost.RunSeconds (float.Parse (w [1], System.Globalization.CultureInfo.InvariantCulture));
				return "";
			case "print":
				return Print (Target (), "");
			case "prefs":
				return string.Concat (PlayerPrefs.All.Where (p => w.Length == 1 || line.Split (' ').Contains (p.Key)).Select (p => p.Key + " = " + p.Value + "\n"));
			default:
				return Help;
			}
			// Moves that reach here get one frame so that their effects show before the next line;
			// print, prefs, help, key and wait return before it.
			EngineHost.RunFrames (1);
		} catch (Exception e) {
			// A TargetInvocationException carries the thrown exception inside, so the inner one is
			// reported.
			Exception inner = e is System.Reflection.TargetInvocationException t ? t.InnerException : e;
			return "error: " + inner.GetType ().Name + ": " + inner.Message + "\n" + inner.StackTrace + "\n";
		}
		return "";
	}

	// As the engine, only to an object that is shown
	static void Send (GameObject go, string method, object arg)
	{
		// The components are copied to a list before any call is made, so a call that adds or
		// removes components does not disturb the loop.
		if (go.activeInHierarchy)
			foreach (Component c in EngineHost.ComponentsOf (go).ToList ())
				if (c is MonoBehaviour)
					EngineHost.Call (c, method, arg);
	}

	static string Print (GameObject go, string indent)
	{
		string line = indent + go.name + (go.activeSelf ? "" : " (inactive)");
		Text text = go.GetComponent<Text> ();
		Image image = go.GetComponent<Image> ();
		SpriteRenderer sprite = go.GetComponent<SpriteRenderer> ();
		if (text != null && text.text.Length > 0)
			line += " text=\"" + text.text.Replace ("\n", "\\n") + "\"";
		if (image != null && image.sprite != null)
			line += " sprite=" + image.sprite.name;
		else if (sprite != null && sprite.sprite != null)
			line += " sprite=" + sprite.sprite.name;
		// Fill is printed only below 1, so a fill of 0.5 prints fill=0.50.
		if (image != null && image.fillAmount < 1)
			line += " fill=" + image.fillAmount.ToString ("0.00");
		string s = line + "\n";
		// Children follow depth-first, and each level is indented two more spaces.
		foreach (Transform child in go.transform)
			s += Print (child.gameObject, indent + "  ");
		return s;
	}
}

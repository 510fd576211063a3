// Replacement for the PlayerPrefsX preferences helper (outside code, written here from its callers):
// booleans, int arrays and vectors kept in PlayerPrefs under the plain key.
using System;
using System.Linq;
using UnityEngine;

public static class PlayerPrefsX
{
	public static bool SetBool (string name, bool value)
	{
		PlayerPrefs.SetInt (name, value ? 1 : 0);
		return true;
	}
	public static bool GetBool (string name) { return PlayerPrefs.GetInt (name) == 1; }
	public static bool GetBool (string name, bool defaultValue) { return PlayerPrefs.HasKey (name) ? GetBool (name) : defaultValue; }

	public static bool SetIntArray (string key, int[] intArray)
	{
		// Saves comma-separated text, unlike the public PlayerPrefsX, which stores arrays as
		// Base64-encoded bytes.
		PlayerPrefs.SetString (key, string.Join (",", intArray));
		return true;
	}
	public static int[] GetIntArray (string key)
	{
		string s = PlayerPrefs.GetString (key);
		return s.Length == 0 ? new int[0] : s.Split (',').Select (int.Parse).ToArray ();
	}

	public static bool SetVector3 (string key, Vector3 vector)
	{
		PlayerPrefs.SetString (key, FormattableString.Invariant ($"{vector.x},{vector.y},{vector.z}"));
		return true;
	}
	public static Vector3 GetVector3 (string key, Vector3 defaultValue)
	{
		if (!PlayerPrefs.HasKey (key))
			return defaultValue;
		float[] v = PlayerPrefs.GetString (key).Split (',').Select (s => float.Parse (s, System.Globalization.CultureInfo.InvariantCulture)).ToArray ();
		return new Vector3 (v [0], v [1], v [2]);
	}
}

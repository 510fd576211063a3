// Replacement for the iTween tweening library (outside code, written here from its callers):
// ValueTo (of floats), MoveTo and ScaleTo with a delay, a time and an ease type. Each tween is a
// component on its target that advances with the frames; onupdate gets the current value and
// oncomplete is sent by name to the target when it ends, as SendMessage sends them. Several tweens
// on one object run at once.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInExpo, easeOutSine, easeInOutCubic }

	enum Kind { Value, Move, Scale }

	Kind kind;
	Hashtable args;
	float elapsed, delay, duration;
	EaseType ease = EaseType.easeInOutCubic;
	Vector3 start, end;
	bool begun;

	public static Hashtable Hash (params object[] args)
	{
		var table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table [args [i]] = args [i + 1];
		return table;
	}

	public static void ValueTo (GameObject target, Hashtable args) { Launch (target, args, Kind.Value); }
	public static void MoveTo (GameObject target, Hashtable args) { Launch (target, args, Kind.Move); }
	public static void ScaleTo (GameObject target, Hashtable args) { Launch (target, args, Kind.Scale); }

	static void Launch (GameObject target, Hashtable args, Kind kind)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.delay = args.ContainsKey ("delay") ? Convert.ToSingle (args ["delay"]) : 0;
		tween.duration = args.ContainsKey ("time") ? Convert.ToSingle (args ["time"]) : 1;
		if (args.ContainsKey ("easetype"))
			tween.ease = (EaseType)args ["easetype"];
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay)
			return;
		if (!begun) {
			begun = true;
			switch (kind) {
			case Kind.Value:
				start = new Vector3 ((float)args ["from"], 0);
				end = new Vector3 ((float)args ["to"], 0);
				break;
			case Kind.Move:
				start = transform.position;
				end = (Vector3)args ["position"];
				break;
			default:
				start = transform.localScale;
				end = (Vector3)args ["scale"];
				break;
			}
		}
		float t = duration <= 0 ? 1 : Mathf.Clamp01 ((elapsed - delay) / duration);
		Vector3 now = start + (end - start) * Ease (t);
		if (kind == Kind.Move)
			transform.position = now;
		else if (kind == Kind.Scale)
			transform.localScale = now;
		else if (args ["onupdate"] is string update)
			SendMessage (update, now.x);
		if (t >= 1) {
			Destroy (this);
			if (args ["oncomplete"] is string complete)
				SendMessage (complete);
		}
	}

	float Ease (float t)
	{
		switch (ease) {
		case EaseType.linear:
			return t;
		case EaseType.easeInExpo:
			return t <= 0 ? 0 : (float)Math.Pow (2, 10 * (t - 1));
		case EaseType.easeOutSine:
			return (float)Math.Sin (t * Math.PI / 2);
		default:
			return t < 0.5f ? 4 * t * t * t : 1 - (float)Math.Pow (-2 * t + 2, 3) / 2;
		}
	}
}

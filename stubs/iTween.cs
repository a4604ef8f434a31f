// Stand-in for the iTween plug-in: each tween is a component on its target that moves it with the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInElastic, easeOutElastic, easeOutSine }
	public enum LoopType { none, loop, pingPong }

	string kind;
	bool local, paused;
	Vector3 from, to;
	float time, elapsed;
	EaseType ease;
	LoopType loop;

	public static Hashtable Hash (params object[] args)
	{
		var hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args) => Launch (target, args, "move");

	public static void ScaleTo (GameObject target, Hashtable args) => Launch (target, args, "scale");

	public static void RotateTo (GameObject target, Hashtable args) => Launch (target, args, "rotate");

	public static void Pause (GameObject target) => Tweens (target).ForEach (t => t.paused = true);

	public static void Resume (GameObject target) => Tweens (target).ForEach (t => t.paused = false);

	public static void Stop (GameObject target) => Tweens (target).ForEach (Destroy);

	static List<iTween> Tweens (GameObject target) => target.components.OfType<iTween> ().ToList ();

	/// <summary>
	/// Keys other than islocal, position, scale, x, y, z, speed, time, easetype and looptype are
	/// ignored here, while iTween also acts on others such as delay and oncomplete.
	/// </summary>
	static void Launch (GameObject target, Hashtable args, string kind)
	{
		var t = target.AddComponent<iTween> ();
		t.kind = kind;
		t.local = args ["islocal"] is true;
		t.from = t.to = t.value;
		if (args ["position"] is Vector3 position)
			t.to = position;
		if (args ["scale"] is Vector3 scale)
			t.to = scale;
		if (args ["x"] != null)
			t.to.x = Convert.ToSingle (args ["x"]);
		if (args ["y"] != null)
			t.to.y = Convert.ToSingle (args ["y"]);
		if (args ["z"] != null)
			t.to.z = Convert.ToSingle (args ["z"]);
		var d = t.to - t.from;
		t.time = args ["speed"] != null ? (float)Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z) / Convert.ToSingle (args ["speed"])
			: args ["time"] != null ? Convert.ToSingle (args ["time"]) : 1f;
		// A missing easetype gives linear here, unlike iTween, whose default ease is easeOutExpo.
		t.ease = args ["easetype"] is EaseType ease ? ease : EaseType.linear;
		t.loop = args ["looptype"] is LoopType loop ? loop : LoopType.none;
	}

	Vector3 value {
		get => kind == "scale" ? transform.localScale : kind == "rotate" ? transform.eulerAngles : local ? transform.localPosition : transform.position;
		set {
			if (kind == "scale")
				transform.localScale = value;
			else if (kind == "rotate")
				transform.eulerAngles = value;
			else if (local)
				transform.localPosition = value;
			else
				transform.position = value;
		}
	}

	void Update ()
	{
		if (paused)
			return;
		elapsed += Time.deltaTime;
		if (elapsed < time - 1e-4f) {
			value = from + (to - from) * Ease (elapsed / time);
			return;
		}
		value = to;
		elapsed = 0f;
		if (loop == LoopType.none)
			Destroy (this);
		else if (loop == LoopType.loop)
			value = from;
		else
			(from, to) = (to, from);
	}

	float Ease (float p)
	{
		const double period = 0.3;
		switch (ease) {
		case EaseType.easeInElastic:
			return (float)(-Math.Pow (2, 10 * (p - 1)) * Math.Sin ((p - 1 - period / 4) * 2 * Math.PI / period));
		case EaseType.easeOutElastic:
			return (float)(Math.Pow (2, -10 * p) * Math.Sin ((p - period / 4) * 2 * Math.PI / period) + 1);
		case EaseType.easeOutSine:
			return (float)Math.Sin (p * Math.PI / 2);
		default:
			return p;
		}
	}
}

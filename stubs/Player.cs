// Stand-in for the Unity player: it builds each level of the build, runs its frames and takes the waits, taps and drags typed on standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Player
{
	static readonly (string name, Type script)[][] levels = {
		new[] { ("MainMenu", typeof (MainMenu)) },
		new[] { ("Buttons", typeof (Buttons)) },
		new[] { ("spa", typeof (spa)) },
		new[] { ("salon", typeof (salon)), ("cameraBtn", typeof (cameraScript)) }
	};
	GameObject[] scripts;

	public Player (int level = 0)
	{
		Time.timeScale = 1f;
		AudioListener.pause = false;
		Application.quit = false;
		Load (level);
	}

	public static void Main ()
	{
		var player = new Player ();
		string line;
		while (!Application.quit && (line = Console.ReadLine ()) != null) {
			try {
				player.Run (line.Split (' ', StringSplitOptions.RemoveEmptyEntries));
			} catch (Exception e) {
				Console.WriteLine (e);
			}
		}
	}

	void Run (string[] words)
	{
		switch (words.FirstOrDefault ()) {
		case "wait":
			Wait (Number (words [1]));
			break;
		case "tap":
			Tap (words [1], words [2]);
			break;
		case "drag":
			Drag (words [1], Number (words [2]), Number (words [3]), Number (words [4]));
			break;
		case "show":
			Console.WriteLine (Show (words [1]));
			break;
		default:
			Console.WriteLine ("commands: wait S, tap BUTTON MESSAGE, drag OBJECT X Y S, show OBJECT");
			break;
		}
	}

	/// <summary>
	/// Counts sixty frames per second of simulated time, whereas Unity's frame rate varies with the
	/// device and load.
	/// </summary>
	public void Wait (float seconds)
	{
		for (int i = 0; i < Frames (seconds); i++)
			Frame ();
	}

	public void Tap (string button, string message)
	{
		if (!Find (button).GetComponent<tk2dButton> ().enabled)
			Console.WriteLine (button + " is disabled");
		else if (!scripts.Select (s => s.Send (message)).ToList ().Contains (true))
			Console.WriteLine ("no script takes " + message);
		Frame ();
	}

	/// <summary>
	/// The mouse events go straight to the named object with no collider hit test, unlike Unity,
	/// which sends OnMouseDown only to the collider under the pointer.
	/// </summary>
	public void Drag (string name, float x, float y, float seconds)
	{
		var target = Find (name);
		Input.mousePosition = target.transform.position;
		target.Send ("OnMouseDown");
		Frame ();
		Input.mousePosition = new Vector3 (x, y, 0f);
		for (int i = 0; i < Frames (seconds); i++) {
			target.Send ("OnMouseDrag");
			Frame ();
		}
		target.Send ("OnMouseUp");
		Frame ();
	}

	public string Show (string name)
	{
		var target = Find (name);
		var sprite = target.GetComponent<tk2dSprite> ();
		return $"{name}: sprite \"{sprite.spriteName}\", alpha {sprite.color.a}, at {target.transform.localPosition}, button "
			+ (target.GetComponent<tk2dButton> ().enabled ? "enabled" : "disabled");
	}

	static GameObject Find (string name)
	{
		var path = name.Split ('/');
		return path.Length == 1 ? GameObject.Find (name) : GameObject.Find (path [0]).transform.GetChild (int.Parse (path [1])).gameObject;
	}

	static float Number (string word) => float.Parse (word, CultureInfo.InvariantCulture);

	static int Frames (float seconds) => (int)Math.Round (seconds * 60f);

	void Frame ()
	{
		Time.now += Time.deltaTime;
		var behaviours = GameObject.All ().SelectMany (o => o.components).OfType<MonoBehaviour> ().ToList ();
		foreach (var b in behaviours)
			if (!b.destroyed && b.enabled && !b.started) {
				b.started = true;
				b.Call ("Start");
			}
		foreach (var b in behaviours)
			if (!b.destroyed && b.enabled && b.started)
				b.Call ("Update");
		foreach (var b in behaviours)
			if (!b.destroyed)
				b.Tick ();
		if (Application.nextLevel >= 0)
			Load (Application.nextLevel);
	}

	void Load (int level)
	{
		Application.nextLevel = -1;
		Application.loadedLevel = level;
		GameObject.roots.Clear ();
		Console.WriteLine ("level " + level);
		scripts = levels [level].Select (l => GameObject.Find (l.name).AddComponent (l.script).gameObject).ToArray ();
		Frame ();
	}
}

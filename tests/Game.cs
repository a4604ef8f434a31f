using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Game
{
	public static StringWriter Output ()
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		return output;
	}

	public static tk2dSprite Sprite (string name) => GameObject.Find (name).GetComponent<tk2dSprite> ();

	public static bool Enabled (string name) => GameObject.Find (name).GetComponent<tk2dButton> ().enabled;

	public static Vector3 Position (string name) => GameObject.Find (name).transform.localPosition;
}

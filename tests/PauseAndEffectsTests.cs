using System.Linq;
using UnityEngine;
using Xunit;

public class PauseAndEffectsTests
{
	static bool Open () => Enumerable.Range (0, 4).Select (i => GameObject.Find ("manu").transform.GetChild (i))
		.All (c => c.GetComponent<tk2dButton> ().enabled && c.GetComponent<tk2dSprite> ().color.a == 1f);

	[Theory]
	[InlineData (2, "bg")]
	[InlineData (3, "body")]
	public void PauseMenuStopsTimeAndLeadsHomeRestartOrOut (int level, string sound)
	{
		var output = Game.Output ();
		var player = new Player (level);
		player.Tap ("manu/0", "HOME");
		Assert.Equal (level, Application.loadedLevel);

		player.Tap ("menu", "Manu");
		Assert.True (Open ());
		player.Wait (2f);
		Assert.False (GameObject.Find (sound).GetComponent<AudioSource> ().isPlaying);
		player.Tap ("manu/2", "Sound");
		Assert.Equal (("music-off", true), (Game.Sprite ("music").spriteName, AudioListener.pause));
		player.Tap ("manu/2", "Sound");
		Assert.Equal (("music-on", false), (Game.Sprite ("music").spriteName, AudioListener.pause));
		player.Tap ("menu", "Manu");
		Assert.False (Open ());
		player.Wait (1f);
		Assert.True (GameObject.Find (sound).GetComponent<AudioSource> ().isPlaying);

		player.Tap ("menu", "Manu");
		player.Tap ("manu/0", "HOME");
		Assert.Equal ((0, 1f), (Application.loadedLevel, Time.timeScale));
		player = new Player (level);
		player.Tap ("menu", "Manu");
		output = Game.Output ();
		player.Tap ("manu/1", "Restart");
		Assert.Contains ("level 2", output.ToString ());
		player = new Player (level);
		player.Tap ("menu", "Manu");
		player.Tap ("manu/3", "Exit");
		Assert.Contains ("quit", output.ToString ());
	}

	[Fact]
	public void WheelStopsAfterFiveSecondsAndScaleEffectPingPongs ()
	{
		var player = new Player ();
		var wheel = GameObject.Find ("wheel");
		wheel.AddComponent<rotate_wheel> ();
		var button = GameObject.Find ("button");
		button.AddComponent<ScaleBtnEffect> ();

		player.Wait (0.52f);
		Assert.Equal (1.1f, button.transform.localScale.x, 3);
		player.Wait (0.5f);
		Assert.Equal (1f, button.transform.localScale.x, 3);

		player.Wait (1f);
		var turned = wheel.transform.eulerAngles.z;
		Assert.NotEqual (0f, turned);
		player.Wait (3f);
		var stopped = wheel.transform.eulerAngles.z;
		Assert.NotEqual (turned, stopped);
		player.Wait (1f);
		Assert.Equal (stopped, wheel.transform.eulerAngles.z);
	}

	[Fact]
	public void PimpleCollisionRemovesOnlyThePimple ()
	{
		new Player (2);
		var tool = GameObject.Find ("pimpletool");
		tool.AddComponent<pimplecollision> ();
		var pimple = GameObject.Find ("pimple");
		tool.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = pimple });
		Assert.NotSame (pimple, GameObject.Find ("pimple"));
		Assert.Equal ("pimp_tool_2", tool.GetComponent<tk2dSprite> ().spriteName);

		var face = GameObject.Find ("rect1");
		tool.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = face });
		Assert.Same (face, GameObject.Find ("rect1"));
	}
}

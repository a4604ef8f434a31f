using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class SalonTests
{
	[Fact]
	public void MakeoverRunsFromLipstickToPlayAgain ()
	{
		var output = Game.Output ();
		var player = new Player (3);
		player.Wait (4.1f);
		player.Tap ("next", "Next");
		Assert.DoesNotContain ("ad: interstitial", output.ToString ());

		player.Tap ("lipButton", "LipButton");
		player.Tap ("lips2", "L2B");
		player.Tap ("blushon_support", "Bludhon");
		player.Tap ("blush3", "B3B");
		player.Tap ("Lens_support", "LenzButton");
		player.Tap ("lens4", "e4B");
		player.Tap ("eyebrow", "EyeBrow");
		Assert.Equal (0f, Game.Sprite ("next").color.a);
		player.Tap ("eyebrow5", "eb5B");
		Assert.Equal (("lips2", "blushon_3", 1f, "eye bowl (4)", "eyebrow_5"), (Game.Sprite ("lipsPlace").spriteName,
			Game.Sprite ("blashes").spriteName, Game.Sprite ("blashes").color.a, Game.Sprite ("eyeslenz").spriteName, Game.Sprite ("eyebrows").spriteName));
		Assert.Equal (1f, Game.Sprite ("next").color.a);

		player.Tap ("next", "Next");
		Assert.Equal (0f, Game.Sprite ("next").color.a);
		player.Wait (7.1f);
		player.Tap ("eyelbrowButton", "EyeBrowButton");
		player.Tap ("lashes6", "el6");
		player.Tap ("eyelashes_support", "CloseEye");
		Assert.Equal (1f, Game.Sprite ("Ceye").color.a);
		player.Tap ("shadow7", "ce7B");
		player.Tap ("hair_support", "Hair");
		player.Tap ("hair8", "h8B");
		Assert.Equal (("leshes6", "leshes6", "close7", "h8"), (Game.Sprite ("eyelash1").spriteName, Game.Sprite ("eyelash2").spriteName,
			Game.Sprite ("eyecl").spriteName, Game.Sprite ("hair").spriteName));
		Assert.False (Game.Enabled ("cameraBtn") || Game.Enabled ("playAgain"));

		player.Tap ("next", "Next");
		player.Wait (3.1f);
		Assert.Equal ((1f, 1f), (Game.Sprite ("cameraBtn").color.a, Game.Sprite ("playAgain").color.a));
		Assert.True (Game.Enabled ("cameraBtn") && Game.Enabled ("playAgain"));
		player.Tap ("playAgain", "PlayAgain");
		Assert.Contains ("ad: unity ad", output.ToString ());
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void EleventhLipstickAndFirstEyeShadowShowAndHairOpensTheEye ()
	{
		var player = new Player (3);
		player.Tap ("lips11", "L11B");
		Assert.Equal ("lips11", Game.Sprite ("lipsPlace").spriteName);
		player.Tap ("eyelashes_support", "CloseEye");
		player.Tap ("shadow1", "ce1B");
		Assert.Equal (("close1", 1f), (Game.Sprite ("eyecl").spriteName, Game.Sprite ("eyecl").color.a));

		player.Tap ("hair_support", "Hair");
		Assert.Equal ((0f, 1f, 1f), (Game.Sprite ("eyecl").color.a, Game.Sprite ("eyelash1").color.a, Game.Sprite ("eyelash2").color.a));
	}

	[Fact]
	public void PhotoGoesToTheGalleryThreeSecondsLaterAlsoInALaterSession ()
	{
		Directory.CreateDirectory ("/mnt/sdcard/DCIM");
		foreach (var old in Directory.GetFiles (Application.persistentDataPath, "ScreenShoot*.png"))
			File.Delete (old);
		var gallery = new string[2];
		for (int session = 0; session < 2; session++) {
			Thread.Sleep (1000 * session);
			var player = new Player (3);
			GameObject.Find ("salon").GetComponent<salon> ().StartCoroutine ("SecondMove");
			player.Wait (3.1f);

			player.Tap ("cameraBtn", "PicTake");
			var shot = Assert.Single (Directory.GetFiles (Application.persistentDataPath, "ScreenShoot*.png"));
			Assert.StartsWith ("ScreenShoot1" + DateTime.Now.ToString ("_yyyy-MM-dd_"), Path.GetFileName (shot));
			gallery [session] = "/mnt/sdcard/DCIM/" + Path.GetFileName (shot);
			Assert.False (Game.Enabled ("cameraBtn"));
			player.Tap ("cameraBtn", "PicTake");
			Assert.Single (Directory.GetFiles (Application.persistentDataPath, "ScreenShoot*.png"));

			player.Wait (3f);
			Assert.True (File.Exists (gallery [session]) && !File.Exists (shot));
			Assert.True (Game.Enabled ("cameraBtn"));
		}
		Assert.True (File.Exists (gallery [0]));
		foreach (var photo in gallery)
			File.Delete (photo);
	}
}

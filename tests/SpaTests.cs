using System.Linq;
using UnityEngine;
using Xunit;

public class SpaTests
{
	static readonly string[] turns = { "mask_support", "shawer_support", "pimple_tool", "eyebrow_tool", "Bhap_tool" };

	static Player Spa ()
	{
		var player = new Player (2);
		Place ("rect1", -2f, 0f, 4f, 5f);
		Place ("rect2", -3f, 0.5f, 1f, 0.5f);
		Place ("rect3", -1f, 0.5f, 1f, 0.5f);
		Place ("rect4", -3f, -1f, 0.5f, 0.5f);
		Place ("rect5", -1f, -1f, 0.5f, 0.5f);
		Place ("rect6", -3.25f, 1.2f, 0.4f, 0.3f);
		Place ("rect7", -2.75f, 1.2f, 0.4f, 0.3f);
		Place ("rect8", -1.25f, 1.2f, 0.4f, 0.3f);
		Place ("rect9", -0.75f, 1.2f, 0.4f, 0.3f);
		foreach (var layer in new[] { "soap_water_face", "water_face", "mask_face" })
			Game.Sprite (layer).color = new Color (1f, 1f, 1f, 0f);
		return player;
	}

	static void Place (string rect, float x, float y, float width, float height)
	{
		GameObject.Find (rect).transform.position = new Vector3 (x, y, 0f);
		GameObject.Find (rect).transform.localScale = new Vector3 (width, height, 1f);
	}

	static void Turn (string tool) => Assert.Equal (turns.Select (t => t == tool), turns.Select (Game.Enabled));

	[Fact]
	public void TreatmentRunsFromSoapToNext ()
	{
		var output = Game.Output ();
		var player = Spa ();
		player.Wait (4.5f);
		Turn (null);

		player.Tap ("soap_support", "Soap");
		player.Wait (1.1f);
		player.Drag ("soap", -2f, -2f, 1.6f);
		Assert.True (Game.Sprite ("soap_water_face").color.a >= 0.9f);
		player.Tap ("tool_shower", "Shawer");
		player.Wait (1.1f);
		player.Drag ("shawer", -2f, -2f, 1.6f);
		Assert.True (Game.Sprite ("water_face").color.a >= 0.9f);
		player.Tap ("towal_support", "Towal");
		player.Wait (1.1f);
		player.Drag ("towal", -2f, -2f, 2f);
		Assert.True (Game.Sprite ("water_face").color.a <= 0.1f);

		player.Tap ("cucumber_support", "Cucumber");
		player.Wait (1.1f);
		player.Drag ("cucumber1", -3f, 0.5f, 0.1f);
		player.Drag ("cucumber2", -1f, 0.5f, 0.1f);
		Assert.Equal (new Vector3 (-0.96f, 0.06f, 0f), Game.Position ("cucumber1"));
		Assert.Equal (new Vector3 (0.76f, 0.04f, 0f), Game.Position ("cucumber2"));
		Turn (null);
		player.Wait (5.1f);
		Turn ("mask_support");

		player.Tap ("mask_support", "MaskButton");
		player.Wait (1.1f);
		player.Drag ("maskStike", -2f, -2f, 1.6f);
		Turn ("shawer_support");
		player.Tap ("shawer_support", "ShawerButton");
		player.Wait (1.1f);
		player.Drag ("shawer1", -2f, -2f, 2f);
		Assert.True (Game.Sprite ("mask_face").color.a <= 0.1f);
		Turn ("pimple_tool");

		player.Tap ("pimple_tool", "PimpleButton");
		player.Wait (1.1f);
		player.Tap ("pimpletool", "ChaningSprite");
		Assert.Equal ("pimp_tool_1", Game.Sprite ("pimpletool").spriteName);
		player.Wait (0.3f);
		Assert.Equal ("pimp_tool_2", Game.Sprite ("pimpletool").spriteName);
		player.Wait (0.45f);
		player.Tap ("pimpletool", "ChaningSprite");
		player.Wait (0.2f);
		Assert.Equal ("pimp_tool_1", Game.Sprite ("pimpletool").spriteName);
		player.Drag ("pimpletool", -3f, -1f, 0.1f);
		Turn (null);
		player.Drag ("pimpletool", -1f, -1f, 0.1f);
		Turn ("eyebrow_tool");
		var tool = Game.Sprite ("pimpletool").spriteName;
		player.Wait (0.3f);
		Assert.Equal (tool, Game.Sprite ("pimpletool").spriteName);

		player.Tap ("eyebrow_tool", "EyeBrow");
		player.Wait (1.1f);
		foreach (var x in new[] { -3.25f, -2.75f, -1.25f })
			player.Drag ("eyebRemover", x, 1.2f, 0.1f);
		Turn (null);
		player.Drag ("eyebRemover", -0.75f, 1.2f, 0.1f);
		Turn ("Bhap_tool");
		Assert.DoesNotContain ("already has", output.ToString ());

		player.Tap ("Bhap_tool", "Bhap");
		player.Wait (4.8f);
		Assert.Equal (0f, Game.Sprite ("next").color.a);
		player.Wait (0.3f);
		Assert.Equal (1f, Game.Sprite ("next").color.a);
		player.Tap ("next", "Next");
		Assert.Contains ("ad: interstitial", output.ToString ());
		Assert.Equal (3, Application.loadedLevel);
	}

	[Fact]
	public void ToolsActOnlyInTheirAreaAndAtTheirTurn ()
	{
		var player = Spa ();
		player.Tap ("soap_support", "Soap");
		player.Tap ("cucumber_support", "Cucumber");
		player.Wait (1.1f);
		var soap = Game.Position ("soap");
		player.Drag ("soap", 1f, 1f, 0.5f);
		Assert.Equal (0f, Game.Sprite ("soap_water_face").color.a);
		Assert.Equal (soap, Game.Position ("soap"));

		var cucumber = Game.Position ("cucumber1");
		player.Drag ("cucumber1", -3f, -0.5f, 0.1f);
		Assert.Equal (cucumber, Game.Position ("cucumber1"));

		player.Wait (3f);
		player.Tap ("Bhap_tool", "Bhap");
		Assert.False (GameObject.Find ("bhapParticle").GetComponent<ParticleSystem> ().isPlaying);
	}
}

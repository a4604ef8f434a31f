using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void MainMenuBringsInPlayThatLoadsTheChoiceOfModel ()
	{
		var output = Game.Output ();
		var player = new Player ();
		Assert.Contains ("ad: banner BannerBottom", output.ToString ());
		Assert.False (Game.Enabled ("play"));
		player.Tap ("play", "Play");
		Assert.Equal (0, Application.loadedLevel);

		player.Wait (6f);
		Assert.Equal (new Vector3 (-0.018f, -1.13f, 0f), Game.Position ("model"));
		Assert.Equal (new Vector3 (-0.019f, 3.02f, 0f), Game.Position ("title"));
		Assert.Equal (new Vector3 (1.82f, -3.34f, 0f), Game.Position ("play"));
		Assert.True (Game.Enabled ("play"));
		player.Wait (0.25f);
		Assert.InRange (GameObject.Find ("play").transform.localScale.x, 1.01f, 1.06f);

		player.Tap ("play", "Play");
		Assert.Contains ("ad: interstitial", output.ToString ());
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void ChoiceOfModelIsStoredAndShownInTheSpa ()
	{
		string[] parts = { "face", "body", "Ceye" };
		PlayerPrefs.DeleteAll ();
		var player = new Player (1);
		Assert.Equal (new[] { 2, 2, 2 }, parts.Select (PlayerPrefs.GetInt));
		Assert.Equal (new[] { "1 (2) 1", "2 (2) 2", "3 (2) 3" }, parts.Select (p => Game.Sprite (p).spriteName));

		player.Tap ("face3", "Face3");
		Assert.Equal (new[] { 4, 4, 4 }, parts.Select (PlayerPrefs.GetInt));
		Assert.Equal (2, Application.loadedLevel);
		Assert.Equal (new[] { "1 (4) 1", "2 (4) 2", "3 (4) 3" }, parts.Select (p => Game.Sprite (p).spriteName));
	}
}

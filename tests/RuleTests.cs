using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The rules and branches that the jobs rest on.
public class RuleTests
{
	static string[] Etats (string state)
	{
		// The skin 0 key has no number, and the other 39 skins use etat1 to etat39.
		return Enumerable.Range (0, 40).Select (i => i == 0 ? "etat" : "etat" + i).Where (k => PlayerPrefs.GetString (k) == state).ToArray ();
	}

	[Fact]
	public void ShopStatesShortBoughtOwnedAndOneSelectedOfForty ()
	{
		Game.Launch ();
		Host.Send ("XSCRIPTBUTTONS", "BOUTIQUE");
		Host.Frame ();
		// Without coins, the skin stays unbought.
		Host.Send ("Button39", "CLICK");
		Assert.Contains ("msgNeedCoins=hardmodeFlyerApp", Host.Show ());
		Assert.Equal ("pasachete", PlayerPrefs.GetString ("etat39"));
		while (Game.Cash < 195) Host.Send ("XSCRIPTBUTTONS", "BONUS2");
		Host.Send ("Button39", "CLICK");
		Host.Wait (0.2f);
		Assert.Equal (new[] { "etat39" }, Etats ("selectionne"));
		int cash = Game.Cash;
		// Reselecting an owned skin costs nothing and sets the previous one back to bought.
		Host.Send ("Button", "CLICK");
		Host.Wait (0.2f);
		Assert.Equal (cash, Game.Cash);
		Assert.Equal (new[] { "etat" }, Etats ("selectionne"));
		Assert.Equal (new[] { "etat39" }, Etats ("achete"));
		Assert.Equal ("circleRed", PlayerPrefs.GetString ("skin"));
		// Only one skin carries the check mark.
		Assert.Single (System.Text.RegularExpressions.Regex.Matches (Host.Show (), "coche=coche"));
	}

	[Fact]
	public void LanguageButtonCyclesFrenchEnglishSpanishGerman ()
	{
		Game.Launch ();
		Host.Send ("XSCRIPTBUTTONS", "OPTIONS");
		// The cycle starts from French and comes back to it after four presses.
		foreach (string langue in new[] { "english", "spanish", "german", "french" }) {
			Host.Send ("XSCRIPTBUTTONS", "LANGUE");
			Assert.Equal (langue, PlayerPrefs.GetString ("langue"));
		}
		Assert.Contains ("ButtonCoins=flagFR", Host.Show ());
	}

	[Fact]
	public void SkippedOrFailedRewardedAdGivesNoCoins ()
	{
		Game.Launch ();
		Host.adResult = ShowResult.Skipped;
		Host.Send ("XSCRIPTBUTTONS", "BONUS2");
		Assert.Contains ("msgSkipped=hardmodeFlyerApp", Host.Show ());
		Host.adResult = ShowResult.Failed;
		Host.Send ("XSCRIPTBUTTONS", "BONUS2");
		string seen = Host.Show ();
		Assert.Contains ("msgFailed=hardmodeFlyerApp", seen);
		Assert.DoesNotContain ("msgGift", seen);
		Assert.Equal (0, Game.Cash);
	}

	[Fact]
	public void AdAfterEightRunsUnlessRemoved ()
	{
		Game.Launch ();
		// When a run ends with the counter at 8, an ad plays and the counter is left at 2. With
		// ads removed, it just counts up to 9.
		PlayerPrefs.SetInt ("compteur", 8);
		Game.Play ();
		Host.Collide ("water", "Player1");
		Host.Wait (0.5f);
		Assert.Equal (2, PlayerPrefs.GetInt ("compteur"));
		Host.Send ("SCRIPTBUTTONS", "RUN");
		Host.Tap ();
		PlayerPrefs.SetInt ("compteur", 8);
		PlayerPrefs.SetString ("removeads", "achete");
		Host.Collide ("water", "Player1");
		Host.Wait (0.5f);
		Assert.Equal (9, PlayerPrefs.GetInt ("compteur"));
	}

	[Fact]
	public void CashStaysInStepAfterGiftAndRemoveAds ()
	{
		Game.Launch ();
		Host.Send ("XSCRIPTBUTTONS", "BONUS2");
		int gift = Game.Cash;
		Game.Play ();
		Host.Trigger ("Player1", "coin1");
		Host.Frame ();
		Assert.Equal (gift + 1, Game.Cash);
		// 10500 less 10000 for the ads leaves 500. A second press charges nothing, and one coin
		// makes 501.
		Game.Launch (cash: 10500);
		Host.Send ("XSCRIPTBUTTONS", "REMOVEADS");
		Host.Send ("XSCRIPTBUTTONS", "REMOVEADS");
		Game.Play ();
		Host.Trigger ("Player1", "coin1");
		Host.Frame ();
		Assert.Equal (501, Game.Cash);
	}

	[Fact]
	public void ScoreMarksSpecialPacksAndBonusOncePerMark ()
	{
		Game.Launch ();
		score points = GameObject.Find ("SCRIPTBUTTONS").GetComponent<score> ();
		specialpackcondition special = Game.Player.GetComponent<specialpackcondition> ();
		// The special pack is marked once at each of 45, 95 and 145, and a further frame at the
		// same score does not mark it again.
		foreach (int mark in new[] { 45, 95, 145 }) {
			points.progression = mark;
			Host.Frame ();
			Assert.True (special.pack100);
			special.pack100 = false;
			Host.Frame ();
			Assert.False (special.pack100);
		}
		boutonsUI ui = GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ();
		// The bonus comes at 99, not 98, and takes two frames to show.
		points.progression = 98;
		Host.Frame ();
		Assert.False (ui.afficherBonus);
		points.progression = 99;
		Host.Frame ();
		Host.Frame ();
		Assert.True (ui.afficherBonus);
	}

	[Fact]
	public void SpeedUpStopsAtTwice ()
	{
		Game.Launch ();
		Game.Play ();
		Host.Frame ();
		// One pack lifts 1.99 to 2.015, and a scale already past 2 is not raised again.
		Time.timeScale = 1.99f;
		Host.Trigger ("PlayerZone", Game.NewestPack.name);
		Assert.Equal (2.015f, Time.timeScale, 3);
		Host.Trigger ("PlayerZone", Game.NewestPack.name);
		Assert.Equal (2.015f, Time.timeScale, 3);
	}

	[Fact]
	public void BestScoreIsNeverLowered ()
	{
		Game.Launch ();
		PlayerPrefs.SetInt ("BestScore", 10);
		Game.Play ();
		Host.Wait (2f);
		Host.Collide ("water", "Player1");
		Host.Wait (0.6f);
		// A run that scores 3 keeps the higher best of 10.
		Assert.Contains ("BestLose=\"BEST 10\"", Host.Show ());
		Assert.Equal (10, PlayerPrefs.GetInt ("BestScore"));
	}

	[Fact]
	public void WaterOpensTheLoseScreenAfterItsDelay ()
	{
		Game.Launch ();
		Game.Play ();
		Host.Collide ("water", "Player1");
		// The water's lose screen opens between 0.4 s and 0.5 s after contact.
		Host.Wait (0.4f);
		string seen = Host.Show ();
		Assert.Contains ("canvases: Canvas\n", seen);
		Assert.Contains ("Player2=ploufPlayer2", seen);
		Assert.Contains ("Player2=circleRed", seen);
		Host.Wait (0.1f);
		Assert.Contains ("canvases: CanvasRun\n", Host.Show ());
	}

	[Fact]
	public void DeadZoneReloadsTheLevel ()
	{
		Game.Launch ();
		Game.Play ();
		Host.Wait (1f);
		Host.Trigger ("deadzone", "Player1");
		// The dead zone reloads GAME with the player back at x 0.
		Assert.Equal ("GAME", Application.loadedLevelName);
		Assert.Equal (0f, Game.X ("Player1"));
		Assert.Empty (Host.errors);
	}
}

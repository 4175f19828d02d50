using UnityEngine;
using Xunit;

// One test a job of DESIGN.md, as a player plays it.
public class JobTests
{
	[Fact]
	public void StartUpPlaysTheStudioSplashWithMusicThenTheMenu ()
	{
		Host.Reset ();
		Scenes.Register ();
		Host.Start ();
		Assert.Contains ("scene SplashStudioImage", Host.Show ());
		Host.Wait (3.2f);
		string seen = Host.Show ();
		Assert.Contains ("scene GAME", seen);
		// The trailing newline makes the match cover the whole canvas list, so this canvas must be
		// the only one open.
		Assert.Contains ("canvases: XCanvasStudio\n", seen);
		Assert.Contains ("MUSIQUE=playing", seen);
		Host.Wait (3f);
		Assert.Contains ("canvases: \n", Host.Show ());
		// Set off 1 so the check below shows that opening the info scene puts the time scale back
		// to 1.
		Time.timeScale = 2f;
		Host.Send ("SCRIPTBUTTONS", "INFOS");
		Assert.Contains ("scene info, time", Host.Show ());
		Assert.Equal (1f, Time.timeScale);
		Assert.Empty (Host.errors);
	}

	[Fact]
	public void LanguageChoiceSetsTextsFlagsAndFirstSkin ()
	{
		// A null language leaves the chooser open.
		Game.Launch (null);
		Assert.Contains ("fondChoixLangue=fondChoixLangue", Host.Show ());
		Host.Send ("XSCRIPTBUTTONS", "EN");
		Host.Frame ();
		string seen = Host.Show ();
		Assert.DoesNotContain ("fondChoixLangue", seen);
		Assert.DoesNotContain ("ButtonFr", seen);
		Assert.Contains ("TextPlay=\"PLAY\"", seen);
		Assert.Contains ("flag=flagEN", seen);
		Assert.Contains ("Player1=circleRed", seen);
		Assert.Equal ("selectionne", PlayerPrefs.GetString ("etat"));
		// LANGUE steps to the next language, here from English to Spanish.
		Host.Send ("XSCRIPTBUTTONS", "OPTIONS");
		Host.Send ("XSCRIPTBUTTONS", "LANGUE");
		Host.Frame ();
		seen = Host.Show ();
		Assert.Contains ("ButtonCoins=flagES", seen);
		Assert.Contains ("TextPlay=\"JUGAR\"", seen);
	}

	[Fact]
	public void RunShowsTheHudThenMovesScoresAndJumpsOnTheGround ()
	{
		Game.Launch ();
		Host.Send ("XSCRIPTBUTTONS", "RUN");
		// At 0.5 s no canvas is up yet; by 1.2 s the HUD is.
		Host.Wait (0.5f);
		Assert.Contains ("canvases: \n", Host.Show ());
		Host.Wait (0.7f);
		Assert.Contains ("canvases: Canvas\n", Host.Show ());
		Host.Tap ();
		Host.Wait (2.5f);
		// Two and a half seconds of running scores 3.
		Assert.Contains ("ScoreText=\"3\"", Host.Show ());
		Assert.True (Game.X ("Player1") > 12f);
		// The camera keeps 6 units ahead of the player, compared to 3 decimal places.
		Assert.Equal (Game.X ("Player1") + 6, Game.X ("Main Camera"), 3);
		// In the air, a tap adds no force and turns the trail on.
		Host.Exit ("Player1", "startGround");
		Host.Tap ();
		string seen = Host.Show ();
		Assert.Contains ("forces (0.0, 0.0)", seen);
		Assert.Contains ("trails: Trail=on", seen);
		// Back on the ground, a tap jumps with 1000 upward and the trail goes off.
		Host.Trigger ("Player1", "startGround");
		Host.Tap ();
		seen = Host.Show ();
		Assert.Contains ("forces (0.0, 1000.0)", seen);
		Assert.Contains ("trails: \n", seen);
	}

	[Fact]
	public void TrackSpawnsPacksSpeedsUpShowsZonesAndSpecialPackAndBonus ()
	{
		Game.Launch ();
		Game.Play ();
		Host.Frame ();
		GameObject first = Game.NewestPack;
		// The first pack spawns at x 41.
		Assert.Equal (41f, first.transform.position.x);
		Host.Trigger ("zone", "plat");
		Host.Trigger ("zone", "coin1");
		Host.Trigger ("zone", "pic");
		string seen = Host.Show ();
		Assert.Matches ("plat=plat[0-9]", seen);
		Assert.Contains ("coin1=coinApp", seen);
		Assert.Contains ("pic=pic", seen);
		// The special pack must come within 11 packs.
		for (int n = 1; Game.NewestPack.name != "packS(Clone)"; n++) {
			Assert.True (n < 12);
			while (Game.X ("Player1") < Game.NewestPack.transform.position.x) Host.Frame ();
			Host.Trigger ("PlayerZone", Game.NewestPack.name);
			Host.Frame ();
			// Each pack entered spawns the next one 40 further on: n = 1 gives 81, n = 2 gives
			// 121.
			Assert.Equal (40f * n + 41, Game.NewestPack.transform.position.x);
			// Each pack adds 0.025 to the time scale from 1.1: n = 1 gives 1.125.
			Assert.Equal (1.1f + 0.025f * n, Time.timeScale, 3);
		}
		// The special pack comes in at a score of 45 to 52.
		Assert.InRange (Game.Score, 45, 52);
		// The first pack has been destroyed by now, and Unity objects compare equal to null once
		// destroyed.
		Assert.True (first == null);
		while (Game.Score < 50) Host.Frame ();
		seen = Host.Show ();
		Assert.Contains ("BonusTxt=\"BONUS !\"", seen);
		Assert.DoesNotContain ("cadreRouge=fondRedDisp", seen);
	}

	[Fact]
	public void CoinPickedUpAddsOneToTheSavedCashOnce ()
	{
		Game.Launch ();
		Game.Play ();
		Host.Frame ();
		// The second contact with the same coin must not count again.
		Host.Trigger ("Player1", "coin1");
		Host.Trigger ("Player1", "coin1");
		Host.Frame ();
		string seen = Host.Show ();
		Assert.Equal (1, Game.Cash);
		Assert.Contains ("TextCoinsGot=\"+ 1\"", seen);
		Assert.Contains ("coin1=coinDisp", seen);
		Assert.Contains ("SONcoin", seen);
		// The lose screen, up 0.5 s after the water, shows the coin total.
		Host.Collide ("water", "Player1");
		Host.Wait (0.5f);
		Assert.Contains ("TextCoins=\"X 1\"", Host.Show ());
	}

	[Fact]
	public void ObstacleStopsThePlayerThenOpensTheLoseScreen ()
	{
		Game.Launch ();
		Game.Play ();
		Host.Wait (2f);
		// Two seconds in, the score is 3.
		Host.Collide ("pic", "Player1");
		Host.Wait (1f);
		string seen = Host.Show ();
		// One second after the hit, the HUD is still up while the crash plays.
		Assert.Contains ("canvases: Canvas\n", seen);
		Assert.Contains ("PlayerAnim=boom", seen);
		Assert.Contains ("SONboom", seen);
		float x = Game.X ("Player1");
		Host.Wait (0.2f);
		seen = Host.Show ();
		// The player stays where the obstacle stopped it.
		Assert.Equal (x, Game.X ("Player1"));
		Assert.Contains ("canvases: CanvasRun\n", seen);
		Assert.Contains ("ScoreLose=\"3\"", seen);
		Assert.Contains ("BestLose=\"BEST 3\"", seen);
		Assert.Contains ("gift=gift", seen);
		Assert.Equal (3, PlayerPrefs.GetInt ("BestScore"));
	}

	[Fact]
	public void AfterARunRestartMenuAndInfos ()
	{
		Game.Launch ();
		Game.Play ();
		Host.Collide ("water", "Player1");
		Host.Wait (0.5f);
		// RUN on the lose screen goes straight back to the HUD, skipping the menu.
		Host.Send ("SCRIPTBUTTONS", "RUN");
		Assert.Contains ("canvases: Canvas\n", Host.Show ());
		Assert.Null (GameObject.Find ("ButtonPlay"));
		Host.Tap ();
		Host.Wait (1f);
		Assert.True (Game.X ("Player1") > 5f);
		Host.Collide ("water", "Player1");
		Host.Wait (0.5f);
		Host.Send ("SCRIPTBUTTONS", "EXIT_LVL");
		Assert.Contains ("canvases: \n", Host.Show ());
		Assert.NotNull (GameObject.Find ("ButtonPlay"));
		Game.Play ();
		Host.Collide ("water", "Player1");
		Host.Wait (0.5f);
		Host.Send ("SCRIPTBUTTONS", "INFOS");
		Assert.Contains ("scene info", Host.Show ());
		// This button answers OnMouseDown rather than a named click.
		Host.Send ("ButtonBack", "OnMouseDown");
		Assert.Contains ("scene GAME", Host.Show ());
		Assert.Empty (Host.errors);
	}

	[Fact]
	public void ShopBuysASkinThatThePlayerWears ()
	{
		Game.Launch ();
		// One gift gives at least 25 coins, enough for the 5 the first paid skin costs.
		Host.Send ("XSCRIPTBUTTONS", "BONUS2");
		int cash = Game.Cash;
		Host.Send ("XSCRIPTBUTTONS", "BOUTIQUE");
		Host.Frame ();
		Host.Send ("Button1x", "CLICK");
		Host.Wait (0.2f);
		Assert.Equal (cash - 5, Game.Cash);
		Assert.Contains ("msgPurchaseMade=hardmodeFlyerApp", Host.Show ());
		// The skin just bought becomes the selected one, and the previously selected skin drops
		// back to owned.
		Assert.Equal ("selectionne", PlayerPrefs.GetString ("etat1"));
		Assert.Equal ("achete", PlayerPrefs.GetString ("etat"));
		Host.Send ("XSCRIPTBUTTONS", "EXIT_BOUTIQUE");
		Host.Frame ();
		// The player wears the new skin once the shop closes.
		Assert.Contains ("Player1=circleGreen", Host.Show ());
	}

	[Fact]
	public void OptionsTurnEffectsAndMusicOffAndRemoveAdsForTenThousandCoins ()
	{
		Game.Launch ();
		Host.Send ("XSCRIPTBUTTONS", "OPTIONS");
		Host.Send ("XSCRIPTBUTTONS", "FX");
		Host.Send ("XSCRIPTBUTTONS", "MUSIC");
		Host.Show ();
		// Under 10000 coins, removing ads only shows the need-coins message.
		Host.Send ("XSCRIPTBUTTONS", "REMOVEADS");
		string seen = Host.Show ();
		Assert.Contains ("fx=fxOff", seen);
		Assert.Contains ("music=musicOff", seen);
		Assert.Contains ("MUSIQUE=paused", seen);
		Assert.Contains ("msgNeedCoins=hardmodeFlyerApp", seen);
		Assert.Contains ("sounds: \n", seen);
		while (Game.Cash < 10000) Host.Send ("XSCRIPTBUTTONS", "BONUS2");
		int cash = Game.Cash;
		// A second press turns the music back on.
		Host.Send ("XSCRIPTBUTTONS", "MUSIC");
		Host.Send ("XSCRIPTBUTTONS", "REMOVEADS");
		seen = Host.Show ();
		Assert.Contains ("MUSIQUE=playing", seen);
		Assert.Contains ("prixpub=coche", seen);
		Assert.Equal ("achete", PlayerPrefs.GetString ("removeads"));
		Assert.Equal (cash - 10000, Game.Cash);
	}

	[Fact]
	public void BonusGiftGivesCoinsAndCoinPacksReportATransaction ()
	{
		Game.Launch ();
		Host.Send ("XSCRIPTBUTTONS", "BONUS");
		Assert.Contains ("gift=gift", Host.Show ());
		// The gift is placed at posGift2.
		Assert.Equal (GameObject.Find ("posGift2").transform.position, GameObject.Find ("gift").transform.position);
		Host.Send ("XSCRIPTBUTTONS", "BONUS2");
		string seen = Host.Show ();
		// The gift gives 25 to 149 coins and shows that amount.
		Assert.InRange (Game.Cash, 25, 149);
		Assert.Contains ("TextGift=\"+ " + Game.Cash + "\"", seen);
		Assert.Contains ("msgGift=hardmodeFlyerApp", seen);
		Assert.DoesNotContain ("gift=gift", seen);
		System.IO.TextWriter output = System.Console.Out;
		System.IO.StringWriter log = new System.IO.StringWriter ();
		// Standard output is put back before any assert, so a failing check leaves it as it was.
		System.Console.SetOut (log);
		Host.Send ("XSCRIPTBUTTONS", "BONUS1");
		System.Console.SetOut (output);
		Assert.Contains ("[transaction pièces x 4, 0.99 EUR]", log.ToString ());
		Assert.Contains ("msgPurchaseMade=hardmodeFlyerApp", Host.Show ());
	}

	[Fact]
	public void HelpInfoWtfAndFlyerOpenAndClose ()
	{
		Game.Launch ();
		Host.Send ("XSCRIPTBUTTONS", "AIDE");
		Host.Wait (3.1f);
		Host.Send ("XSCRIPTBUTTONS", "diapoNEXT");
		string seen = Host.Show ();
		Assert.Contains ("canvases: XCanvasAide\n", seen);
		Assert.Contains ("doigt2=doigt2", seen);
		Assert.Contains ("diapo2=diapo2App", seen);
		Host.Send ("XSCRIPTBUTTONS", "EXIT_AIDE");
		Host.Send ("XSCRIPTBUTTONS", "INFOS");
		Host.Send ("XSCRIPTBUTTONS", "ADD_INFO");
		Host.Send ("XSCRIPTBUTTONS", "LANVODEX");
		Host.Frame ();
		seen = Host.Show ();
		Assert.Contains ("canvases: XCanvasInfo, XCanvasMyLife\n", seen);
		Assert.Contains ("Text1=\"Créé par\"", seen);
		Assert.Contains ("TextLife=\"Ma vie\"", seen);
		// In French, only the French life text shows.
		Assert.DoesNotContain ("TextLife2", seen);
		Assert.Contains ("ButtonLanvodex=lanvodexApp", seen);
		Host.Send ("XSCRIPTBUTTONS", "OPTIONS");
		Host.Send ("XSCRIPTBUTTONS", "LANGUE");
		Host.Frame ();
		seen = Host.Show ();
		// The language switches from French to English, replacing the French life text with the
		// English one.
		Assert.Contains ("TextLife2=\"My life\"", seen);
		Assert.DoesNotContain ("TextLife=", seen);
		Host.Send ("XSCRIPTBUTTONS", "EXIT_OPTIONS");
		Host.Send ("XSCRIPTBUTTONS", "EXIT_LIFE");
		Host.Send ("XSCRIPTBUTTONS", "EXIT_INFO");
		Host.Send ("XSCRIPTBUTTONS", "WTF");
		// After the fake exit, the real exit button shows within 4.5 s.
		Host.Send ("XSCRIPTBUTTONS", "EXIT_WTFFAKE");
		Host.Wait (4.5f);
		Assert.Contains ("ButtonExitReal=buttonJette", Host.Show ());
		Host.Send ("XSCRIPTBUTTONS", "EXIT_WTF");
		Host.Wait (1.1f);
		Host.Send ("XSCRIPTBUTTONS", "HARDMODE");
		seen = Host.Show ();
		Assert.Contains ("canvases: \n", seen);
		Assert.Contains ("hardmodeFlyer=hardmodeFlyerApp", seen);
		Host.Send ("XSCRIPTBUTTONS", "EXIT_FLYERHARDMODE");
		Assert.Contains ("hardmodeFlyer=hardmodeFlyerDisp", Host.Show ());
	}

	[Fact]
	public void SceneryCloudsWaterFollowersAndPanels ()
	{
		Host.Reset ();
		Scenes.Register ();
		Host.Start ();
		Host.Wait (3.2f);
		string seen = Host.Show ();
		// Thirteen clouds are spawned by the time the menu shows.
		Assert.Equal (13, System.Text.RegularExpressions.Regex.Matches (seen, "cloud[123][(]Clone[)]").Count);
		Assert.Contains ("mountain1(Clone)=mountain1", seen);
		// The second water background comes up between 3.2 s and 6.2 s.
		Assert.Null (GameObject.Find ("waterBackground2"));
		Host.Wait (3f);
		Assert.NotNull (GameObject.Find ("waterBackground2"));
		Host.Send ("XSCRIPTBUTTONS", "FR");
		Game.Play ();
		float x = Game.X ("Player1");
		Host.Trigger ("Player1", "cloud1(Clone)");
		// A cloud the player touches moves to 40 past the player.
		Assert.Contains ("cloud1 (" + (x + 40).ToString ("0.0"), Host.Show ());
		Host.Frame ();
		x = Game.X ("Player1");
		// The trail, player zone and water follow the player's x. The zone keeps 12 ahead and the
		// sky 6.
		Assert.Equal (x, Game.X ("Trail"), 3);
		Assert.Equal (x, Game.X ("PlayerZone"), 3);
		Assert.Equal (x, Game.X ("waterBackground2"), 3);
		Assert.Equal (x + 12, Game.X ("zone"), 3);
		Assert.Equal (x + 6, Game.X ("sky"), 3);
		Host.Send ("XSCRIPTBUTTONS", "BOUTIQUE");
		Host.Frame ();
		RectTransform content = GameObject.Find ("content panel").GetComponent<RectTransform> ();
		Assert.Equal (new Vector2 (7252, -24.5f), content.offsetMax);
		Assert.Equal (new Vector2 (0, 0), content.offsetMin);
		Host.Send ("XSCRIPTBUTTONS", "INFOS");
		Assert.Equal (new Vector2 (-93f, -40f), GameObject.Find ("panelTop").GetComponent<RectTransform> ().offsetMax);
	}
}

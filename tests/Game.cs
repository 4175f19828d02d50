using System.Linq;
using UnityEngine;

// Drives the game as the example's input does: the scenes that example/ makes, frames, taps, clicks and contacts.
static class Game
{
	// A new launch with CASH saved from earlier play: the splash, then GAME's studio splash; LANGUAGE is the chooser's
	// button, or null to leave the chooser open.
	public static void Launch (string language = "FR", int cash = 0)
	{
		Host.Reset ();
		// Cash of 0 or less writes no key.
		if (cash > 0) PlayerPrefs.SetInt ("Cash", cash);
		Scenes.Register ();
		Host.Start ();
		// Six seconds covers both splashes: the studio canvas is still up at 3.2 s and gone by 6.2
		// s.
		Host.Wait (6f);
		if (language != null) Host.Send ("XSCRIPTBUTTONS", language);
	}

	// Play from the menu, then the first tap.
	public static void Play ()
	{
		Host.Send ("XSCRIPTBUTTONS", "RUN");
		// The HUD canvas comes up between 0.5 s and 1.2 s after RUN.
		Host.Wait (1.2f);
		Host.Tap ();
	}

	public static int Cash { get { return PlayerPrefs.GetInt ("Cash"); } }

	public static GameObject Player { get { return GameObject.Find ("Player1"); } }

	public static int Score { get { return GameObject.Find ("SCRIPTBUTTONS").GetComponent<score> ().progression; } }

	// The pack spawned last.
	public static GameObject NewestPack { get { return GameObject.FindGameObjectsWithTag ("posPack").Last (); } }

	public static float X (string name) { return GameObject.Find (name).transform.position.x; }
}

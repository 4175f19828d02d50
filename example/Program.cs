/*
 * Runs the scene setup, starts the host, then reads standard input until it closes, skipping blank
 * lines and lines starting with #, and hands each command's words to Host or, for ad, sets the
 * result the next ad reports.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.Advertisements;

// Loads the first scene of the build list, then plays the commands read on standard input, one a line.
public static class Program
{
	public static void Main ()
	{
		Scenes.Register ();
		Host.Start ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Trim ().Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith ("#")) continue;
			string rest = line.Trim ().Substring (words[0].Length).Trim ();
			switch (words[0]) {
			case "wait":
				Host.Wait (float.Parse (rest, CultureInfo.InvariantCulture));
				break;
			case "tap":
				Host.Tap ();
				break;
			case "send":
				// The split is at the last space, so the first part may hold spaces: "Main Camera
				// Shake" gives Main Camera and Shake.
				int last = rest.LastIndexOf (' ');
				Host.Send (rest.Substring (0, last), rest.Substring (last + 1));
				break;
			case "trigger":
				Host.Trigger (words[1], words[2]);
				break;
			case "exit":
				Host.Exit (words[1], words[2]);
				break;
			case "collide":
				Host.Collide (words[1], words[2]);
				break;
			case "ad":
				Host.adResult = (ShowResult)Enum.Parse (typeof(ShowResult), rest, true);
				break;
			case "show":
				Console.Write (Host.Show ());
				break;
			default:
				Console.WriteLine ("Error: unknown command " + words[0]);
				break;
			}
		}
	}
}

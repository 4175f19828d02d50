/*
 * Watches the integer progression every frame and, at values spaced 50 apart, signals two other
 * components. It sets pack100 on the specialpackcondition of Player1 at 45, 95 and so on up to
 * 995. It sets afficherBonus on the boutonsUI of XSCRIPTBUTTONS at 49, 99 and so on up to 999.
 * progression is never changed in this class; scoreLose reads it from the object named
 * SCRIPTBUTTONS. Two flags take turns so that each pack100 threshold fires once when it is
 * reached, not on every frame.
 */
using UnityEngine;

public class score : MonoBehaviour
{
		/// <summary>
		/// Compared by exact equality, so a value that jumps past a threshold between two frames
		/// triggers nothing for that threshold.
		/// </summary>
		public int progression;
		public GUISkin LabelSkin;
		/// <summary>
		/// Guards 45, 145, 245 and so on up to 945. It starts true so the first threshold at 45 can
		/// fire.
		/// </summary>
		public bool FirstTime1 = true;
		/// <summary>
		/// Guards 95, 195 and so on up to 995. Each of those blocks clears this flag and re-arms
		/// FirstTime1 for the threshold 50 above.
		/// </summary>
		public bool FirstTime2 = true;

		void Update ()
		{
			//pack100
			if (progression == 45 && FirstTime1) {
				// Player1 is looked up by name on each hit. It must be an active object that
				// carries specialpackcondition.
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				// Without clearing the flag here, pack100 would be set again on every frame while
				// progression stays at 45.
				FirstTime1 = false;
			}
			// Example: at 45 the first block fires and clears FirstTime1. At 95 FirstTime2 is
			// still true, so this block fires, clears FirstTime2 and sets FirstTime1, which arms
			// the block at 145.
			if (progression == 95 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			// From here on the blocks alternate. Each one clears its own flag and sets the other,
			// so consecutive thresholds never depend on the same flag.
			if (progression == 145 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 195 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 245 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 295 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 345 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 395 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 445 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 495 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 545 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 595 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 645 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 695 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 745 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 795 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 845 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			if (progression == 895 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}
			if (progression == 945 && FirstTime1) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = true;
				FirstTime1 = false;
			}
			// This is the last guarded threshold. Above 995 no block matches, so pack100 is not
			// set again.
			if (progression == 995 && FirstTime2) {
				GameObject.Find ("Player1").GetComponent<specialpackcondition> ().pack100 = true;
				FirstTime2 = false;
				FirstTime1 = true;
			}

			// No flag guards these cases, so afficherBonus is set again on every frame while
			// progression equals one of them.
			switch (progression) {
			// Each case lies four above a pack100 threshold, for example 49 after 45.
			// XSCRIPTBUTTONS must be an active object that carries boutonsUI.
			case 49:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 99:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 149:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 199:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 249:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 299:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 349:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 399:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 449:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 499:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 549:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 599:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 649:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 699:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 749:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 799:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 849:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 899:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 949:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			case 999:
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI> ().afficherBonus = true;
				break;
			}
		

		}
}

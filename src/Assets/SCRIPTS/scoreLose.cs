/*
 * Copies the progression value of score on SCRIPTBUTTONS into scoremade every frame.
 */
using UnityEngine;

public class scoreLose : MonoBehaviour {
	public int scoremade;
	public GUISkin LabelSkin;

	void Update () {
		scoremade = GameObject.Find("SCRIPTBUTTONS").GetComponent<score>().progression;
	}
}

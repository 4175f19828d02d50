/*
 * Each frame, copies the progression value from the score component on the SCRIPTBUTTONS object
 * into this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class scoreRefresh : MonoBehaviour
{
	int score;
	Text txt;

		void Start ()
		{
				txt = this.GetComponent<Text> ();
		}
		
		// Update is called once per frame
		void Update ()
		{
				txt.text = GameObject.Find ("SCRIPTBUTTONS").GetComponent<score> ().progression.ToString ();
		}
}

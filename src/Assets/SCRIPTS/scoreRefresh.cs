using UnityEngine;
using UnityEngine.UI;

public class scoreRefresh : MonoBehaviour
{
	int score;
	Text instructions;

		void Start ()
		{
				instructions = this.GetComponent<Text> ();
		}
		
		// Update is called once per frame
		void Update ()
		{
				instructions.text = GameObject.Find ("SCRIPTBUTTONS").GetComponent<score> ().progression.ToString ();
		}
}

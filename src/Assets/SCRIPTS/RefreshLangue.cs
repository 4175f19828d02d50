/*
 * Each frame this reads the langue preference and, when it differs from the one last applied, sets
 * this Text to the matching langues entry. The order is french 0, english 1, spanish 2, german 3.
 */
using UnityEngine;

using UnityEngine.UI;
public class RefreshLangue : MonoBehaviour {

	public string[] langues;

	Text txt;

	// Use this for initialization
	void Start () {
		txt = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {

		string mylangue = PlayerPrefs.GetString ("langue");

		if (mylangue != null) {

			switch (mylangue) {

			case "french" :

				// langue remembers the applied language, so the text is rewritten only when the
				// preference changes.
				if(langue != "french"){
					txt.text=langues[0];
					langue="french";

				}

				break;

			case "english" :

				if(langue != "english"){
					txt.text=langues[1];
					langue="english";

				}

				break;

			case "spanish" :

				if(langue != "spanish"){
					txt.text=langues[2];
					langue="spanish";

				}

				break;

			case "german" :

				if(langue != "german"){
					txt.text=langues[3];
					langue="german";

				}

				break;
				
			// Any unlisted value leaves the current text untouched.
			default : break;
			}

		}
	}

	string langue;
}

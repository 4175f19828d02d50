/*
 * This works like RefreshLangue, but instead of changing text it activates the langues object
 * matching the language and deactivates every other entry. The order is french 0, english 1,
 * spanish 2, german 3. The TextLife object found in Start is replaced as soon as a known language
 * is applied.
 */
using UnityEngine;

public class RefreshLangueLife : MonoBehaviour {

	public GameObject[] langues;

	GameObject textLife;

	// Use this for initialization
	void Start () {
		textLife = GameObject.Find ("TextLife");
	}
	
	// Update is called once per frame
	void Update () {

		string mylangue = PlayerPrefs.GetString ("langue");

		if (mylangue != null) {

			switch (mylangue) {

			case "french" :

				if(langue != "french"){
					textLife=langues[0];
					// Comparing each entry with the chosen one leaves only that object active. For
					// example, english activates langues[1] and hides entries 0, 2 and 3.
					foreach(GameObject life in langues) life.SetActive(life==textLife);
					langue="french";

				}

				break;

			case "english" :

				if(langue != "english"){
					textLife=langues[1];
					foreach(GameObject life in langues) life.SetActive(life==textLife);
					langue="english";

				}

				break;

			case "spanish" :

				if(langue != "spanish"){
					textLife=langues[2];
					foreach(GameObject life in langues) life.SetActive(life==textLife);
					langue="spanish";

				}

				break;

			case "german" :

				if(langue != "german"){
					textLife=langues[3];
					foreach(GameObject life in langues) life.SetActive(life==textLife);
					langue="german";

				}

				break;
				
			default : break;
			}
			
		}
	}

	/// <summary>
	/// This starts null, so the first frame with a known language always applies it.
	/// </summary>
	string langue;
}

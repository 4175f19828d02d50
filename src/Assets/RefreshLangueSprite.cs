using UnityEngine;
using UnityEngine.UI;

public class RefreshLangueSprite : MonoBehaviour {

	//MainMenu
	public Sprite[] langues;

	Image img;
	string langue;

	// Use this for initialization
	void Start () {

		img = GetComponent<Image> ();


	}
	
	// Update is called once per frame
	void Update () {
	
		switch (PlayerPrefs.GetString ("langue")) {
		case "french":
			if(langue != "french"){
				img.sprite = langues[0]; // French logo
				langue = "french";
			}
			break;
		case "english":
			if(langue != "english"){
				img.sprite = langues[1]; // English logo
				langue = "english";
			}
			break;
		case "spanish":
			if(langue != "spanish"){
				img.sprite = langues[2]; // Spanish logo
				langue = "spanish";
			}
			break;
		case "german":
			if(langue != "german"){
				img.sprite = langues[3]; // German logo
				langue = "german";
			}
			break;
		default:
			break;
			}
		} 
}

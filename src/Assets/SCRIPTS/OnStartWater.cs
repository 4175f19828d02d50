/*
 * This hides waterBackground2 at start and re-enables it once, when more than 3 seconds have
 * passed since tempsAn. On a first run, FirstRun is cleared and timing starts at Start. Otherwise,
 * the loading bubble is hidden and EMPTYCAMERA snaps to (6, 1.2, -10).
 */
using UnityEngine;

public class OnStartWater : MonoBehaviour {

	float tempsAc;
	float tempsAn;


	GameObject waterFollow;

	bool firstRun;

	Vector3 positionBase;

	bool disableOneTime=true;
	void Start () {
		waterFollow =  GameObject.Find ("waterBackground2");
		waterFollow.SetActive (false);

		if (PlayerPrefs.GetInt ("FirstRun") == 1) {

			tempsAc = Time.time;
			tempsAn = tempsAc;

			PlayerPrefs.SetInt("FirstRun",0);

			firstRun=true;
		} else {
			positionBase.x=6f;
			positionBase.y=1.2f;
			positionBase.z=-10;

			GameObject.Find("BulleLoading").SetActive(false);

			GameObject.Find("EMPTYCAMERA").transform.position = positionBase;
		}




	}
	
	// Update is called once per frame
	void Update () {

		tempsAc = Time.time;

		// On a non-first run tempsAn stays 0, so this fires once Time.time passes 3.
		if( (tempsAc - tempsAn) > 3f  && disableOneTime){
			waterFollow.SetActive (true);
			disableOneTime=false;
		}
	}
}

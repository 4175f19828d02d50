/*
 * Once more than second + 2 seconds have passed since Start, this clears Restart, sets
 * SplashScreen to 1 and loads the GAME scene.
 */
using UnityEngine;

public class LoadSceneAfterSecond : MonoBehaviour {



	public int second;


	float timeAc;
	float timeAn;

	void Start () {
	
		timeAc = Time.time;
		timeAn = timeAc;
	}
	

	void Update () {
	
		timeAc = Time.time;

		// Elapsed time is measured from Start. For example, second = 3 fires once more than 5
		// seconds have passed.
		if (timeAc - timeAn > second +2) {

			PlayerPrefs.SetInt ("Restart", 0);
			PlayerPrefs.SetInt ("SplashScreen", 1);
			Application.LoadLevel("GAME");
		}
	}
}

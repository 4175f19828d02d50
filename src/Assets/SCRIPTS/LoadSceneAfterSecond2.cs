/*
 * Once more than second seconds have passed since Start, this sets SplashScreen to 1 and loads
 * SplashStudioImage, with no extra margin.
 */
using UnityEngine;

public class LoadSceneAfterSecond2 : MonoBehaviour {


	public int second;


	float timeAc;
	float timeAn;

	void Start () {
		
		timeAc = Time.time;
		timeAn = timeAc;
	}
	
	
	void Update () {
		
		timeAc = Time.time;
		
		if (timeAc - timeAn > second) {

			PlayerPrefs.SetInt ("SplashScreen", 1);
			Application.LoadLevel("SplashStudioImage");
		}
	}
}

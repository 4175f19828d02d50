using UnityEngine;

public class ResetTime : MonoBehaviour {

		// Use this for initialization
		void Start () {
		
			Time.timeScale = 1f;

		}

		//RESET GAMESPEED
		void OnLevelWasLoaded() {

			Time.timeScale = 1f;

		}
			
}

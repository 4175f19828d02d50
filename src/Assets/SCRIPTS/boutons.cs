/*
 * Drives the lose screen of a run and its menu buttons. Start hides CanvasRun, stops the camera
 * Animator and sets Time.timeScale to 1.1. Once ShowGUI is true, Update runs one block a single
 * time, guarded by firstTime3: it may show an interstitial ad, offers the gift when a rewarded
 * video is ready, lowers the music and plays the lose animations. RUN and EXIT_LVL reload the GAME
 * scene and store different Restart values, while INFOS loads the info scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class boutons : MonoBehaviour {

	public bool ShowGUI;
	private GameObject canvas;
	private GameObject camera;
	private AutoMoveRight scriptPlayer;
	private bool exitException;

	private Vector2 pos;
	private bool exitButton;

	private bool firstTime;

	private float tempsAc;
	private float tempsAn;

	private int compteur;

	public Vector3 positionGift;

	private bool firstTime2=true;

	private bool firstTime3=true;


	 void Start(){
		 camera=GameObject.Find ("Main Camera");
		 camera.GetComponent<Animator> ().enabled = false;

		 Time.timeScale=1.1f;

		 // The reference is cached before the canvas is hidden, because GameObject.Find does not
		 // return inactive objects and Update could not find it again.
		 canvas=GameObject.Find ("CanvasRun");

		 ShowGUI=false;

		 canvas.SetActive (false);
	 
	 }

	public void INFOS(){
		PlaySonTap();
		Application.LoadLevel("info");

	}

	public void EXIT_LVL(){
		PlaySonTap();
		if(GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI>().gift.activeSelf==true){
		GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI>().gift.SetActive(false);
		}

		// Restart 0 here, against 1 in RUN, is the only stored difference between leaving and
		// replaying.
		PlayerPrefs.SetInt("Restart",0);
		GameObject.Find("MUSIQUE").GetComponent<AudioSource>().volume=0.8f;

		Application.LoadLevel("GAME");
		PlayerPrefs.SetInt("SplashScreen",0);
	
	}

	public void RUN(){
		PlaySonTap();
		PlayerPrefs.SetInt("Restart",1);

		PlayerPrefs.SetInt("SplashScreen",0);

		GameObject.Find("MUSIQUE").GetComponent<AudioSource>().volume=0.8f;

		Application.LoadLevel("GAME");
	
	}
	
	// Update is called once per frame
	void Update () {

		if(ShowGUI==true && firstTime3==true){




			// Example: compteur 8, with an ad ready and removeads at "pasachete", shows the ad and
			// resets to 1, which the increment below makes 2; otherwise 8 becomes 9.
			if (Advertisement.IsReady () && PlayerPrefs.GetString("removeads")=="pasachete" && PlayerPrefs.GetInt("compteur")>=8) {

				//Show Ad
				Advertisement.Show ("video");

				PlayerPrefs.SetInt("compteur",1);
			}

			compteur=PlayerPrefs.GetInt("compteur");

			compteur=compteur+1;

			PlayerPrefs.SetInt("compteur",compteur);

			if(Advertisement.IsReady ("rewardedVideo")){

				Debug.Log("CADEAU");

				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI>().gift.SetActive(true);
				// The gift is moved to posGift1 each time it is offered.
				GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI>().gift.transform.position=GameObject.Find ("posGift1").transform.position;
			
			}
			
			GameObject.Find("TextCoins").GetComponent<Animator>().Play("appLeftTextCoin");
			GameObject.Find ("coin").GetComponent<Animator>().Play("appLeftCoin");
			
			GameObject.Find("MUSIQUE").GetComponent<AudioSource>().volume=0.3f;
			
			
			camera.GetComponent<Animator> ().enabled = true; 
			
			
			canvas.SetActive(true);

			
			GameObject.Find("fondgris").GetComponent<Animator>().Play("fond gris apparition");
			
			GameObject.Find ("playbutton").GetComponent<Animator>().Play("bulleRestartSizeApp");
			GameObject.Find ("exitButton").GetComponent<Animator>().Play("bulleRestartSizeApp");
			GameObject.Find ("videocoinButton").GetComponent<Animator>().Play("bulleRestartSizeApp");
			
			GameObject.Find("Canvas").SetActive(false);
			GameObject.Find("Main Camera").GetComponent<Animator>().Play("cameraLose");

			// Clearing the flag limits this block to one run per scene load, even while ShowGUI
			// stays true.
			firstTime3=false;
		}	

	}

	void PlaySonTap(){
		
		// Plays only when the "fx" preference is 1; an unset key reads 0.
		if(PlayerPrefs.GetInt("fx")==1){
			
			AudioSource aud=GameObject.Find ("SONtap").GetComponent<AudioSource>();
			
			aud.Play();
			
		}
		
	}

}

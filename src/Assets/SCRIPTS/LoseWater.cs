/*
 * This handles the player falling into water. On contact with a Player-tagged object, it places
 * the splash animation and the Player2 double at Player1's position and copies Player1's sprite to
 * Player2. It then hides Player1 and plays the splash animations and sound. After that, each frame
 * freezes the player, and from 0.42 seconds on the boutons GUI is shown.
 */
using UnityEngine;

public class LoseWater : MonoBehaviour {

	public string _lvlName;

	float tempsAct;
	float tempsAn;
	bool touché;

	GameObject player;

	GameObject waterANIM;

	bool firstime=true;
	void Start(){
		// Player2 and the water animation start hidden, and only a collision reveals them.
		GameObject.Find ("Player2").GetComponent<SpriteRenderer> ().enabled = false;

		waterANIM = GameObject.Find ("waterBackgroundANIM");
		waterANIM.SetActive (false);

	}
	void OnCollisionEnter2D(Collision2D coll) {
		if (coll.gameObject.tag == "Player") {
			Vector3 playerPos = GameObject.Find ("Player1").transform.position;
			GameObject.Find ("EMPTY_PLAYER2").transform.position = playerPos;

			// Only PlayerAnim gets z=15.5; EMPTY_PLAYER2 already took the unchanged depth.
			playerPos.z = 15.5f;

			GameObject.Find ("PlayerAnim").transform.position = playerPos;



			GameObject.Find ("PlayerAnim").GetComponent<Animator>().Play("plouf");
			PlaySonWater();

			GameObject.Find ("Player2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("Player2").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("Player1").GetComponent<SpriteRenderer> ().sprite;
			waterANIM.SetActive (true);

			GameObject.Find ("Player1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("Player2").GetComponent<Animator> ().Play ("ploufPlayer2");
			player = coll.gameObject;
			touché = true;
		}
	}


	void Update(){
		if (touché == true) {
			player.GetComponent<AutoMoveRight> ().start = false;
			player.GetComponent<Rigidbody2D>().isKinematic = true;
			player.GetComponent<AutoMoveRight> ().noLose = false;
		  

			tempsAct = Time.time;
			// The 0.42-second delay counts from the first Update after the hit, not from the
			// collision itself.
			if(firstime){
				tempsAn=tempsAct;
				firstime=false;
			}
						

			if( (tempsAct -  tempsAn) >0.42f){
				GameObject.Find ("SCRIPTBUTTONS").GetComponent<boutons> ().ShowGUI = true;
				
			}
		}
	}

	void PlaySonWater(){
		// Sound plays only when fx is 1; a missing key reads as 0.
		if (PlayerPrefs.GetInt ("fx") == 1) {

			AudioSource water = GameObject.Find("SONwater").GetComponent<AudioSource>();
			water.Play();
		}
		
	}
}

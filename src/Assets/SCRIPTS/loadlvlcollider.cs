/*
 * Obstacle that ends the run. A collision with a Player-tagged object moves PlayerAnim onto it,
 * plays boom, and plays SONboom if the fx pref is 1. From then on, every frame stops the runner,
 * makes its body kinematic and blocks input. After 1.1 seconds it plays black and sets ShowGUI on
 * boutons.
 */
using UnityEngine;

public class loadlvlcollider : MonoBehaviour {

	private float tempsAct;
	private float tempsAn;

	private bool touché=false;

	private GameObject player;
	private GameObject canvas;

	private bool firstime=true;

	private string _skin="red";

	void OnCollisionEnter2D(Collision2D coll){

		if(coll.gameObject.tag=="Player"){
			
			Vector3 posLapiaz=GameObject.Find("Player1").transform.position;
			posLapiaz.z=posLapiaz.z-1;
			GameObject.Find ("PlayerAnim").transform.position=posLapiaz;

			GameObject.Find ("PlayerAnim").GetComponent<Animator>().Play("boom");
			PlaySonBoom();

			player=coll.gameObject;

			touché=true;
		}

	}

	void Update(){

		if(touché==true){

			player.GetComponent<AutoMoveRight>().start=false;
			player.GetComponent<Rigidbody2D>().isKinematic=true;
			player.GetComponent<AutoMoveRight>().noLose=false;

			tempsAct=Time.time;
		
			// tempsAn is taken on the first frame after the hit, so the 1.1 second delay counts
			// from that frame.
			if(firstime){
				tempsAn=tempsAct;
				firstime=false;
			}

			if(tempsAct-tempsAn>1.1f){
				GameObject.Find("PlayerAnim").GetComponent<Animator>().Play("black");

				GameObject.Find("SCRIPTBUTTONS").GetComponent<boutons>().ShowGUI=true;
			}

		}
	}

	void PlaySonBoom(){
		
		if(PlayerPrefs.GetInt("fx")==1){
			
			AudioSource aud=GameObject.Find ("SONboom").GetComponent<AudioSource>();
			
			aud.Play();
			
		}
		
	}

}

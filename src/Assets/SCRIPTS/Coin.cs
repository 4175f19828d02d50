/*
 * Coin pickup: on its first trigger contact with a Player-tagged collider it plays a sound if the
 * fx pref is 1, adds one to cashsave.cash and to the runner's coinsGot, and plays coinDisp. It
 * destroys itself once it is more than 82 units from Player1.
 */
using UnityEngine;

public class Coin : MonoBehaviour {


	public bool touched=false;

	public bool visible;

	private bool firstTime1=true;

	// Use this for initialization
	void Start () {

		gameObject.SetActive (true);

	}

	void OnTriggerEnter2D (Collider2D other){
		
		if(other.tag=="Player" && firstTime1==true){

			//SAVE LE CASH
			PlaySonCoin();
			GameObject.FindGameObjectWithTag("cashsave").GetComponent<cashsave>().cash+=1;
			GameObject.Find ("Player1").GetComponent<AutoMoveRight>().coinsGot+=1;

			gameObject.GetComponent<Animator>().Play("coinDisp");
			touched=true;

			firstTime1=false;
			
		}
		
	}

	void Update(){
		if(Vector3.Distance (transform.position,GameObject.Find ("Player1").transform.position )>82){
						Destroy (gameObject);
				}
	}


	void PlaySonCoin(){
		
		if(PlayerPrefs.GetInt("fx")==1){
			
			AudioSource aud=GameObject.Find ("SONcoin").GetComponent<AudioSource>();
			
			aud.Play();
			
		}
		
	}
}

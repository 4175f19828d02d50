/*
 * On trigger entry, objects tagged pic play pic; objects tagged coin play coinApp and get
 * Coin.visible set true.
 */
using UnityEngine;

public class ZoneActiveScript2 : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D other) {

		//PIC ANIMATION - COLLECTIBLE
		if (other.tag == "pic") {
			other.GetComponent<Animator> ().Play ("pic");
		}
			
		//COIN ANIMATION - COLLECTIBLE
		if (other.tag == "coin") {
			other.GetComponent<Animator> ().Play ("coinApp");
			other.GetComponent<Coin> ().visible = true;
		} 

	}
}

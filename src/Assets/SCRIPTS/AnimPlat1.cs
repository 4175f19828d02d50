/*
 * Plays the plat1 animation when something tagged ActiveAnimZone collides, logging every
 * collider's tag.
 */
using UnityEngine;

public class AnimPlat1 : MonoBehaviour {

	void OnCollisionEnter2D(Collision2D coll){

		Debug.Log("On y est presque...");


		Debug.Log(coll.gameObject.tag);

		if(coll.gameObject.tag=="ActiveAnimZone"){

			gameObject.GetComponent<Animator>().Play("plat1");
			Debug.Log("CollisionAnim!");

		}
	}
}

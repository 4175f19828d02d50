/*
 * Reloads the current level when an object tagged Player enters this trigger.
 */
using UnityEngine;

public class Deadzone : MonoBehaviour {

	public Vector3 position;

	void OnTriggerEnter2D (Collider2D other){
		
		if(other.tag=="Player"){

			Application.LoadLevel(Application.loadedLevel);

		}

	}

}

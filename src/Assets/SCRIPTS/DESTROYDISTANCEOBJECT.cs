/*
 * Destroys this object once it is more than 40 units from Player1.
 */
using UnityEngine;

public class DESTROYDISTANCEOBJECT : MonoBehaviour {

	void Update () {
		if(Vector3.Distance (transform.position,GameObject.Find ("Player1").transform.position)>40){
			Destroy (gameObject);
		}
	}
}

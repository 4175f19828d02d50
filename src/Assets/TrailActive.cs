/*
 * Each frame, disables the TrailRenderer on the object named Trail while this object's
 * AutoMoveRight reports touchSol, and enables it otherwise.
 */
using UnityEngine;

public class TrailActive : MonoBehaviour {
	
	public GameObject Trail;
	
	bool oneInstance;

	// Update is called once per frame
	void Update () {

		if (gameObject.GetComponent<AutoMoveRight> ().touchSol == true) {
			GameObject.Find ("Trail").GetComponent<TrailRenderer>().enabled = false;
		} else if (gameObject.GetComponent<AutoMoveRight> ().touchSol == false && oneInstance == false) {
			GameObject.Find ("Trail").GetComponent<TrailRenderer>().enabled = true;
		}
	}


}

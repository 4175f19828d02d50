/*
 * Matches target's x each frame while keeping this object's own y and z.
 */
using UnityEngine;

public class FollowKillzone : MonoBehaviour {

	public Transform target;
	
	void Update () {
		
		Vector3 pos = transform.position;
		
		pos.x = target.transform.position.x;
		
		transform.position = pos;
		
	}
}

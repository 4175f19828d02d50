/*
 * Keeps x six units ahead of target's x each frame; y and z stay fixed.
 */
using UnityEngine;

public class FollowCamera : MonoBehaviour {


	public Transform target;
	
	void Update () {
		
		Vector3 pos = transform.position;
		
		pos.x = target.transform.position.x + 6;
		
		transform.position = pos;

		
	}
}

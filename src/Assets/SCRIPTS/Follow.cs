/*
 * Keeps this object's x at target's x plus Spawn; y and z are unchanged.
 */
using UnityEngine;

public class Follow : MonoBehaviour {

	public int Spawn;

	public Transform target;


	void Update () {

		Vector3 pos = transform.position;

		pos.x = target.transform.position.x + Spawn;

		transform.position = pos;

	}
}

/*
 * Slides the object left at speed units per second, frame-rate independent.
 */
using UnityEngine;

public class AutoMoveCloudsPacks : MonoBehaviour {
	public float speed;

	void Update () {
				transform.Translate (-speed * Time.deltaTime, 0, 0);
		}
}

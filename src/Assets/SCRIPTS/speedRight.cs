/*
 * Moves this object right at speed units per second and destroys it past x 315. It also disables
 * the Animator of any coin-tagged collider it enters.
 */
using UnityEngine;

public class speedRight : MonoBehaviour {
	public float speed = 60.0f;

	void Update () {
		transform.Translate(speed * Time.deltaTime, 0, 0);  
		if(transform.position.x >315)
		{
			Destroy(this.gameObject);
		}
	}

	void  OnTriggerEnter2D  ( Collider2D other  ){
		
		if(other.tag== "coin")
		{
			other.gameObject.GetComponent<Animator>().enabled = false;
		}
	}
}

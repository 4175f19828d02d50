/*
 * Moves right at speed units per second only while Player1's AutoMoveRight start and boutonsUI
 * START are both true.
 */
using UnityEngine;

public class AutoMove3 : MonoBehaviour {
	public float speed;
	private bool start;
	// Update is called once per frame
	void Update () {
	start=GameObject.Find ("Player1").GetComponent<AutoMoveRight> ().start;
		if(start==true && GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI>().START==true){
		transform.Translate (speed * Time.deltaTime,0,0);
		}
	}
}

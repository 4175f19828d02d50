/*
 * This follows the same flow as the second-plan mountain script, but moves at 4 units per second
 * and spawns at z=11. One random mountain appears 30 units ahead of Player1 when a Player-tagged
 * collider enters, and the object destroys itself beyond 82 units from Player1.
 */
using UnityEngine;

public class GenerateRANDOMmoutainsFirstPlan : MonoBehaviour {

	
	public GameObject[] Moutains;
	GameObject Player;
	bool hasIntancied;
	
	float speed =4f;
	
	void Start(){
		Player = GameObject.Find ("Player1"); 
	}
	
	
	void OnTriggerEnter2D(Collider2D other){
		if (!hasIntancied)
		{
			

				// This is computed before the tag check, so any entering collider updates posX.
				// For example, Player1 at x=10 gives x=40.
				posX =  Player.GetComponent<Transform> ().position.x + 30; 

			
			if (other.tag == "Player") {

				Instantiate (Moutains [Random.Range(0, Moutains.Length)],new Vector3(posX,0,11), Quaternion.identity);
				hasIntancied = true;
			}
		}
	}

	float posX;
	
	void Update() {
		if (Player.GetComponent<AutoMoveRight> ().start == true) {
			transform.Translate(speed * Time.deltaTime,  0, 0);
		}


		// RemoveObject
		if (Vector3.Distance(transform.position, GameObject.Find("Player1").transform.position) > 82)
			Object.Destroy(gameObject);
	}
	
	
	
}

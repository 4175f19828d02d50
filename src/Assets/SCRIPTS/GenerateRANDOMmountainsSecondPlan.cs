/*
 * When a Player-tagged collider enters this trigger, one random mountain prefab is spawned 30
 * units ahead of the tagged player at z=15. The script then slides its own object right at 5 units
 * per second while the player's AutoMoveRight.start is true, and destroys it once it is more than
 * 82 units from Player1.
 */
using UnityEngine;

public class GenerateRANDOMmountainsSecondPlan : MonoBehaviour {

	public GameObject[] Moutains;
	GameObject Player;
	/// <summary>
	/// Set after the first spawn, so each instance spawns at most one mountain even if the player
	/// enters again.
	/// </summary>
	bool hasIntancied;

	float speed =5f;

	void Start(){
		Player = GameObject.FindGameObjectWithTag ("Player"); 
	}


	void OnTriggerEnter2D(Collider2D other){
		if (!hasIntancied)
		{
			var posX = Player.transform.position.x +30;

			if (other.tag == "Player") {
				// Integer Random.Range excludes its upper bound, so any index from 0 to Length-1
				// can be picked.
				Instantiate (Moutains [Random.Range(0, Moutains.Length)], new Vector3 (posX, 0, 15), Quaternion.identity);
				hasIntancied = true;
			}
		}
	}

	void Update() {
		if (Player.GetComponent<AutoMoveRight> ().start == true) {
			transform.Translate(speed * Time.deltaTime,  0, 0);
		}
		
		// RemoveObject
		if (Vector3.Distance(transform.position, GameObject.Find("Player1").transform.position) > 82)
			Object.Destroy(gameObject);
	}
	
	

}

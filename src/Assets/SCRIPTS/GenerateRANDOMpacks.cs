/*
 * When a Player3-tagged collider enters, this speeds up game time, bumps the player's pack counter
 * and spawns the next platform pack further along x. A pending pack100 flag on Player1 swaps in
 * packS[0] once and then clears the flag. The trigger object destroys itself beyond 82 units from
 * Player1.
 */
using UnityEngine;

public class GenerateRANDOMpacks : MonoBehaviour {
	public GameObject[] plateforms;
	public GameObject[] packS;
	GameObject Player;
	
	bool canCreate=true;

	bool noHardSpeed = true;
	void Start(){
		Player = GameObject.FindGameObjectWithTag ("Player"); 
	}
	
	void OnTriggerEnter2D(Collider2D other){

		if (other.tag == "Player3" &&  canCreate){


			// Once timeScale reaches 2, noHardSpeed stays false for this instance, so the 0.025
			// step is added only below that cap.
			if(Time.timeScale >= 2f)
				noHardSpeed=false;

			if(noHardSpeed)
				Time.timeScale += 0.025f;
				

			Player.GetComponent<AutoMoveRight>().nbPacks++;
			// Pack n sits at x = 40n + 41. For example, n=3 gives 161, and n=0 would match the
			// first pack at 41.
			int xPackPos = 40 * Player.GetComponent<AutoMoveRight>().nbPacks + 41;

            if (GameObject.Find("Player1").GetComponent<specialpackcondition>().pack100 == true)
            {
                Instantiate(packS[0], new Vector3(xPackPos, 0, 0), Quaternion.identity);
                GameObject.Find("Player1").GetComponent<specialpackcondition>().pack100 = false;
            }
			
			else if (other.tag == "Player3")
				Instantiate (plateforms [Random.Range(1,plateforms.Length)], new Vector3 (xPackPos,0,0), Quaternion.identity);

		}
	}
	
	void Update() {
		
		if (Vector3.Distance(transform.position, GameObject.Find("Player1").transform.position) > 82)
			Object.Destroy(gameObject);
	}
}

/*
 * Middle cloud layer: the first time a Player-tagged collider enters its trigger, it spawns one
 * random cloud from clouds, 40 units ahead of the player, at depth 11.5 and at a whole-number
 * height from 2 to 9. It moves right at 2 units per second during the run and left at 0.6 before
 * it. It destroys itself beyond 82 units from Player1.
 */
using UnityEngine;

public class GenerateRANDOMcloudsSecondPlan : MonoBehaviour {

	public GameObject[] clouds;
	private GameObject Player;
	private bool hasIntancied;

	private float speed=2f;

	// Use this for initialization
	void Start () {
		Player = GameObject.FindGameObjectWithTag ("Player");
	}

	void OnTriggerEnter2D(Collider2D other){
		
		if (hasIntancied == false) {

			float posX=Player.transform.position.x+40;
			
			if (other.tag == "Player") {
					
				Instantiate (clouds [Random.Range (0, clouds.Length)], new Vector3 (posX, Random.Range (2, 10), 11.5f), Quaternion.identity);
					
				hasIntancied = true;
					
			}
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {


		if(Player.GetComponent<AutoMoveRight>().start==true){
			transform.Translate (speed * Time.deltaTime, 0, 0);
		}else if(Player.GetComponent<AutoMoveRight>().start==false){
			transform.Translate (-0.6f * Time.deltaTime, 0, 0);
		}

		if(Vector3.Distance (transform.position,GameObject.Find ("Player1").transform.position )>82){
			Destroy (gameObject);
		}

	}
}

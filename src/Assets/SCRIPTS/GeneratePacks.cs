/*
 * Spawns the next level pack the first time something enters this trigger. It increments the
 * runner's nbPacks and uses the new count to pick a posPack-tagged object. That object's x scale
 * is added to distParcourue, and a random prefab from plateforms is placed at that scale plus the
 * new distance.
 */
using UnityEngine;

public class GeneratePacks : MonoBehaviour {

	public GameObject[] plateforms;
	private GameObject Player;

	private GameObject plateformRandom;

	private bool canCreate=true;

	void Start () {

		Player = GameObject.FindGameObjectWithTag ("Player");

	}
	

	void OnTriggerEnter2D(Collider2D other){

		if(canCreate){

			int randomnb=Random.Range(0,plateforms.Length);

			Player.GetComponent<AutoMoveRight>().nbPacks++;

			GameObject plateformdest=GameObject.FindGameObjectsWithTag("posPack")[Player.GetComponent<AutoMoveRight>().nbPacks-1];

			Debug.Log("randomnb"+randomnb);

			// canCreate is cleared before the tag check, so a non-player collider entering first
			// uses up this instance's spawn.
			canCreate=false;
			
			Player.GetComponent<AutoMoveRight>().distParcourue+=plateformdest.transform.localScale.x;
			
			plateformRandom=plateforms[randomnb];
			
			Debug.Log("scale :" +plateformdest.transform.localScale.x);
			
			Debug.Log ("distParcourue :"+Player.GetComponent<AutoMoveRight>().distParcourue);
			
			Debug.Log ("distParcourue2 :"+Player.GetComponent<AutoMoveRight>().distParcourue);
			
			// With distParcourue at 36 and a scale of 20, the addition above makes it 56, so dist
			// is 76.
			float dist=(plateformdest.transform.localScale.x+Player.GetComponent<AutoMoveRight>().distParcourue);
			
			Debug.Log("scale plateform act :"+ plateformdest.transform.localScale.x);
			
			Debug.Log("pos :"+dist);
			
			if(other.tag=="Player"){
				
				Instantiate(plateformRandom,new Vector3(dist,0,0),Quaternion.identity);
				
			}

			Debug.Log("nbPacks :"+Player.GetComponent<AutoMoveRight>().nbPacks);

		}

	}
}

/*
 * At Start this spawns one random platform pack at x=41, skipping plateforms[0]. It then destroys
 * its own object if it is already more than 82 units from Player1.
 */
using UnityEngine;

public class RandowFirstPackOnStart : MonoBehaviour {

	public GameObject[] plateforms;
	bool canCreate=true;
	
	void Start () {
		
		if (canCreate)
		{
			
			int xPackPos = 41;
			
			// x=41 matches the 40n + 41 spacing of GenerateRANDOMpacks for n = 0.
			Instantiate (plateforms [Random.Range(1,plateforms.Length)], new Vector3 (xPackPos,0,0), Quaternion.identity);
		}

		if (Vector3.Distance(transform.position, GameObject.Find("Player1").transform.position) > 82)
			Object.Destroy(gameObject);

	}
	
	
}

/*
 * This scatters a fixed background layout once at Start: four clouds1 at z=10, three clouds2 at
 * z=11.5, six clouds3 at z=12 and one mountains1 at z=11. Each prefab is picked at random from its
 * array.
 */
using UnityEngine;

public class RandomCloudsStart1 : MonoBehaviour {



	public GameObject[] clouds1;
	public GameObject[] clouds2;
	public GameObject[] clouds3;

	public GameObject[] mountains1;

	bool hasIntancied;
	
	void Start () {

		// Start runs once per instance and the flag is only set afterwards, so this check always
		// passes.
		if (!hasIntancied)
		{
			

			 // Integer Random.Range(2, 10) gives a height from 2 to 9. The x values in this layer
			 // sit about 20 units apart.
			 Instantiate (clouds1 [Random.Range(0, clouds1.Length)], new Vector3 (-25.3f, Random.Range (2, 10), 10), Quaternion.identity);
			
			Instantiate (clouds1 [Random.Range(0, clouds1.Length)], new Vector3 (-5.3f, Random.Range (2, 10), 10), Quaternion.identity);
			Instantiate (clouds1 [Random.Range(0, clouds1.Length)], new Vector3 (17.8f, Random.Range (2, 10), 10), Quaternion.identity);
			Instantiate (clouds1 [Random.Range(0, clouds1.Length)], new Vector3 (37.8f, Random.Range (2, 10), 10), Quaternion.identity);
			
			// In the middle layer, x values are 19 then 20 units apart.
			Instantiate (clouds2 [Random.Range(0, clouds2.Length)], new Vector3 (-15.9f, Random.Range (2, 10), 11.5f), Quaternion.identity);
			Instantiate (clouds2 [Random.Range(0, clouds2.Length)], new Vector3 (3.1f, Random.Range (2, 10), 11.5f), Quaternion.identity);
			Instantiate (clouds2 [Random.Range(0, clouds2.Length)], new Vector3 (23.1f, Random.Range (2, 10), 11.5f), Quaternion.identity);
			


			// The back layer has six clouds exactly 8 units apart, from -13.3 to 26.7.
			Instantiate (clouds3 [Random.Range(0, clouds3.Length)], new Vector3 (-13.3f, Random.Range (2, 10), 12), Quaternion.identity);
			Instantiate (clouds3 [Random.Range(0, clouds3.Length)], new Vector3 (-5.3f, Random.Range (2, 10), 12), Quaternion.identity);
			Instantiate (clouds3 [Random.Range(0, clouds3.Length)], new Vector3 (2.7f, Random.Range (2, 10), 12), Quaternion.identity);
			Instantiate (clouds3 [Random.Range(0, clouds3.Length)], new Vector3 (10.7f, Random.Range (2, 10), 12), Quaternion.identity);
			Instantiate (clouds3 [Random.Range(0, clouds3.Length)], new Vector3 (18.7f, Random.Range (2, 10), 12), Quaternion.identity);
			Instantiate (clouds3 [Random.Range(0, clouds3.Length)], new Vector3 (26.7f, Random.Range (2, 10), 12), Quaternion.identity);

			// A single mountain sits on y=0 at z=11, the same depth
			// GenerateRANDOMmoutainsFirstPlan spawns at.
			Instantiate (mountains1 [Random.Range(0, mountains1.Length)], new Vector3 (13.1f, 0, 11), Quaternion.identity);
			
			hasIntancied = true;



		}
	}

}

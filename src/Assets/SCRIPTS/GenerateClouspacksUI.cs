using UnityEngine;

public class GenerateClouspacksUI : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	
	}
}

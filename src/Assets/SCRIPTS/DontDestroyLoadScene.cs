using UnityEngine;

public class DontDestroyLoadScene : MonoBehaviour {

	
	// Use this for initialization
	void Awake () {

		DontDestroyOnLoad (gameObject);
	
	}
}

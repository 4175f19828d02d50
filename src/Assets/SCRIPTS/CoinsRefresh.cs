using UnityEngine;
using UnityEngine.UI;

public class CoinsRefresh : MonoBehaviour {

	private int coins;

	private Text txt;
	

	// Use this for initialization
	void Start () {
		txt = GetComponent<Text>();
		
	}
	
	// Update is called once per frame
	void Update () {

		// Re-read every frame so the label follows saved cash; an absent key shows 0.
		coins=PlayerPrefs.GetInt("Cash");

		txt.text = "X "+ coins;
	
	}
}

using UnityEngine;
using UnityEngine.UI;

public class CoinsRefresh : MonoBehaviour {

	private int coins;

	private Text instructions;
	

	// Use this for initialization
	void Start () {
		instructions = GetComponent<Text>();
		
	}
	
	// Update is called once per frame
	void Update () {

		coins=PlayerPrefs.GetInt("Cash");

		instructions.text = "X "+ coins;
	
	}
}

using UnityEngine;
using UnityEngine.UI;

public class TextCoinsGot : MonoBehaviour
{
  
	private int coins;

	private Text txt;

	// Use this for initialization

	void Start()
	{
		txt = GetComponent<Text>();
	}

	// Update is called once per frame

	void Update()
	{
		// Polled each frame; needs a scene object named Player1 carrying AutoMoveRight.
		coins = GameObject.Find ("Player1").GetComponent<AutoMoveRight> ().coinsGot;
		txt.text = "+ " + coins;
	}
}

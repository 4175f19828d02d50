/*
 * Holds the coin balance in memory, loading Cash in Awake and writing it back to PlayerPrefs
 * whenever cash changes.
 */
using UnityEngine;

public class cashsave : MonoBehaviour {



	public int cash;
	public int cashancien;


	void Awake () {
		if(!PlayerPrefs.HasKey("Cash"))
		{
			cash = 0;
		}
		else{
			cash = PlayerPrefs.GetInt("Cash");
		}
		cashancien = cash;

	}
	
	// Update is called once per frame
	void Update () {
		if(cash != cashancien)
		{
			cashancien = cash;
			PlayerPrefs.SetInt("Cash",cash);
		}
	}
}

/*
 * Tracks a persisted best score: loads BestScore from PlayerPrefs at start (0 if absent), then
 * each frame saves the SCRIPTBUTTONS score's progression whenever it beats it.
 */
using UnityEngine;

public class bestscorelose : MonoBehaviour {

	public int bestscore;
	public int score;
	public GUISkin LabelSkin;
	public int ancienBestScore;

	// Use this for initialization
	void Start () {
	
		if (!PlayerPrefs.HasKey ("BestScore")) 
		{
			bestscore = 0;
		} 
		else 
		{
			bestscore = PlayerPrefs.GetInt ("BestScore");
		}
		ancienBestScore = bestscore;

	}
	
	// Update is called once per frame
	void Update () {

		score = GameObject.Find ("SCRIPTBUTTONS").GetComponent<score> ().progression;
		// Strict comparison, so equalling the best writes nothing.
		if (score > ancienBestScore) 
		{
			ancienBestScore = score;
			bestscore = score;
			PlayerPrefs.SetInt ("BestScore", bestscore);
			Debug.Log ("la clef BestScore vaut " +bestscore);
		}
	}
}

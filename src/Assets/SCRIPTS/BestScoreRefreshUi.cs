using UnityEngine;
using UnityEngine.UI;

public class BestScoreRefreshUi : MonoBehaviour {

	private Text txt;

	public string _texte;

	private int bestscore;

	// Use this for initialization
	void Start () {
		txt = GetComponent<Text>();

		// A missing key shows 0; the value is read only once, at Start.
		if(!PlayerPrefs.HasKey("BestScore")){
			bestscore=0;
		}else{
			bestscore=PlayerPrefs.GetInt("BestScore");
		}
	}
	
	// Update is called once per frame
	void Update () {

		txt.text = _texte + bestscore;
	
	}
}

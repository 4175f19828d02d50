using UnityEngine;
using UnityEngine.UI;

public class bestScoreRefresh : MonoBehaviour
{
	private int score;
	private Text txt;

	public string _texte;
	// Use this for initialization
	void Start()
	{
		txt = GetComponent<Text>();
	}

	// Update is called once per frame
	void Update()
	{
		// Prefixes _texte, then bestscore, read each frame from the object named CanvasRun.
		txt.text = _texte + GameObject.Find ("CanvasRun").GetComponent<bestscorelose> ().bestscore;
	}
}

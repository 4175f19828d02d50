using UnityEngine;
using UnityEngine.UI;

public class bestScoreRefresh : MonoBehaviour
{
	private int score;
	private Text instructions;

	public string _texte;
	// Use this for initialization
	void Start()
	{
		instructions = GetComponent<Text>();
	}

	// Update is called once per frame
	void Update()
	{
		instructions.text = _texte + GameObject.Find ("CanvasRun").GetComponent<bestscorelose> ().bestscore;
	}
}

/*
 * Each frame, reads cash from the cashsave component on the object tagged cashsave, then draws it
 * after _texte as a black label.
 */
using UnityEngine;

public class scorecsh : MonoBehaviour {
	public int coins;
	public string _texte;
	public GUISkin LabelSkin;
	
	void Update () {
		coins =GameObject.FindGameObjectWithTag("cashsave").GetComponent<cashsave>().cash;
	}

	
	void OnGUI()
	{
		GUI.skin = LabelSkin;
		GUI.color = Color.black; 
        GUI.Label(new Rect(30, 2, 300, 50), _texte + coins);
	}
}

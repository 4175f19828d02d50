using UnityEngine;

public class loadlvl : MonoBehaviour {

	public string _lvlname;
	private GameObject Canvas;

	// Use this for initialization
	void Start () {

		Canvas=GameObject.Find ("CanvasLoading");

		Canvas.SetActive (false);
	
	}

	void OnMouseDown(){

		Canvas.SetActive (true);

		Application.LoadLevel (_lvlname);

	}
}

/*
 * Hides CanvasLoading at start; clicking this object shows it and loads the scene named by
 * _lvlname.
 */
using UnityEngine;

public class loadlvl : MonoBehaviour {

	public string _lvlname;
	private GameObject canvasLoading;

	// Use this for initialization
	void Start () {

		canvasLoading=GameObject.Find ("CanvasLoading");

		canvasLoading.SetActive (false);
	
	}

	void OnMouseDown(){

		canvasLoading.SetActive (true);

		Application.LoadLevel (_lvlname);

	}
}

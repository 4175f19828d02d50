/*
 * Finds six scene objects by name when this component wakes, then deactivates each of them.
 */
using UnityEngine;
using UnityEngine.UI;

public class desactiveAndSave : MonoBehaviour {
	public GameObject camera;
	public GameObject scriptButton;
	public GameObject tutoriel;
	public GameObject canvasLoading;
	public GameObject canvas;
	public GameObject canvasRun;


	void Awake () {
		camera = GameObject.Find("EMPTYCAMERA");
		scriptButton = GameObject.Find ("SCRIPTBUTTONS");
		tutoriel = GameObject.Find ("EMPTYTUTORIEL");
		canvasLoading = GameObject.Find ("CanvasLoading");
		canvas = GameObject.Find ("Canvas");
		canvasRun = GameObject.Find ("CanvasRun");

		// GameObject.Find only returns active objects, so all six lookups must finish before any
		// object is deactivated.
		camera.active = false;
		scriptButton.active = false;
		tutoriel.active = false;
		canvasLoading.active = false;
		canvas.active = false;
		canvasRun.active = false;
	}
}

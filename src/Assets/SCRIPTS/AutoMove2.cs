using UnityEngine;

public class AutoMove2 : MonoBehaviour {

	private GameObject Joueur;
	private Vector3 position;

	// Use this for initialization
	void Start () {
		Joueur=GameObject.Find ("Player1");
	}
	
	// Update is called once per frame
	void Update () {
					transform.position=Joueur.transform.position;
				
		}
}

using UnityEngine;

public class FollowPlayer1 : MonoBehaviour {

	private GameObject Player;

	// Use this for initialization
	void Start () {
		Player=GameObject.Find ("Player1");
	}
	
	// Update is called once per frame
	void Update () {

		Vector3 pos=transform.position;
		pos.x=Player.transform.position.x;
		pos.y=Player.transform.position.y;

		transform.position=pos;
	}
}

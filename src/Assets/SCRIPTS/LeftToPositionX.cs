/*
 * Each frame copies the object's world x into Xpanel and pins the RectTransform's left offset to
 * Left, with a bottom offset of 0.
 */
using UnityEngine;

public class LeftToPositionX : MonoBehaviour {


	public float Left;
	Vector3 positionPanel;

	public float Xpanel;

	void Update()
	{
		Xpanel = gameObject.transform.position.x;
		gameObject.GetComponent<RectTransform>().offsetMin = new Vector2(Left, 0);
	}

}

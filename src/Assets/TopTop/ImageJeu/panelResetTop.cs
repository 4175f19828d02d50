/*
 * Each time this panel is enabled, resets its RectTransform offsets to fixed values.
 */
using UnityEngine;

public class panelResetTop : MonoBehaviour 
{
	void OnEnable() 
	{
		GetComponent<RectTransform>().offsetMax = new Vector2(-93f,-40f);
		GetComponent<RectTransform>().offsetMin = new Vector2(101f,-3629.5f);
	}

}

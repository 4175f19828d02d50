/*
 * Forces Time.timeScale back to 1 every frame, undoing any pause or slow-down.
 */
using UnityEngine;

public class time1 : MonoBehaviour
{
	void Update () {
	if(Time.timeScale != 1.0f)
	{
	Time.timeScale = 1.0f;
	}		
	}
}

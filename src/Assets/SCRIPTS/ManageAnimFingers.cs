/*
 * Every three seconds, one of six objects named doigt1 to doigt6 starts its own animation while
 * the one animated before it returns to its idle state, cycling 1 to 6 and back to 1. Update keeps
 * all timing: tempsAn marks when the current wait began, and each step sets firstTime so the next
 * frame restarts the wait.
 */
using UnityEngine;

public class ManageAnimFingers : MonoBehaviour {

	float tempsAc;
	float tempsAn;
	bool firstTime=true;
	/// <summary>
	/// Public, so setting it true again returns all six to idle on the next frame, though
	/// numberDoigt keeps its value.
	/// </summary>
	public bool firstTime2=true;
	bool toujoursVrai=true;
	/// <summary>
	/// Index of the next finger to animate, from 1 to 6.
	/// </summary>
	int numberDoigt=1;



	void Update(){
		if (firstTime2) {
			GameObject.Find ("doigt1").GetComponent<Animator> ().Play ("imobile");
			GameObject.Find ("doigt2").GetComponent<Animator> ().Play ("imobile2");
			GameObject.Find ("doigt3").GetComponent<Animator> ().Play ("imobile3");
			GameObject.Find ("doigt4").GetComponent<Animator> ().Play ("imobile4");
			GameObject.Find ("doigt5").GetComponent<Animator> ().Play ("imobile5");
			GameObject.Find ("doigt6").GetComponent<Animator> ().Play ("imobile6");
			firstTime2=false;
						
			
		}
		if (firstTime) {
			// tempsAc still holds the previous frame's time here; on the first frame it is 0, so
			// the first step fires once Time.time reaches 3.
			tempsAn =tempsAc;
			firstTime=false;
		}

		tempsAc = Time.time;

		switch(numberDoigt){

		case 1: 
			if( (tempsAc - tempsAn) >=3  ){

                
				
				GameObject.Find ("doigt1").GetComponent<Animator> ().Play ("doigtCrazy");
				// Idles the finger left animating by case 6 once the cycle wraps.
				GameObject.Find ("doigt6").GetComponent<Animator> ().Play ("imobile6");
				numberDoigt++;
				firstTime=true;

                
			

			}
			break;

		case 2: 
			if( (tempsAc - tempsAn) >=3  ){
				GameObject.Find ("doigt2").GetComponent<Animator> ().Play ("doigt2");
				GameObject.Find ("doigt1").GetComponent<Animator> ().Play ("imobile");
				numberDoigt++;
				firstTime=true;
				
				
				
				
			}
			break;

		case 3: 
			if( (tempsAc - tempsAn) >=3  ){
				GameObject.Find ("doigt3").GetComponent<Animator> ().Play ("doigt3");
				GameObject.Find ("doigt2").GetComponent<Animator> ().Play ("imobile2");
				numberDoigt++;
				firstTime=true;
				
				
				
				
			}
			break;

		case 4: 
			if( (tempsAc - tempsAn) >=3  ){
				GameObject.Find ("doigt4").GetComponent<Animator> ().Play ("doigt4");
				GameObject.Find ("doigt3").GetComponent<Animator> ().Play ("imobile3");
				numberDoigt++;
				firstTime=true;
				
				
				
				
				
			}
			break;

		case 5: 
		
			if( (tempsAc - tempsAn) >=3  ){
				GameObject.Find ("doigt5").GetComponent<Animator> ().Play ("doigt5");
				GameObject.Find ("doigt4").GetComponent<Animator> ().Play ("imobile4");
				numberDoigt++;
				firstTime=true;
				
				
				
				
				
			}
			break;
		
		case 6: 
	
			if( (tempsAc - tempsAn) >=3  ){
				GameObject.Find ("doigt6").GetComponent<Animator> ().Play ("doigt6");
				GameObject.Find ("doigt5").GetComponent<Animator> ().Play ("imobile5");
				// Wraps back so case 1 runs after the next three seconds.
				numberDoigt=1;
				firstTime=true;
				
			}
			break;
			



		}






	}

}

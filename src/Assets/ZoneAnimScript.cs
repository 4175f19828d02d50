/*
 * When a 2D collider enters this trigger, plays a state on that collider's Animator chosen by its
 * tag. Tags plat1 to plat7 and platS play the state of the same name; tags plat3000/1 to
 * plat3000/21 play plat3000 for part 1 and plat3000pN for part N; platSS/1 plays platWhite1. The
 * checks form a single else-if chain, so at most one state plays per entry, and a collider with
 * any other tag is left untouched.
 */
using UnityEngine;

public class ZoneAnimScript : MonoBehaviour {

	/// <summary>
	/// Every matching branch needs an Animator on the entering object, and the state name passed to
	/// Play is expected in its controller.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other) {

		//PLATFORM VISIBLE
		if (other.tag == "plat1") {
			other.GetComponent<Animator> ().Play ("plat1");
		}

		else if (other.tag == "plat2") {
			other.GetComponent<Animator> ().Play ("plat2");
		}

		else if (other.tag == "plat3") {
			other.GetComponent<Animator> ().Play ("plat3");
		}

		else if (other.tag == "plat3000/1") {
			// Part 1 of the plat3000 series uses the bare name, with no p1 suffix, unlike parts 2
			// to 21.
			other.GetComponent<Animator> ().Play ("plat3000");
		}

		else if (other.tag == "plat3000/2") {
			// Example: tag plat3000/2 maps to state plat3000p2; the number after the slash becomes
			// the number after p.
			other.GetComponent<Animator> ().Play ("plat3000p2");
		}

		else if (other.tag == "plat3000/3") {
			other.GetComponent<Animator> ().Play ("plat3000p3");
		}

		else if (other.tag == "plat3000/4") {
			other.GetComponent<Animator> ().Play ("plat3000p4");
		}

		else if (other.tag == "plat3000/5") {
			other.GetComponent<Animator> ().Play ("plat3000p5");
		}

		else if (other.tag == "plat3000/6") {
			other.GetComponent<Animator> ().Play ("plat3000p6");
		}

		else if (other.tag == "plat3000/7") {
			other.GetComponent<Animator> ().Play ("plat3000p7");
		}

		else if (other.tag == "plat3000/8") {
			other.GetComponent<Animator> ().Play ("plat3000p8");
		}

		else if (other.tag == "plat3000/9") {
			other.GetComponent<Animator> ().Play ("plat3000p9");
		}

		else if (other.tag == "plat3000/10") {
			other.GetComponent<Animator> ().Play ("plat3000p10");
		}

		else if (other.tag == "plat3000/11") {
			other.GetComponent<Animator> ().Play ("plat3000p11");
		}

		else if (other.tag == "plat3000/12") {
			other.GetComponent<Animator> ().Play ("plat3000p12");
		}

		else if (other.tag == "plat3000/13") {
			other.GetComponent<Animator> ().Play ("plat3000p13");
		}

		else if (other.tag == "plat3000/14") {
			other.GetComponent<Animator> ().Play ("plat3000p14");
		}
			
		else if (other.tag == "plat3000/15") {
			other.GetComponent<Animator> ().Play ("plat3000p15");
		}

		else if (other.tag == "plat3000/16") {
			other.GetComponent<Animator> ().Play ("plat3000p16");
		}

		else if (other.tag == "plat3000/17") {
			other.GetComponent<Animator> ().Play ("plat3000p17");
		}

		else if (other.tag == "plat3000/18") {
			other.GetComponent<Animator> ().Play ("plat3000p18");
		}

		else if (other.tag == "plat3000/19") {
			other.GetComponent<Animator> ().Play ("plat3000p19");
		}

		else if (other.tag == "plat3000/20") {
			other.GetComponent<Animator> ().Play ("plat3000p20");
		}

		else if (other.tag == "plat3000/21") {
			other.GetComponent<Animator> ().Play ("plat3000p21");
		}
			
		else if (other.tag == "plat4") {
			other.GetComponent<Animator> ().Play ("plat4");
		}

		else if (other.tag == "plat5") {
			other.GetComponent<Animator> ().Play ("plat5");
		}

		else if (other.tag == "plat6") {
			other.GetComponent<Animator> ().Play ("plat6");
		}

		else if (other.tag == "plat7") {
			other.GetComponent<Animator> ().Play ("plat7");
		}

		else if (other.tag == "platS") {
			other.GetComponent<Animator> ().Play ("platS");
		}

		//WHITE PLATFORM VISIBLE
		else if (other.tag == "platSS/1") {
			other.GetComponent<Animator> ().Play ("platWhite1");
		}

	}

}

/*
 * This applies the saved skin preference to Player1's sprite. Start maps each of forty known names
 * to skins[0] through skins[39]. Each Update either disables Player1's Animator and re-forces that
 * sprite (animationOk false) or re-enables the Animator (animationOk true). Setting firsTime makes
 * the next Update redo the lookup once, so a changed preference is picked up.
 */
using UnityEngine;

public class RandomColorPlayer : MonoBehaviour {

	// Colors
	public Sprite[] skins;

	/// <summary>
	/// This is the chosen sprite. It is null until a known name is read, and it keeps its last
	/// value when the name matches no case.
	/// </summary>
	Sprite skin;

	/// <summary>
	/// This cached Player1 is used only for the Animator; sprite writes look Player1 up again by
	/// name.
	/// </summary>
	GameObject Player;

	/// <summary>
	/// While this is false, Update keeps the Animator off and re-applies skin every frame, so the
	/// shown sprite stays the chosen one.
	/// </summary>
	public bool animationOk;
	public bool firsTime;
	void Start(){



		Player = GameObject.Find ("Player1");
		var myskin = PlayerPrefs.GetString ("skin");

		// Names come mostly in blocks of six in R, G, P, Y, W, B order (Midaro has four), followed
		// by single skins. For example, circleEyeY is the fourth Eye entry, which is index 9.
		switch(myskin){
			
		case "circleRed" :
			skin=skins[0];
			break;
			
		case "circleGreen" :
			skin=skins[1];
			break;
			
		case "circlePink" :
			skin=skins[2];
			break;
			
		case "circleYellow" :
			skin=skins[3];
			break;
			
		case "circleWhite" :
			skin=skins[4];
			break;
			
		case "circleBlack" :
			skin=skins[5];
			break;
			
			
		case "circleEyeR" :
			skin=skins[6];
			break;
			
		case "circleEyeG" :
			skin=skins[7];
			break;
			
		case "circleEyeP" :
			skin=skins[8];
			break;
			
		case "circleEyeY" :
			skin=skins[9];
			break;
			
		case "circleEyeW" :
			skin=skins[10];
			break;
			
		case "circleEyeB" :
			skin=skins[11];
			break;
			
			
		case "circleLifeR" :
			skin=skins[12];
			break;
			
		case "circleLifeG" :
			skin=skins[13];
			break;
			
		case "circleLifeP" :
			skin=skins[14];
			break;
			
		case "circleLifeY" :
			skin=skins[15];
			break;
			
		case "circleLifeW" :
			skin=skins[16];
			break;
			
		case "circleLifeB" :
			skin=skins[17];
			break;
			
			
		case "circleYeuxR" :
			skin=skins[18];
			break;
			
		case "circleYeuxG" :
			skin=skins[19];
			break;
			
		case "circleYeuxP" :
			skin=skins[20];
			break;
			
		case "circleYeuxY" :
			skin=skins[21];
			break;
			
		case "circleYeuxW" :
			skin=skins[22];
			break;
			
		case "circleYeuxB" :
			skin=skins[23];
			break;
			
		case "circleThugR" :
			skin=skins[24];
			break;
			
		case "circleThugG" :
			skin=skins[25];
			break;
			
		case "circleThugP" :
			skin=skins[26];
			break;
			
		case "circleThugY" :
			skin=skins[27];
			break;
			
		case "circleThugW" :
			skin=skins[28];
			break;
			
		case "circleThugB" :
			skin=skins[29];
			break;
			
		case "circleMario" :
			skin=skins[30];
			break;
			
		case "circleMonsieur" :
			skin=skins[31];
			break;
			
		case "circleMadame" :
			skin=skins[32];
			break;
			
		case "circleRoi" :
			skin=skins[33];
			break;
			
		case "circleAnge" :
			skin=skins[34];
			break;
			
		case "circleSonic" :
			skin=skins[35];
			break;
			
		case "circleMidaroR" :
			skin=skins[36];
			break;
			
		case "circleMidaroY" :
			skin=skins[37];
			break;
			
		case "circleMidaroW" :
			skin=skins[38];
			break;
			
		case "circleMidaroB" :
			skin=skins[39];
			break;
			
		// An unknown name leaves skin unchanged, which is null if nothing has been chosen yet.
		default : break;
		}

		GameObject.Find("Player1").GetComponent<SpriteRenderer>().sprite=skin;
	}


	void Update () {
		
		// This branch re-asserts the sprite on every frame while animationOk is false.
		if (!animationOk) {
			Player.GetComponent<Animator>().enabled = false;
			GameObject.Find("Player1").GetComponent<SpriteRenderer>().sprite=skin;
		}		
		// Enabling the Animator hands the sprite over to its animations; skin is not re-applied
		// here.
		if (animationOk) {
			Player.GetComponent<Animator>().enabled = true;
		}

		
		// This is a one-shot re-read of the preference, and its mapping must stay identical to the
		// one in Start.
		if (firsTime) {

			string myskin = PlayerPrefs.GetString ("skin");

			switch(myskin){
				
			case "circleRed" :
				skin=skins[0];
				break;
				
			case "circleGreen" :
				skin=skins[1];
				break;
				
			case "circlePink" :
				skin=skins[2];
				break;
				
			case "circleYellow" :
				skin=skins[3];
				break;
				
			case "circleWhite" :
				skin=skins[4];
				break;
				
			case "circleBlack" :
				skin=skins[5];
				break;
				
				
			case "circleEyeR" :
				skin=skins[6];
				break;
				
			case "circleEyeG" :
				skin=skins[7];
				break;
				
			case "circleEyeP" :
				skin=skins[8];
				break;
				
			case "circleEyeY" :
				skin=skins[9];
				break;
				
			case "circleEyeW" :
				skin=skins[10];
				break;
				
			case "circleEyeB" :
				skin=skins[11];
				break;
				
				
			case "circleLifeR" :
				skin=skins[12];
				break;
				
			case "circleLifeG" :
				skin=skins[13];
				break;
				
			case "circleLifeP" :
				skin=skins[14];
				break;
				
			case "circleLifeY" :
				skin=skins[15];
				break;
				
			case "circleLifeW" :
				skin=skins[16];
				break;
				
			case "circleLifeB" :
				skin=skins[17];
				break;
				
				
			case "circleYeuxR" :
				skin=skins[18];
				break;
				
			case "circleYeuxG" :
				skin=skins[19];
				break;
				
			case "circleYeuxP" :
				skin=skins[20];
				break;
				
			case "circleYeuxY" :
				skin=skins[21];
				break;
				
			case "circleYeuxW" :
				skin=skins[22];
				break;
				
			case "circleYeuxB" :
				skin=skins[23];
				break;
				
			case "circleThugR" :
				skin=skins[24];
				break;
				
			case "circleThugG" :
				skin=skins[25];
				break;
				
			case "circleThugP" :
				skin=skins[26];
				break;
				
			case "circleThugY" :
				skin=skins[27];
				break;
				
			case "circleThugW" :
				skin=skins[28];
				break;
				
			case "circleThugB" :
				skin=skins[29];
				break;
				
			case "circleMario" :
				skin=skins[30];
				break;
				
			case "circleMonsieur" :
				skin=skins[31];
				break;
				
			case "circleMadame" :
				skin=skins[32];
				break;
				
			case "circleRoi" :
				skin=skins[33];
				break;
				
			case "circleAnge" :
				skin=skins[34];
				break;
				
			case "circleSonic" :
				skin=skins[35];
				break;
				
			case "circleMidaroR" :
				skin=skins[36];
				break;
				
			case "circleMidaroY" :
				skin=skins[37];
				break;
				
			case "circleMidaroW" :
				skin=skins[38];
				break;
				
			case "circleMidaroB" :
				skin=skins[39];
				break;
				
			default : break;
			}
			
			GameObject.Find("Player1").GetComponent<SpriteRenderer>().sprite=skin;

			// Cleared so the lookup runs only once each time firsTime is set.
			firsTime=false;
		}


	}
}

/*
 * Runs one skin shop button whose state is stored in PlayerPrefs under keyEtat as "pasachete",
 * "achete" or "selectionne". A click buys the skin when Cash covers prix, or reselects a skin
 * already owned, and Update redraws txt, img and coche from that state every frame. Selecting sets
 * the shared boutonsUI.resetEtats flag. While it is set, every button demotes a "selectionne"
 * state to "achete" and counts itself once in "nbSkin", and the selecting button keeps reasserting
 * its own selection until the count reaches 40.
 */
using UnityEngine;

public class BuyASkin : MonoBehaviour {

	public string keyEtat;
	public string nameSkin;

	private int argent;

	public GameObject txt;
	public GameObject img;
	public GameObject coche;

	public int prix;

	private bool exception;

	private int nbSkin;

	public bool firstTime=true;

	// Use this for initialization
	void Start () {

		// A missing key is created as "pasachete", so the comparisons in CLICK and Update always
		// meet a known state.
		if(!PlayerPrefs.HasKey(keyEtat)){
			PlayerPrefs.SetString(keyEtat,"pasachete");
			coche.SetActive(false);
		}else if(PlayerPrefs.GetString(keyEtat)=="pasachete"){
			coche.SetActive(false);
		}else if(PlayerPrefs.GetString(keyEtat)=="achete"){
			coche.SetActive(false);
			img.SetActive(false);
			txt.SetActive(false);
		}else if(PlayerPrefs.GetString(keyEtat)=="selectionne"){
			img.SetActive(false);
			txt.SetActive(false);
			// Restores the "skin" preference from whichever button holds "selectionne" when the
			// scene starts.
			PlayerPrefs.SetString("skin",nameSkin);
		}

	}

	public void CLICK(){

		if(PlayerPrefs.GetString(keyEtat)=="pasachete"){

			if(PlayerPrefs.GetInt("Cash")>=prix){

				PlaySonCoin();

				argent=PlayerPrefs.GetInt("Cash");
				argent-=prix;
				PlayerPrefs.SetInt("Cash",argent);

				PlayerPrefs.SetString(keyEtat,"achete");
				txt.SetActive(false);
				img.SetActive(false);

				// Keeps cashsave's in-memory cash in step with the stored balance, since cashsave
				// reads Cash only in Awake.
				GameObject.Find("Xcashsave").GetComponent<cashsave>().cash=argent;

				GameObject.Find("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerApp");

				SelectSkin();

			}else if(PlayerPrefs.GetInt("Cash")<prix){

				// Too little Cash only plays the tap sound and the msgNeedCoins animation; nothing
				// is stored.
				PlaySonTap();
				GameObject.Find("msgNeedCoins").GetComponent<Animator>().Play("hardmodeFlyerApp");

			}

		}else if(PlayerPrefs.GetString(keyEtat)=="achete"){

			PlaySonTap();

			SelectSkin();

		}

	}

	void SelectSkin(){

		PlayerPrefs.SetString(keyEtat,"selectionne");
		coche.SetActive(true);
		PlayerPrefs.SetString("skin",nameSkin);

		GameObject.Find("XSCRIPTBUTTONS").GetComponent<boutonsUI>().resetEtats=true;

		exception=true;

		// Rearms the 40 shop buttons (Button7 to Button39 plus the seven named below) so that each
		// adds one to nbSkin; 40 matches the threshold in Update that ends the reset.
		for(int i=7;i<=39;i++){
			GameObject.Find("Button"+i).GetComponent<BuyASkin>().firstTime=true;
		}

		GameObject.Find("Button").GetComponent<BuyASkin>().firstTime=true;
		GameObject.Find("Button1x").GetComponent<BuyASkin>().firstTime=true;
		GameObject.Find("Button2x").GetComponent<BuyASkin>().firstTime=true;
		GameObject.Find("Button3x").GetComponent<BuyASkin>().firstTime=true;
		GameObject.Find("Button4x").GetComponent<BuyASkin>().firstTime=true;
		GameObject.Find("Button5x").GetComponent<BuyASkin>().firstTime=true;
		GameObject.Find("Button6x").GetComponent<BuyASkin>().firstTime=true;

	}
	
	// Update is called once per frame
	void Update () {

		if(PlayerPrefs.GetString(keyEtat)=="pasachete"){
			coche.SetActive(false);
		}else if(PlayerPrefs.GetString(keyEtat)=="achete"){
			coche.SetActive(false);
			img.SetActive(false);
			txt.SetActive(false);
		}else if(PlayerPrefs.GetString(keyEtat)=="selectionne"){
			img.SetActive(false);
			txt.SetActive(false);
			coche.SetActive(true);
		}

		if(GameObject.Find("XSCRIPTBUTTONS").GetComponent<boutonsUI>().resetEtats==true){

			// The selecting button is demoted here as well, but its exception block below restores
			// it in the same Update.
			if(PlayerPrefs.GetString(keyEtat)=="selectionne"){
				PlayerPrefs.SetString(keyEtat,"achete");
			}

			if(firstTime){

				if(!PlayerPrefs.HasKey("nbSkin")){
					PlayerPrefs.SetInt("nbSkin",0);
				}

				nbSkin=PlayerPrefs.GetInt("nbSkin");
				nbSkin++;
				PlayerPrefs.SetInt("nbSkin",nbSkin);

				firstTime=false;
			}

			if(exception){

				PlayerPrefs.SetString(keyEtat,"selectionne");
				PlayerPrefs.SetString("skin",nameSkin);

				// Example: 40 buttons each add 1, so nbSkin reaches 40 once all of them have run.
				// The reset then ends and the count returns to 0. Until that happens, the
				// selecting button reasserts its state every frame, whatever order the buttons
				// update in.
				if(PlayerPrefs.GetInt("nbSkin")>=40){
					GameObject.Find("XSCRIPTBUTTONS").GetComponent<boutonsUI>().resetEtats=false;
					exception=false;
					PlayerPrefs.SetInt("nbSkin",0);
				}
			}
		}
	
	}

	/// <summary>
	/// Plays only when the "fx" preference is 1; a missing key reads 0, so the sound stays off.
	/// </summary>
	void PlaySonCoin(){
		
		if(PlayerPrefs.GetInt("fx")==1){
			
			AudioSource aud=GameObject.Find ("SONcoin").GetComponent<AudioSource>();
			
			aud.Play();
			
		}
		
	}

	void PlaySonTap(){
		
		if(PlayerPrefs.GetInt("fx")==1){
			
			AudioSource aud=GameObject.Find ("SONtap").GetComponent<AudioSource>();
			
			aud.Play();
			
		}
		
	}
}

using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

// Boutons sur la première Page UI
public class boutonsUI : MonoBehaviour 
{
	public  int			cadeau;
	
	private Text		txtGift;
	public  Sprite		musicOn;
	public  Sprite		musicOff;
	public  Sprite		fxOn;
	public  Sprite		fxOff;
	public  Sprite 		coche;
	public	Sprite		prixpub;
  	public 	bool 		ShowGUI;
	public	Sprite 		bulleCloseRed;	
	
  	private GameObject 	canvasInfo;
	public  GameObject 	canvasAide;
	
	private GameObject 	canvasBoutique;
	private GameObject 	canvasBonus;
	private GameObject 	canvasOptions;
	private GameObject 	canvasLife;
	private GameObject 	canvasWtf;
	public 	GameObject	gift;
	
	/// <summary>
	/// One-shot latches for the Update timers. Each one lets a timer take its start time or fire an
	/// action once. EXIT_WTF re-arms FirstTime3, 4, 10 and 11.
	/// </summary>
	private bool 		FirstTime = true;
	private	bool 		FirstTime2 = true;
	private	bool 		FirstTime3 = true;
	private	bool 		FirstTime4 = true;
	private	bool 		FirstTime5 = true;
	private	bool 		FirstTime6 = true;
	private	bool 		FirstTime7 = true;
	private	bool 		FirstTime8 = true;
	private	bool 		FirstTime9 = true;
	private	bool 		FirstTime10 = true;
	private	bool 		FirstTime11 = true;
	private	bool 		FirstTime12 = true;
	private	bool 		FirstTime13 = true;
	
	
  	private GameObject 	buttonExit;
	private GameObject 	buttonExitReal;
		
  	private GameObject 	txtLife1;
  	private GameObject 	txtLife2;
  	private GameObject 	txtLife3;
  	private GameObject 	txtLife4;
	
  	private AutoMoveRight	scriptPlayer;
	private GameObject 		fondBonus;
  	private GameObject 		BonusTxt;
	
	private	bool 		StartStudio = true;
	private bool 		exitException;

	private Vector2    	pos;
  	private GameObject 	Canvas3;
	
	/// <summary>
	/// Timer pairs: tempAcN is the current time and tempAnN the start time, so tempAcN - tempAnN is
	/// the elapsed time in seconds.
	/// </summary>
	private float 		tempAc;
	private float 		tempAn;
	private float 		tempAc2;
	private float 		tempAn2;
	private float 		tempAc3;
	private float 		tempAn3;
	private float 		tempAc4;
	private float 		tempAn4;
	private float 		tempAc5;
	private float 		tempAn5;
	private float 		tempAc6;
	private float 		tempAn6;
	private float 		tempAc7;
	private float 		tempAn7;
	
	private bool 		ButtonPlayPressed;
	private bool 		exitMenu;
	private bool 		ButtonExitPressed;
	private bool 		StartStudioBlock;
	private bool		animWtf;
	private bool		big;
	
	public	GameObject 	canvas;
	public	bool 		START;
	public	bool 		afficherBonus;
	private int 		langue;
	public	Sprite[] 	langues;
	public  bool        resetEtats;
	private int         argent;
    public  Vector3     positionGift;
	
	// diapo
	private int 		diapo = 1;
	// Use this for initialization
	void Start ()
	{
		// firstLaunch stays 0 until a language button sets it to 1. From then on the language
		// picker is hidden at start.
		if (!PlayerPrefs.HasKey ("firstLaunch"))
		{
			PlayerPrefs.SetInt ("firstLaunch", 0);
		}
		if (PlayerPrefs.GetInt ("firstLaunch") == 1)
		{
			GameObject.Find ("fondChoixLangue").SetActive (false);
			GameObject.Find ("ButtonFr").SetActive (false);
			GameObject.Find ("ButtonEn").SetActive (false);
			GameObject.Find ("ButtonEs").SetActive (false);
			GameObject.Find ("ButtonAl").SetActive (false);
		}
		txtLife1 = GameObject.Find ("TextLife");
		txtLife2 = GameObject.Find ("TextLife2");
		txtLife3 = GameObject.Find ("TextLife3");
		txtLife4 = GameObject.Find ("TextLife4");
		buttonExitReal = GameObject.Find ("ButtonExitReal");
		canvas = GameObject.Find ("Canvas");
		fondBonus = GameObject.Find ("cadreRouge");
		BonusTxt = GameObject.Find ("BonusTxt");
		
		// On a normal launch the bonus banner and the gameplay canvas stay hidden until RUN's
		// timers show them.
		if (PlayerPrefs.GetInt ("Restart") == 0)
		{
			BonusTxt.SetActive (false);
			fondBonus.SetActive (false);
			canvas.active = false;
		}
		// Only a stored 0 skips the studio splash. A missing key, 1 or any other value leaves
		// StartStudio at its default of true.
		if (!PlayerPrefs.HasKey ("SplashScreen"))
		{
			Debug.Log ("LA CLEF SPLASHCREEN N'EXISTE PAS");
			StartStudio = true;
		}
		else if (PlayerPrefs.GetInt ("SplashScreen") == 1)
		{
			Debug.Log ("ELLE EXITSE A 1");
			StartStudio = true;
		}
		else if (PlayerPrefs.GetInt ("SplashScreen") == 0)
		{
			StartStudio = false;
			StartStudioBlock = true;
		}
		gift = GameObject.Find ("gift");
		gift.SetActive (false);
		
		buttonExit = GameObject.Find ("ButtonExitFake");
		// GameObject.Find only returns active objects, so each canvas is looked up before it is
		// hidden and the reference is kept for later use.
		canvasWtf = GameObject.Find ("XCanvasWtf");
		canvasWtf.SetActive (false);
		canvasInfo = GameObject.Find ("XCanvasInfo");
		canvasInfo.SetActive (false);
		canvasLife = GameObject.Find ("XCanvasMyLife");
		canvasLife.SetActive (false);
		canvasAide = GameObject.Find ("XCanvasAide");
		canvasAide.SetActive (false);
		canvasBoutique = GameObject.Find ("XCanvasBoutique");
		canvasBoutique.SetActive (false);
		canvasOptions = GameObject.Find ("XCanvasOptions");
		canvasOptions.SetActive (false);
		canvasBonus = GameObject.Find ("XCanvasBonus");
		canvasBonus.SetActive (false);
		
		// EXIT_LVL sets the same scale before reloading, so the menu always runs at 1.1.
		Time.timeScale = 1.1f;
		
		PlayerPrefs.SetInt("FirstRun", 1);
		// On a restart the menu is hidden at once and ButtonPlayPressed is set without calling
		// RUN. tempAn3 is then still 0, so Update shows the game canvas and sets START on the
		// first frame where Time.time exceeds 1 s.
		if (PlayerPrefs.GetInt ("Restart") == 1)
		{
		    BonusTxt.SetActive (false);
			fondBonus.SetActive (false);
			GameObject.Find ("ButtonPlay").SetActive (false);
			GameObject.Find ("Button1").SetActive (false);
			GameObject.Find ("Button2").SetActive (false);
			GameObject.Find ("Button3").SetActive (false);
			GameObject.Find ("Button4").SetActive (false);
			GameObject.Find ("Button5").SetActive (false);
			GameObject.Find ("Button6").SetActive (false);
			GameObject.Find ("UiTitle").SetActive (false);
			GameObject.Find ("coin").GetComponent<Animator> ().Play ("invisible");
			GameObject.Find ("TextCoins").GetComponent<Animator> ().Play ("invisible");
			GameObject.Find ("TextBest").SetActive (false);
			ButtonPlayPressed = true;
		}
		
		// Defaults: effects on, music on, ads not removed. OPTIONS and REMOVEADS compare against
		// these exact strings.
		if (!PlayerPrefs.HasKey ("fx"))
		{
			PlayerPrefs.SetInt ("fx", 1);
		}
		if (!PlayerPrefs.HasKey ("music"))
		{
			PlayerPrefs.SetInt ("music", 1);
		}
		if (!PlayerPrefs.HasKey ("removeads"))
		{
			PlayerPrefs.SetString ("removeads", "pasachete");
		}
		txtGift = GameObject.Find ("TextGift").GetComponent<Text>();
	}
	
	public void WTF ()
	{
		PlaySonTap ();
		canvasWtf.SetActive (true);
		buttonExitReal.GetComponent<Animator> ().enabled = true;
		buttonExitReal.GetComponent<Animator> ().Play ("normal");
		buttonExit.GetComponent<Animator> ().enabled = true;
		GameObject.Find ("Sprite").GetComponent<Animator> ().Play ("normal");
	}
	public void INFOS ()
	{
		PlaySonTap ();
		canvasInfo.SetActive (true);
		GameObject.Find ("fondRouge").GetComponent<Animator> ().Play ("fondInfoApp");
		GameObject.Find ("TextLanvodex1").GetComponent<Animator> ().Play ("fondInfoApp"); 
		GameObject.Find ("TextLanvodex2").GetComponent<Animator> ().Play ("fondInfoApp"); 
		GameObject.Find ("TextLanvodex3").GetComponent<Animator> ().Play ("fondInfoApp"); 
		GameObject.Find ("Titre").GetComponent<Animator>().Play("titleInfoApp");
		GameObject.Find ("Text1").GetComponent<Animator>().Play("textInfoApp1");
		GameObject.Find ("Text2").GetComponent<Animator>().Play("textInfoApp1");
		GameObject.Find ("Text3").GetComponent<Animator>().Play("textInfoApp1");
		GameObject.Find ("ButtonExit").GetComponent<Animator>().Play("buttonExitInfoApp");
		GameObject.Find ("ButtonAdd").GetComponent<Animator> ().Play ("buttonAddApp");
	}
public void AIDE ()
	{
		PlaySonTap ();
		canvasAide.SetActive (true);
		GameObject.Find ("doigts").GetComponent<ManageAnimFingers> ().firstTime2 = true;
		GameObject.Find ("fondRouge").GetComponent<Animator> ().Play ("fondInfoApp");
		GameObject.Find ("Titre").GetComponent<Animator>().Play("titleInfoApp");
		GameObject.Find ("ButtonExit").GetComponent<Animator>().Play("buttonExitInfoApp");
		// Reopening help always restarts at the first slide.
		diapo = 1;
	}
	public void BOUTIQUE ()
	{
		PlaySonTap ();
		// A UnityEngine.Object tests true when the reference exists, not when the panel is active,
		// so EXIT_BONUS runs every time the shop opens.
		if (canvasBonus) EXIT_BONUS();
		canvasBoutique.SetActive (true);
		GameObject.Find ("fondRouge").GetComponent<Animator> ().Play ("fondInfoApp");
		GameObject.Find ("Titre").GetComponent<Animator>().Play("titleInfoApp");
		GameObject.Find ("ButtonExit").GetComponent<Animator>().Play("buttonExitInfoApp");
		// Reset the shop's content panel offsets so the list starts at the same place on every
		// opening.
		GameObject.Find ("content panel").GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
		GameObject.Find ("content panel").GetComponent<RectTransform>().offsetMax = new Vector2(7252, -24.5f);
	}
	public void EXIT_BOUTIQUE ()
	{
		PlaySonTap ();
		// RandomColorPlayer's firsTime is re-armed only when boutons.ShowGUI is false.
		if (!GameObject.Find ("SCRIPTBUTTONS").GetComponent<boutons> ().ShowGUI)
		{
			GameObject.Find ("Player1").GetComponent<RandomColorPlayer> ().firsTime = true;
		}
		canvasBoutique.SetActive (false);
	}
	public void BONUS ()
	{
		PlaySonTap ();
		if (canvasBoutique) EXIT_BOUTIQUE();
		canvasBonus.SetActive (true);
		GameObject.Find ("fondRouge").GetComponent<Animator> ().Play ("fondInfoApp");
		GameObject.Find ("Titre").GetComponent<Animator>().Play("titleInfoApp");
		GameObject.Find ("ButtonExit").GetComponent<Animator>().Play("buttonExitInfoApp");
		// The gift icon is shown only when a rewarded video is ready, and it is placed at
		// posGift2.
		if (Advertisement.IsReady ("rewardedVideo"))
		{
		    gift.SetActive (true);
		    gift.transform.position = GameObject.Find ("posGift2").transform.position;
		}
	}
	public void OPTIONS ()
	{
		PlaySonTap ();
		canvasOptions.SetActive (true);
		
		if (PlayerPrefs.GetInt ("fx") == 1)
		{
			GameObject.Find ("fx").GetComponent<Image> ().sprite = fxOn;
		}
		else
		{
			GameObject.Find ("fx").GetComponent<Image> ().sprite = fxOff;
		}
		if (PlayerPrefs.GetInt ("music") == 1)
		{
			GameObject.Find ("music").GetComponent<Image> ().sprite = musicOn;
		}
		else
		{
			GameObject.Find ("music").GetComponent<Image> ().sprite = musicOff;
		}
		// prixpub starts as the tick and is replaced by the price sprite only when removeads is
		// "pasachete".
		GameObject.Find ("prixpub").GetComponent<Image>().sprite = coche;
		GameObject.Find ("fondRouge").GetComponent<Animator> ().Play ("fondInfoApp");
		GameObject.Find ("Titre").GetComponent<Animator>().Play("titleInfoApp");
		GameObject.Find ("ButtonExit").GetComponent<Animator>().Play("buttonExitInfoApp");
		
		if (!PlayerPrefs.HasKey ("music"))
		{
			PlayerPrefs.SetInt ("music", 0);
			GameObject.Find ("music").GetComponent<Image> ().sprite = musicOff;
		}
		else if (PlayerPrefs.GetInt ("music") == 1)
		{
			GameObject.Find ("music").GetComponent<Image> ().sprite = musicOn;
		}
		else if (PlayerPrefs.GetInt ("music") == 0)
		{
			GameObject.Find ("music").GetComponent<Image> ().sprite = musicOff;
		}
		// An unknown language leaves the ButtonCoins sprite unchanged. langues needs at least four
		// entries.
		string value = PlayerPrefs.GetString ("langue");
		switch (value)
		{
		case "french":
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [0];
			break;
		case "english":
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [1];
			break;
		case "spanish":
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [2];
			break;
		case "german":
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [3];
			break;
		}
		if (PlayerPrefs.GetString ("removeads") == "achete")
		{
			GameObject.Find ("prixpub").GetComponent<Image> ().sprite = coche;
		}
		else if (PlayerPrefs.GetString ("removeads") == "pasachete")
		{
		    GameObject.Find ("prixpub").GetComponent<Image> ().sprite = prixpub;	
		}
	}	
	public void EXIT_OPTIONS ()
	{
		PlaySonTap ();
		canvasOptions.SetActive (false);
	}
	public void EXIT_BONUS ()
	{
		PlaySonTap ();
		if (!GameObject.Find ("SCRIPTBUTTONS").GetComponent<boutons> ().ShowGUI) GameObject.Find ("Player1").GetComponent<RandomColorPlayer> ().firsTime = true;
		canvasBonus.SetActive (false);
		if (gift.activeSelf)
			gift.SetActive (false);
	}	
	public void EXIT_LVL ()
	{
		PlaySonTap ();
		Time.timeScale = 1.1f;
		Application.LoadLevel ("main menu");
	}
	public void RUN ()
	{
		PlaySonTap ();
		ButtonPlayPressed = true;
		GameObject.Find ("ButtonPlay").GetComponent<Animator>().Play("buttonplaydisp");
		GameObject.Find ("Button1").GetComponent<Animator> ().Play ("sizeDisp1");
		GameObject.Find ("Button2").GetComponent<Animator> ().Play ("sizeDisp2");
		GameObject.Find ("Button3").GetComponent<Animator> ().Play ("sizeDisp3");
		GameObject.Find ("Button4").GetComponent<Animator> ().Play ("sizeDisp4");
		GameObject.Find ("Button5").GetComponent<Animator> ().Play ("sizeDisp5");
		GameObject.Find ("Button6").GetComponent<Animator> ().Play ("sizeDisp6");
		// Anchors the two Update timers: the title leaves after 0.5 s and the game canvas with
		// START appears after 1 s.
		tempAc2 = Time.time;
		tempAn2 = tempAc2;
		tempAc3 = Time.time;
		tempAn3 = tempAc3;
	}
	public void EXIT_INFO ()
	{
		PlaySonTap ();
		canvasInfo.SetActive (false);
	}	
	public void EXIT_AIDE ()
	{
		PlaySonTap ();
	    GameObject.Find ("doigt1").GetComponent<Animator> ().Play ("imobile");
		GameObject.Find ("doigt2").GetComponent<Animator> ().Play ("imobile2");
		GameObject.Find ("doigt3").GetComponent<Animator> ().Play ("imobile3");
		GameObject.Find ("doigt4").GetComponent<Animator> ().Play ("imobile4");
		GameObject.Find ("doigt5").GetComponent<Animator> ().Play ("imobile5");
		GameObject.Find ("doigt6").GetComponent<Animator> ().Play ("imobile6");
		canvasAide.SetActive (false);
	}
	public void EXIT_LIFE ()
	{
		PlaySonTap ();
		canvasLife.SetActive (false);
	}
	public void EXIT_WTFFAKE ()
	{
		PlaySonTap ();
		animWtf = true;
		buttonExit.GetComponent<Animator> ().Play ("buttonRed");
	}
	public	void EXIT_WTF ()
	{
		PlaySonTap ();
		buttonExitReal.GetComponent<Animator> ().enabled = false;
		GameObject.Find ("Sprite").GetComponent<Animator> ().Play ("sizeButtonSprite");
		ButtonExitPressed = true;
		FirstTime4 = true;
		FirstTime3 = true;
		FirstTime10 = true;
		FirstTime11 = true;
		animWtf = false;
	}
	public void ADD_INFO ()
	{
		PlaySonTap ();
		canvasLife.SetActive (true);
		// Reset so the first LANVODEX tap plays the enlarge clip.
		big = false;
		GameObject.Find ("ButtonLanvodex").GetComponent<Animator> ().Play ("immobileLanvodex");
		txtLife1.SetActive (true);
		txtLife2.SetActive (true);
		txtLife3.SetActive (true);
		txtLife4.SetActive (true);
		
		// All four texts are shown first and then all but the current language's are hidden, so an
		// unknown language leaves all four visible.
		string value = PlayerPrefs.GetString ("langue");
		switch (value)
		{
		case "french":
			txtLife2.SetActive (false);
			txtLife3.SetActive (false);
			txtLife4.SetActive (false);
			break;
		case "english":
			txtLife1.SetActive (false);
			txtLife3.SetActive (false);
			txtLife4.SetActive (false);
			break;
		case "spanish":
			txtLife1.SetActive (false);
			txtLife2.SetActive (false);
			txtLife4.SetActive (false);
			break;
		case "german":
			txtLife1.SetActive (false);
			txtLife2.SetActive (false);
			txtLife3.SetActive (false);
			break;			
		}
	}
	
	public void LANVODEX ()
	{
		PlaySonTap ();
		if (!big)
		{
			GameObject.Find ("ButtonLanvodex").GetComponent<Animator> ().Play ("lanvodexApp");
			big = true;
		}
		else if (big)
		{
			GameObject.Find ("ButtonLanvodex").GetComponent<Animator> ().Play ("lanvodexDisp");
			big = false;
		}
	}
	
	// MUSIC_AND_FX
	public	void MUSIC ()
	{
		// MUSIC plays no tap sound. A stored value other than 0 or 1 changes nothing.
		if (PlayerPrefs.GetInt ("music") == 1)
		{
			PlayerPrefs.SetInt ("music", 0);
			GameObject.Find ("music").GetComponent<Image> ().sprite = musicOff;
			AudioSource audio = GameObject.Find ("MUSIQUE").GetComponent<AudioSource>();
            audio.Pause();
		}
		else if (PlayerPrefs.GetInt ("music") == 0)
		{
			PlayerPrefs.SetInt ("music", 1);
			GameObject.Find ("music").GetComponent<Image> ().sprite = musicOn;
			AudioSource audio = GameObject.Find("MUSIQUE").GetComponent<AudioSource>();
			audio.Play();
		}
	}
	
	public	void FX ()
	{
		// The tap sound plays before the toggle, so turning effects off still clicks and turning
		// them on is silent.
		PlaySonTap  ();
		if (PlayerPrefs.GetInt ("fx") == 1)
		{
			PlayerPrefs.SetInt ("fx", 0);
			GameObject.Find ("fx").GetComponent<Image> ().sprite = fxOff;
		}
		else if (PlayerPrefs.GetInt ("fx") == 0)
		{
			PlayerPrefs.SetInt ("fx", 1);
			GameObject.Find ("fx").GetComponent<Image> ().sprite = fxOn;
		}
	}
	
	// REMOVE_ADS BOUTIQUE
	public void REMOVEADS ()
	{
		PlaySonTap  ();
		if (PlayerPrefs.GetString ("removeads") == "pasachete")
		{
			// Removing ads costs 10000 coins. For example, Cash 12500 becomes 2500 and the flag
			// becomes "achete". Once bought, later taps only play the sound.
			if (PlayerPrefs.GetInt ("Cash") >= 10000)
			{
				argent = PlayerPrefs.GetInt ("Cash");
				argent = argent - 10000;
			    PlayerPrefs.SetInt ("Cash", argent);
				GameObject.Find ("Xcashsave").GetComponent<cashsave> ().cash = argent;
				PlayerPrefs.SetString ("removeads", "achete");
				GameObject.Find ("prixpub").GetComponent<Image> ().sprite = coche;
				GameObject.Find ("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerApp");
			}
			else if (PlayerPrefs.GetInt ("Cash") < 10000)
			{
				GameObject.Find ("msgNeedCoins").GetComponent<Animator>().Play("hardmodeFlyerApp");
			}
		}
	}
	// LANGUES
	public void LANGUE()
	{
		PlaySonTap  ();
		// Cycles french, english, spanish, german, then back to french. If the stored language
		// matches none of these, langue keeps its previous value; from the initial 0 that gives
		// french.
		string value = PlayerPrefs.GetString ("langue");
		switch (value)
		{
		case "french":
			langue = 1;
			break;
		case "english":
			langue = 2;
			break;
		case "spanish":
			langue = 3;
			break;
		case "german":
			langue = 4;
			break;
		}
		if (langue < 4)
		{
			langue++;
		}
		else if (langue == 4)
		{
			langue = 1;
		}
		switch (langue)
		{
		case 1:
			PlayerPrefs.SetString ("langue", "french");
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [0];
			break;
		case 2:
			PlayerPrefs.SetString ("langue", "english");
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [1];
			break;
		case 3:
			PlayerPrefs.SetString ("langue", "spanish");
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [2];
			break;
		case 4:
			PlayerPrefs.SetString ("langue", "german");
			GameObject.Find ("ButtonCoins").GetComponent<Image> ().sprite = langues [3];
			break;
		}
	}
	public void HARDMODE ()
	{
		PlaySonTap  ();
		GameObject.Find ("hardmodeFlyer").GetComponent<Animator>().Play("hardmodeFlyerApp");
	}
	public void EXIT_FLYERHARDMODE ()
	{
		PlaySonTap  ();
		GameObject.Find ("hardmodeFlyer").GetComponent<Animator>().Play("hardmodeFlyerDisp");
	}
	public void EXIT_MSG_PURCHASEMADE ()
	{
		PlaySonTap  ();
		GameObject.Find ("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerDisp");
	}	
	public void EXIT_MSG_NEEDCOINS ()
	{
		PlaySonTap  ();
		GameObject.Find ("msgNeedCoins").GetComponent<Animator>().Play("hardmodeFlyerDisp");
	}
	public void EXIT_MSG_SKIPPED ()
	{
		PlaySonTap  ();
		GameObject.Find ("msgSkipped").GetComponent<Animator>().Play("hardmodeFlyerDisp");
	}
	public void EXIT_MSG_FAILED()
	{
		PlaySonTap  ();
		GameObject.Find ("msgFailed").GetComponent<Animator>().Play("hardmodeFlyerDisp");
	}	
	public void EXIT_MSG_GIFT ()
	{
		PlaySonTap  ();
		GameObject.Find ("msgGift").GetComponent<Animator>().Play("hardmodeFlyerDisp");
	}	
	
	public void FR ()
	{
		PlaySonTap  ();
		// Only works while the picker is still active, since GameObject.Find skips inactive
		// objects. Also stores the starting skin.
		PlayerPrefs.SetInt ("firstLaunch", 1);
		PlayerPrefs.SetString ("langue", "french");
		GameObject.Find ("fondChoixLangue").SetActive (false);
		GameObject.Find ("ButtonFr").SetActive (false);
		GameObject.Find ("ButtonEn").SetActive (false);
		GameObject.Find ("ButtonEs").SetActive (false);
		GameObject.Find ("ButtonAl").SetActive (false);
		
		PlayerPrefs.SetString ("etat", "selectionne");
		PlayerPrefs.SetString ("skin", "circleRed");
		GameObject.Find ("Player1").GetComponent<RandomColorPlayer> ().firsTime = true;
	}
	public void EN ()
	{
		PlaySonTap  ();
		PlayerPrefs.SetInt ("firstLaunch", 1);
		PlayerPrefs.SetString ("langue", "english");
		GameObject.Find ("fondChoixLangue").SetActive (false);
		GameObject.Find ("ButtonFr").SetActive (false);
		GameObject.Find ("ButtonEn").SetActive (false);
		GameObject.Find ("ButtonEs").SetActive (false);
		GameObject.Find ("ButtonAl").SetActive (false);
		
		PlayerPrefs.SetString ("etat", "selectionne");
		PlayerPrefs.SetString ("skin", "circleRed");
		GameObject.Find ("Player1").GetComponent<RandomColorPlayer> ().firsTime = true;
	}
	public void ES ()
	{
		PlaySonTap  ();
		PlayerPrefs.SetInt ("firstLaunch", 1);
		PlayerPrefs.SetString ("langue", "spanish");
		GameObject.Find ("fondChoixLangue").SetActive (false);
		GameObject.Find ("ButtonFr").SetActive (false);
		GameObject.Find ("ButtonEn").SetActive (false);
		GameObject.Find ("ButtonEs").SetActive (false);
		GameObject.Find ("ButtonAl").SetActive (false);
		
		PlayerPrefs.SetString ("etat", "selectionne");
		PlayerPrefs.SetString ("skin", "circleRed");
		GameObject.Find ("Player1").GetComponent<RandomColorPlayer> ().firsTime = true;
	}
	public void AL()
	{
		PlaySonTap  ();
		PlayerPrefs.SetInt ("firstLaunch", 1);
		PlayerPrefs.SetString ("langue", "german");
		GameObject.Find ("fondChoixLangue").SetActive (false);
		GameObject.Find ("ButtonFr").SetActive (false);
		GameObject.Find ("ButtonEn").SetActive (false);
		GameObject.Find ("ButtonEs").SetActive (false);
		GameObject.Find ("ButtonAl").SetActive (false);
		
		PlayerPrefs.SetString ("etat", "selectionne");
		PlayerPrefs.SetString ("skin", "circleRed");
		GameObject.Find ("Player1").GetComponent<RandomColorPlayer> ().firsTime = true;
	}
	
	// DIAPO AIDE
	public void diapoNEXT ()
	{
		PlaySonTap  ();
		// Cycles slides 1, 2, 3 and back to 1. diapo3 uses diapo2's clips.
		if (diapo < 3)
		{
			diapo++;
		}
		else if (diapo == 3)
		{
			diapo = 1;
		}
		
		switch (diapo)
		{
			case 1:
				GameObject.Find ("diapo3").GetComponent<Animator>().Play ("diapo2Disp");
				GameObject.Find ("diapo1").GetComponent<Animator>().Play ("diapo1App"); 
			break;
			case 2:
				GameObject.Find ("diapo1").GetComponent<Animator>().Play ("diapo1Disp"); 
				GameObject.Find ("diapo2").GetComponent<Animator>().Play ("diapo2App"); 
			break;
			case 3:
				GameObject.Find ("diapo2").GetComponent<Animator>().Play ("diapo2Disp"); 
				GameObject.Find ("diapo3").GetComponent<Animator>().Play ("diapo2App"); 
			break;
		}
	}
	
	public void BONUS1 ()
	{
		PlaySonTap ();
		string value = PlayerPrefs.GetString ("langue");
		switch(value)
        {
            case "french":
            // No coin balance changes here. The sale is recorded with Unity Analytics, in USD for
            // English and EUR otherwise. The purchase message still shows when the language
            // matches no case.
            Analytics.Transaction ("pièces x 4", 0.99M, "EUR", null, null);
			break;
			case "english":
            Analytics.Transaction ("coins x 4", 0.99M, "USD", null, null);
			break;
			case "spanish":
            Analytics.Transaction ("monedas x 4", 0.99M, "EUR", null, null);
			break;
			case "german":
            Analytics.Transaction ("münzen x 4", 0.99M, "EUR", null, null);
			break;
        }
		GameObject.Find ("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerApp");
	}
	
	public void BONUS2 ()
	{	
		PlaySonTap ();
		// Unlike ShowRewardedAd, this does not check IsReady. The gift icon that leads here is
		// only made visible by BONUS when the ad is ready.
		ShowOptions o = new ShowOptions { resultCallback = HandleShowResult };
        Advertisement.Show ("rewardedVideo", o);
		gift.SetActive (false);
	}
	
	public void BONUS3 ()
	{
		PlaySonTap ();
		string value = PlayerPrefs.GetString ("langue");
		
		switch(value)
        {
            case "french":
			Analytics.Transaction ("9 000 000 pièces", 1.99M, "EUR", null, null);
			// Here the purchase message shows only for one of the four known languages.
			GameObject.Find ("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerApp");
            break;
			case "english":
			Analytics.Transaction ("9 000 000 coins", 1.99M, "USD", null, null);
			GameObject.Find ("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerApp");
            break;
			case "spanish":
			Analytics.Transaction ("9 000 000 monedas", 1.99M, "EUR", null, null);
			GameObject.Find ("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerApp");
            break;
			case "german":
			Analytics.Transaction ("9 000 000 münzen", 1.99M, "EUR", null, null);
			GameObject.Find ("msgPurchaseMade").GetComponent<Animator>().Play("hardmodeFlyerApp");
            break;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Started by EXIT_WTFFAKE. The first frame anchors tempAn7, and 4.4 s later the real exit
		// button plays buttonJette once. mcircle is replayed every frame while this is active.
		if (animWtf)
		{
			tempAc7 = Time.time;
			if(FirstTime10)
			{
				tempAn7 = tempAc7;
				FirstTime10 = false;
			}
			if (tempAc7 - tempAn7 >= 4.4f &&FirstTime11)
			{
				GameObject.Find ("ButtonExitReal").GetComponent<Animator>().Play("buttonJette");
				FirstTime11 = false;
			}
			GameObject.Find ("M_Circle").GetComponent<Animator>().Play("mcircle");
		}
		// afficherBonus is public and is set from outside. Timeline: text at 0.5 s, fade at 2.5 s,
		// everything hidden and the latch re-armed at 5 s, so the banner can run again.
		if (afficherBonus)
		{
			fondBonus.SetActive (true);
			if (FirstTime9)
			{
				tempAn6 = Time.time;
				FirstTime9 = false;
			}
			tempAc6 = Time.time;
			if (tempAc6 - tempAn6 >= 0.5f )
			{
				BonusTxt.SetActive (true);
			}
			if (tempAc6 - tempAn6 >= 2.5f )
			{
				fondBonus.GetComponent<Animator>().Play("fondRedDisp");
			}
			if (tempAc6 - tempAn6 >= 5f )
			{
				fondBonus.SetActive (false);
				BonusTxt.SetActive (false);
				FirstTime9 = true;
				afficherBonus = false;
			}			
		}
			
		// FirstTime5 is shared with the splash timer below. Consuming it here hides the studio
		// canvas exactly once when the splash is skipped.
		if (StartStudioBlock && FirstTime5)
		{
			StartStudio = false;
			GameObject.Find ("XCanvasStudio").SetActive (false);
			FirstTime5 = false;
		}
		if (StartStudio)
		{
			// The menu music is started only on this splash path, and only once.
			if (FirstTime13)
			{
				AudioSource audio = GameObject.Find("MUSIQUE").GetComponent<AudioSource>();
				audio.Play();
				FirstTime13 = false;
			}
			tempAc5 = Time.time;
			if (FirstTime5)
			{
				tempAn5 = tempAc5;
				FirstTime5 = false;
			}
			// Splash timeline from its first frame: at 1 s the studio rises, at 1.5 s the red
			// background plays, at 2.5 s the splash canvas is removed.
			if (tempAc5 - tempAn5 > 1f)
			{
				GameObject.Find ("studio").GetComponent<Animator> ().Play ("StudioUp");
			}
			if (tempAc5 - tempAn5 > 1.5f)
			{
				GameObject.Find ("fondRed").GetComponent<Animator> ().Play ("fondRed");
			}
			if (tempAc5 - tempAn5 > 2.5f)
			{
				GameObject.Find ("XCanvasStudio").SetActive (false);
				StartStudio = false;
			}
		}
		// Re-applied every frame while ShowGUI is set.
		if (ShowGUI)
		{
			GameObject.Find("Main Camera").GetComponent<score> ().enabled = false;
		}
		// ButtonExitPressed is never cleared. EXIT_WTF re-arms FirstTime3 and FirstTime4, so each
		// press hides the WTF canvas 1 s later.
		if (ButtonExitPressed)
		{
			tempAc4 = Time.time;
			if (FirstTime3)
			{
				tempAn4 = tempAc4;
				FirstTime3 = false;
			}
			if (tempAc4 - tempAn4 > 1f && FirstTime4)
			{
				canvasWtf.SetActive (false);
				FirstTime4 = false;
			}
		}
		if (ButtonPlayPressed)
		{
			tempAc3 = Time.time;
			// The title, coin and score exit animations run only on a normal launch. On a restart
			// Start has already hidden or blanked them.
			if (PlayerPrefs.GetInt ("Restart") == 0)
			{
				tempAc2 = Time.time;
				tempAc = Time.time;
				if (tempAc2 - tempAn2 > 0.5f && FirstTime12)
				{
					GameObject.Find ("UiTitle").GetComponent<Animator> ().Play ("exitTopTitle");
					GameObject.Find ("coin").GetComponent<Animator> ().Play ("exitLeftCoin");
					GameObject.Find ("TextCoins").GetComponent<Animator> ().Play ("exitLeftTextCoin");
					GameObject.Find ("TextBest").GetComponent<Animator> ().Play ("exitRightBest");
					FirstTime12 = false;
				}
			}
			if (tempAc3 - tempAn3 > 1f && FirstTime8)
			{

					canvas.SetActive (true);
					START = true;

				
				FirstTime8 = false;
			}
		}
	}
	
	private void PlaySonTap ()
	{
		// Taps are silent unless fx is exactly 1.
		if (PlayerPrefs.GetInt ("fx") == 1)
		{
			AudioSource audio = GameObject.Find ("SONtap").GetComponent<AudioSource> ();
			audio.Play ();
		}
	}
	public void ShowRewardedAd ()
    {
        if (Advertisement.IsReady ("rewardedVideo"))
        {
            ShowOptions o = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show ("rewardedVideo", o);
        }
    }

    /// <summary>
    /// Called by Advertisement when a rewarded video ends. Only a Finished result grants coins;
    /// Skipped and Failed each only show their message.
    /// </summary>
    public void HandleShowResult (ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            // Random.Range with int arguments excludes the upper bound, so the reward is 25 to 149
            // coins. For example, Cash 100 plus a roll of 37 saves 137, and the gift text reads "+
            // 37".
            cadeau = UnityEngine.Random.Range(25, 150);
            argent = PlayerPrefs.GetInt("Cash");
            argent = argent + cadeau;
            PlayerPrefs.SetInt("Cash", argent);
            // Keep the cashsave component in step with the value just written to PlayerPrefs.
            GameObject.Find("Xcashsave").GetComponent<cashsave>().cash = argent;
            txtGift.text = "+ " + cadeau;
            GameObject.Find("msgGift").GetComponent<Animator>().Play("hardmodeFlyerApp");
        }
        if (result == ShowResult.Skipped)
        {
            GameObject.Find("msgSkipped").GetComponent<Animator>().Play("hardmodeFlyerApp");
        }
        if (result == ShowResult.Failed)
        {
            GameObject.Find("msgFailed").GetComponent<Animator>().Play("hardmodeFlyerApp");
        }
    }
}

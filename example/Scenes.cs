/*
 * Builds every scene object in code. Register binds scene names to builder methods and turns ads
 * on, and Game wires the large gameplay and menu scene. Small helpers stack on one another: Obj
 * makes a named, tagged object at its parent's origin, Anim, Label and Translated add an Animator
 * or Text, and Panel, Pack, ShopButton and Scenery make repeated groups. Arrays built once, such
 * as the four flags and the four packs, are handed to several scripts, so their order is a shared
 * index.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

// The scenes of the build list, made in code as the Unity editor would hold them: each script on the object that the
// code's Find calls, tags and fields place it on, with its public fields set. Sprites and animations are blank.
public static class Scenes
{
	/// <summary>
	/// Forty skin names in shop order: five rows of six colours, then ten single skins. Index i is
	/// the RandomColorPlayer.skins slot and shop button i, whose name, key and price come from i,
	/// so reordering changes keys and prices.
	/// </summary>
	public static readonly string[] Skins = {
		"circleRed", "circleGreen", "circlePink", "circleYellow", "circleWhite", "circleBlack",
		"circleEyeR", "circleEyeG", "circleEyeP", "circleEyeY", "circleEyeW", "circleEyeB",
		"circleLifeR", "circleLifeG", "circleLifeP", "circleLifeY", "circleLifeW", "circleLifeB",
		"circleYeuxR", "circleYeuxG", "circleYeuxP", "circleYeuxY", "circleYeuxW", "circleYeuxB",
		"circleThugR", "circleThugG", "circleThugP", "circleThugY", "circleThugW", "circleThugB",
		"circleMario", "circleMonsieur", "circleMadame", "circleRoi", "circleAnge", "circleSonic",
		"circleMidaroR", "circleMidaroY", "circleMidaroW", "circleMidaroB" };

	public static void Register ()
	{
		Host.AddScene ("SplashStudioImage", SplashStudioImage);
		Host.AddScene ("GAME", Game);
		Host.AddScene ("info", Info);
		// "main menu" is built by Game too, so loading it by name gives the same objects as GAME.
		Host.AddScene ("main menu", Game);
		// The project's ad settings: Unity Ads in test mode.
		Advertisement.Initialize ("example", true);
	}

	static void SplashStudioImage ()
	{
		GameObject musique = Obj ("MUSIQUE", null);
		musique.AddComponent<AudioSource> ();
		musique.AddComponent<DontDestroyLoadScene> ();
		musique.AddComponent<ResetTime> ();
		Obj ("splash", null).AddComponent<LoadSceneAfterSecond> ().second = 1;
	}

	static void Info ()
	{
		Obj ("CanvasLoading", null);
		// The name must equal one passed to Host.AddScene in Register, since Application.LoadLevel
		// looks names up in Host.scenes and only logs an error for any other.
		Obj ("ButtonBack", null).AddComponent<loadlvl> ()._lvlname = "GAME";
		Obj ("info", null).AddComponent<LoadSceneAfterSecond2> ().second = 30;
		Obj ("time", null).AddComponent<time1> ();
		Translated ("TextInfo", null, "Jeu de Lanvodex", "A game by Lanvodex", "Juego de Lanvodex", "Spiel von Lanvodex");
	}

	static void Game ()
	{
		// One array shared by boutonsUI, RefreshLangueSprite and the four language buttons, in the
		// order French, English, Spanish, German; Translated and lifeTexts use the same order, so
		// index i means the same language in each.
		Sprite[] flags = { new Sprite ("flagFR"), new Sprite ("flagEN"), new Sprite ("flagES"), new Sprite ("flagDE") };
		GameObject camera = Obj ("EMPTYCAMERA", null);
		camera.transform.position = new Vector3 (6, 1.2f, -10);
		GameObject mainCamera = Anim ("Main Camera", camera);
		mainCamera.AddComponent<score> ();
		GameObject scripts = Obj ("SCRIPTBUTTONS", null);
		scripts.AddComponent<boutons> ();
		scripts.AddComponent<score> ();
		boutonsUI ui = Obj ("XSCRIPTBUTTONS", null).AddComponent<boutonsUI> ();
		ui.musicOn = new Sprite ("musicOn");
		ui.musicOff = new Sprite ("musicOff");
		ui.fxOn = new Sprite ("fxOn");
		ui.fxOff = new Sprite ("fxOff");
		ui.coche = new Sprite ("coche");
		ui.prixpub = new Sprite ("prixpub10000");
		ui.bulleCloseRed = new Sprite ("bulleCloseRed");
		ui.langues = flags;
		// The cashsave tag lets tag lookups find this object; every object made by Obj without a
		// tag stays Untagged.
		Obj ("Xcashsave", null, "cashsave").AddComponent<cashsave> ();
		foreach (string sound in new[] { "SONtap", "SONcoin", "SONboom", "SONwater" })
			Obj (sound, null).AddComponent<AudioSource> ();

		// Player1 is the one object tagged Player; Follow, FollowCamera and the FollowKillzone
		// scripts below are also given its transform directly.
		GameObject player = Obj ("Player1", null, "Player");
		player.AddComponent<SpriteRenderer> ();
		player.AddComponent<Animator> ();
		player.AddComponent<Rigidbody2D> ();
		player.AddComponent<AudioSource> ();
		player.AddComponent<Collider2D> ();
		player.AddComponent<specialpackcondition> ();
		player.AddComponent<AutoMoveRight> ();
		RandomColorPlayer colors = player.AddComponent<RandomColorPlayer> ();
		colors.skins = new Sprite[Skins.Length];
		for (int i = 0; i < Skins.Length; i++) colors.skins[i] = new Sprite (Skins[i]);
		player.AddComponent<TrailActive> ();
		Anim ("PlayerAnim", null);
		GameObject player2 = Anim ("Player2", Obj ("EMPTY_PLAYER2", null));
		player2.AddComponent<SpriteRenderer> ();
		GameObject trail = Obj ("Trail", null);
		trail.AddComponent<TrailRenderer> ();
		trail.AddComponent<FollowPlayer1> ();
		GameObject passer = Obj ("PlayerZone", null, "Player3");
		passer.AddComponent<Collider2D> ();
		passer.AddComponent<AutoMove2> ();
		GameObject zone = Obj ("zone", null);
		zone.AddComponent<Collider2D> ();
		Follow ahead = zone.AddComponent<Follow> ();
		ahead.target = player.transform;
		ahead.Spawn = 12;
		zone.AddComponent<ZoneAnimScript> ();
		zone.AddComponent<ZoneActiveScript2> ();
		// startGround shares the sol tag with the ground inside every pack, one unit below its
		// origin.
		GameObject ground = Obj ("startGround", null, "sol");
		ground.transform.position = new Vector3 (0, -1, 0);
		ground.AddComponent<Collider2D> ();
		ground.AddComponent<DESTROYDISTANCEOBJECT> ();

		GameObject sky = Obj ("sky", null);
		sky.AddComponent<FollowCamera> ().target = player.transform;
		Obj ("hills", null).AddComponent<AutoMove3> ().speed = 6;
		GameObject mountain1 = Scenery<GenerateRANDOMmoutainsFirstPlan> ("mountain1");
		// Each scenery prefab's list holds only the prefab itself, so mountain1 lists mountain1;
		// the same holds for mountain2 and the three cloud layers.
		mountain1.GetComponent<GenerateRANDOMmoutainsFirstPlan> ().Moutains = new[] { mountain1 };
		GameObject mountain2 = Scenery<GenerateRANDOMmountainsSecondPlan> ("mountain2");
		mountain2.GetComponent<GenerateRANDOMmountainsSecondPlan> ().Moutains = new[] { mountain2 };
		// Places one clone of the mountain2 prefab at (30, 0, 15); the stub's Instantiate drops
		// the rotation and passes the position to Host.Clone.
		Object.Instantiate (mountain2, new Vector3 (30, 0, 15), Quaternion.identity);
		GameObject cloud1 = Scenery<GenerateRANDOMcloudsFirstPlan> ("cloud1");
		cloud1.GetComponent<GenerateRANDOMcloudsFirstPlan> ().clouds = new[] { cloud1 };
		GameObject cloud2 = Scenery<GenerateRANDOMcloudsSecondPlan> ("cloud2");
		cloud2.GetComponent<GenerateRANDOMcloudsSecondPlan> ().clouds = new[] { cloud2 };
		GameObject cloud3 = Scenery<GenerateRANDOMcloudsThreePlan> ("cloud3");
		cloud3.GetComponent<GenerateRANDOMcloudsThreePlan> ().clouds = new[] { cloud3 };
		// packS, with five coins and no spike, must stay first, since the packS lists below take
		// packs[0]; the others carry 2, 3 and 1 coins and a spike, and each platform gets its own
		// tag.
		GameObject[] packs = { Pack ("packS", "platS", 5, false), Pack ("packA", "plat1", 2, true), Pack ("packB", "plat2", 3, true), Pack ("packC", "plat3000/1", 1, true) };
		foreach (GameObject pack in packs) {
			// All four packs and the generator share this one array, each pack listing itself as
			// well, so a change to it shows in all five scripts.
			pack.GetComponent<GenerateRANDOMpacks> ().plateforms = packs;
			pack.GetComponent<GenerateRANDOMpacks> ().packS = new[] { packs[0] };
		}
		GameObject generator = Obj ("generator", null);
		generator.AddComponent<RandowFirstPackOnStart> ().plateforms = packs;
		RandomCloudsStart1 startClouds = generator.AddComponent<RandomCloudsStart1> ();
		startClouds.clouds1 = new[] { cloud1 };
		startClouds.clouds2 = new[] { cloud2 };
		startClouds.clouds3 = new[] { cloud3 };
		startClouds.mountains1 = new[] { mountain1 };

		GameObject canvas = Obj ("Canvas", null);
		canvas.AddComponent<scorecsh> ()._texte = "x ";
		Label ("ScoreText", canvas, "0").gameObject.AddComponent<scoreRefresh> ();
		Label ("TextCoinsGot", canvas, "").gameObject.AddComponent<TextCoinsGot> ();
		Anim ("cadreRouge", canvas);
		Translated ("BonusTxt", canvas, "BONUS !", "BONUS!", "¡BONUS!", "BONUS!");
		GameObject canvasRun = Obj ("CanvasRun", null);
		canvasRun.AddComponent<bestscorelose> ();
		Anim ("fondgris", canvasRun);
		Text scoreLose = Label ("ScoreLose", canvasRun, "0");
		scoreLose.gameObject.AddComponent<scoreRefresh> ();
		scoreLose.gameObject.AddComponent<scoreLose> ();
		Label ("BestLose", canvasRun, "").gameObject.AddComponent<bestScoreRefresh> ()._texte = "BEST ";
		foreach (string button in new[] { "playbutton", "exitButton", "videocoinButton" })
			Anim (button, canvasRun);
		Obj ("posGift1", null).transform.position = new Vector3 (3, -2, 0);

		Anim ("UiTitle", null);
		Anim ("ButtonPlay", null);
		// Menu buttons Button1 to Button6 are root objects; the shop names its second to seventh
		// buttons Button1x to Button6x, so GameObject.Find, which returns the first match, does
		// not mix them.
		for (int i = 1; i <= 6; i++) Anim ("Button" + i, null);
		Anim ("coin", null).AddComponent<Image> ().sprite = new Sprite ("coin");
		GameObject coins = Anim ("TextCoins", null);
		coins.AddComponent<Text> ();
		coins.AddComponent<CoinsRefresh> ();
		GameObject best = Anim ("TextBest", null);
		best.AddComponent<Text> ();
		best.AddComponent<BestScoreRefreshUi> ()._texte = "BEST ";
		GameObject flag = Obj ("flag", null);
		flag.AddComponent<Image> ();
		flag.AddComponent<RefreshLangueSprite> ().langues = flags;
		Translated ("TextPlay", null, "JOUER", "PLAY", "JUGAR", "SPIELEN");
		Obj ("gift", null).AddComponent<Image> ().sprite = new Sprite ("gift");
		Label ("TextGift", Anim ("msgGift", null), "");
		foreach (string message in new[] { "msgSkipped", "msgFailed", "msgNeedCoins", "msgPurchaseMade", "hardmodeFlyer" })
			Anim (message, null);
		Obj ("fondChoixLangue", null).AddComponent<Image> ().sprite = new Sprite ("fondChoixLangue");
		string[] languages = { "ButtonFr", "ButtonEn", "ButtonEs", "ButtonAl" };
		// Button i gets flags[i], so ButtonFr shows flagFR and ButtonAl shows flagDE.
		for (int i = 0; i < 4; i++) Obj (languages[i], null).AddComponent<Image> ().sprite = flags[i];

		GameObject studio = Obj ("XCanvasStudio", null);
		Anim ("studio", studio);
		Anim ("fondRed", studio);
		GameObject wtf = Obj ("XCanvasWtf", null);
		foreach (string name in new[] { "ButtonExitFake", "ButtonExitReal", "Sprite", "M_Circle" })
			Anim (name, wtf);
		GameObject info = Panel ("XCanvasInfo");
		for (int i = 1; i <= 3; i++) Anim ("TextLanvodex" + i, info);
		Translated ("Text1", info, "Créé par", "Made by", "Creado por", "Gemacht von").gameObject.AddComponent<Animator> ();
		Translated ("Text2", info, "Musique", "Music", "Música", "Musik").gameObject.AddComponent<Animator> ();
		Translated ("Text3", info, "Merci !", "Thanks!", "¡Gracias!", "Danke!").gameObject.AddComponent<Animator> ();
		Anim ("ButtonAdd", info);
		GameObject panelTop = Obj ("panelTop", info);
		// Adding RectTransform swaps out the plain Transform: the stub's AddRaw moves its parent,
		// local position and children over, so panelTop stays under XCanvasInfo.
		panelTop.AddComponent<RectTransform> ();
		panelTop.AddComponent<panelResetTop> ();
		GameObject life = Obj ("XCanvasMyLife", null);
		GameObject[] lifeTexts = {
			Label ("TextLife", life, "Ma vie").gameObject, Label ("TextLife2", life, "My life").gameObject,
			Label ("TextLife3", life, "Mi vida").gameObject, Label ("TextLife4", life, "Mein Leben").gameObject };
		Anim ("ButtonLanvodex", life);
		life.AddComponent<RefreshLangueLife> ().langues = lifeTexts;
		GameObject aide = Panel ("XCanvasAide");
		GameObject doigts = Obj ("doigts", aide);
		for (int i = 1; i <= 6; i++) Anim ("doigt" + i, doigts);
		// ManageAnimFingers is added after the six fingers exist, since AddComponent passes a
		// script to Host.Wake at once when its object is active and in the scene.
		doigts.AddComponent<ManageAnimFingers> ();
		for (int i = 1; i <= 3; i++) Anim ("diapo" + i, aide);
		GameObject content = Obj ("content panel", Panel ("XCanvasBoutique"));
		content.AddComponent<RectTransform> ();
		content.AddComponent<LeftToPositionX> ();
		for (int i = 0; i < Skins.Length; i++) ShopButton (content, i);
		// The world position is set after parenting, and XCanvasBonus sits at the origin, so the
		// local position is also (0, 1, 0).
		Obj ("posGift2", Panel ("XCanvasBonus")).transform.position = new Vector3 (0, 1, 0);
		GameObject options = Panel ("XCanvasOptions");
		foreach (string name in new[] { "fx", "music", "prixpub", "ButtonCoins" })
			Obj (name, options).AddComponent<Image> ();

		GameObject water = Obj ("water", null);
		// Water at y -6 and the deadzone at y -12 lie below the ground at y -1, and both get
		// FollowKillzone aimed at the player.
		water.transform.position = new Vector3 (0, -6, 0);
		water.AddComponent<Collider2D> ();
		water.AddComponent<LoseWater> ();
		water.AddComponent<FollowKillzone> ().target = player.transform;
		Obj ("waterBackgroundANIM", null);
		Obj ("waterBackground2", null).AddComponent<FollowKillzone> ().target = player.transform;
		GameObject deadzone = Obj ("deadzone", null);
		deadzone.transform.position = new Vector3 (0, -12, 0);
		deadzone.AddComponent<Collider2D> ();
		deadzone.AddComponent<Deadzone> ();
		deadzone.AddComponent<FollowKillzone> ().target = player.transform;
		Obj ("BulleLoading", null);
		Obj ("waterStart", null).AddComponent<OnStartWater> ();
	}

	// One of the 40 skins of the shop: the first is the one the language choice selects, the others have a price.
	static void ShopButton (GameObject content, int i)
	{
		// Naming by index: 0 gives Button, 3 gives Button3x, 7 gives Button7; the x keeps the
		// first six priced buttons apart from the menu's Button1 to Button6.
		string name = i == 0 ? "Button" : i <= 6 ? "Button" + i + "x" : "Button" + i;
		GameObject button = Obj (name, content);
		button.AddComponent<Image> ().sprite = new Sprite (Skins[i]);
		BuyASkin buy = button.AddComponent<BuyASkin> ();
		// Keys and prices follow the index: skin 0 has key etat and price 0, skin 7 has etat7 and
		// 5 * 7 = 35, and skin 39, the last, costs 195.
		buy.keyEtat = i == 0 ? "etat" : "etat" + i;
		buy.nameSkin = Skins[i];
		buy.prix = i == 0 ? 0 : 5 * i;
		// Each button holds its own prix, piece and coche children; these names repeat across all
		// 40 buttons, so the BuyASkin fields, not a name lookup, tell them apart.
		buy.txt = Label ("prix", button, buy.prix.ToString ()).gameObject;
		buy.img = Obj ("piece", button);
		buy.img.AddComponent<Image> ().sprite = new Sprite ("coin");
		buy.coche = Obj ("coche", button);
		buy.coche.AddComponent<Image> ().sprite = new Sprite ("coche");
	}

	// A platform pack: its zone spawns the next pack; platforms, coins and a spike show as the zone ahead reaches them.
	static GameObject Pack (string name, string platformTag, int coins, bool spike)
	{
		GameObject pack = Host.Prefab (name);
		pack.tag = "posPack";
		pack.AddComponent<SpriteRenderer> ().sprite = new Sprite (name);
		pack.AddComponent<Collider2D> ();
		pack.AddComponent<GenerateRANDOMpacks> ();
		GameObject ground = Obj ("ground", pack, "sol");
		// Offsets are set after parenting, since Obj leaves children at the pack's origin: ground
		// at (20, -1), platform at (10, 2), coin i at x 8 + 2i, so five coins run from 10 to 18 at
		// height 3, and the spike at (25, 0).
		ground.transform.localPosition = new Vector3 (20, -1, 0);
		ground.AddComponent<Collider2D> ();
		GameObject platform = Anim ("plat", pack);
		// This tag replaces the Untagged that Obj gave the platform and tells the four packs'
		// platforms apart.
		platform.tag = platformTag;
		platform.transform.localPosition = new Vector3 (10, 2, 0);
		platform.AddComponent<Collider2D> ();
		for (int i = 1; i <= coins; i++) {
			GameObject coin = Anim ("coin" + i, pack);
			coin.tag = "coin";
			coin.transform.localPosition = new Vector3 (8 + 2 * i, 3, 0);
			coin.AddComponent<Collider2D> ();
			coin.AddComponent<Coin> ();
			Anim ("shadow" + i, pack).AddComponent<shadowTargetDestroy> ().target = coin;
		}
		if (spike) {
			GameObject pic = Anim ("pic", pack);
			pic.tag = "pic";
			pic.transform.localPosition = new Vector3 (25, 0, 0);
			pic.AddComponent<Collider2D> ();
			pic.AddComponent<loadlvlcollider> ();
		}
		return pack;
	}

	// A cloud or mountain prefab: when the player reaches it, it spawns the next one ahead.
	static GameObject Scenery<T> (string name) where T : Component
	{
		GameObject prefab = Host.Prefab (name);
		prefab.AddComponent<SpriteRenderer> ().sprite = new Sprite (name);
		prefab.AddComponent<Collider2D> ();
		prefab.AddComponent<T> ();
		return prefab;
	}

	// An X canvas with its own red background, title and exit button.
	static GameObject Panel (string name)
	{
		// Every panel gets children named fondRouge, Titre and ButtonExit, so GameObject.Find by
		// one of these names returns the first active, in-scene one in creation order.
		GameObject panel = Obj (name, null);
		Anim ("fondRouge", panel);
		Anim ("Titre", panel);
		Anim ("ButtonExit", panel);
		return panel;
	}

	static Text Translated (string name, GameObject parent, string fr, string en, string es, string de)
	{
		Text text = Label (name, parent, "");
		// The text starts empty; langues takes the four strings in the flags order.
		text.gameObject.AddComponent<RefreshLangue> ().langues = new[] { fr, en, es, de };
		return text;
	}

	static Text Label (string name, GameObject parent, string value)
	{
		Text text = Obj (name, parent).AddComponent<Text> ();
		text.text = value;
		return text;
	}

	static GameObject Anim (string name, GameObject parent)
	{
		GameObject go = Obj (name, parent);
		go.AddComponent<Animator> ();
		return go;
	}

	static GameObject Obj (string name, GameObject parent, string tag = "Untagged")
	{
		GameObject go = new GameObject (name);
		go.tag = tag;
		// Setting parent keeps the world position, and a new object starts at the world origin;
		// under EMPTYCAMERA at (6, 1.2, -10), parenting gives local (-6, -1.2, 10), and the reset
		// below makes it (0, 0, 0), world (6, 1.2, -10).
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3 ();
		return go;
	}
}

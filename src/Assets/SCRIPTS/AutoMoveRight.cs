/*
 * Drives the runner once the START flag on the boutonsUI component of XSCRIPTBUTTONS is true.
 * Fire1 presses begin the run and later make the runner jump while it touches a "sol" trigger.
 * Each frame of the run moves it right, carries the camera holder and PlayerAnim along, and adds
 * one to the score progression about once a second.
 */
using UnityEngine;

public class AutoMoveRight : MonoBehaviour {

	public float speed=6;

	public int jumpforce=1000;

	public bool touchSol=true;

	public float distParcourue=36;

	public bool noLose=true;

	public bool firsTime=true;

	public bool start;
	public bool firstJump;
	public int nbPacks;
	public int nbSauts;
	public int coinsGot;

	private float tempsAct;
	private float tempsAn;

	private float tempsAct2;
	private float tempsAn2;
	private GameObject scriptButtons;

	private AudioSource sonSaut;
	
	void OnTriggerEnter2D (Collider2D other){

		if(other.tag=="sol"){

			touchSol=true;

		}
	}

	void OnTriggerExit2D (Collider2D other){
		
		if(other.tag=="sol"){

			touchSol=false;

		}
	}

	void Start () {
		scriptButtons=GameObject.Find("SCRIPTBUTTONS");

		sonSaut=GetComponent<AudioSource> ();

	}
	// Update is called once per frame
	void Update () {

		if(GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI>().START==true){
		if(noLose == true && Input.GetButtonDown("Fire1")){
				// The first press only sets firstJump and raises timeScale to 1.1; real jumps
				// start from the second press.
				if(firstJump){
						if(touchSol==true){

							GetComponent<Rigidbody2D>().AddForce(new Vector2(0,jumpforce));
							nbSauts++;
						
						}
				}else{

					firstJump=true;
					Time.timeScale=1.1f;

				}
				
				start=true;
			}
		}

		if(start==true && GameObject.Find ("XSCRIPTBUTTONS").GetComponent<boutonsUI>().START==true){
			
			transform.Translate (speed * Time.deltaTime,0,0);

			//MOVE CAMERA

			Vector3 posCam=GameObject.Find("EMPTYCAMERA").transform.position;
			// Keeps the camera holder 6 units ahead on x, so a player at x 10 puts it at 16.
			posCam.x=gameObject.transform.position.x+6;
			GameObject.Find("EMPTYCAMERA").transform.position=posCam;

			Vector3 posAnim=gameObject.transform.position;
			posAnim.z=posAnim.z-1;
			GameObject.Find("PlayerAnim").transform.position=posAnim;

			if(firsTime==true){

				firsTime=false;
			}

			tempsAct=Time.time;

			// tempsAn starts at 0, so the first tick fires once Time.time passes 1, and after that
			// roughly once per second.
			if(tempsAct-tempsAn>1){
				
				tempsAn=tempsAct;

				scriptButtons.GetComponent<score>().progression=scriptButtons.GetComponent<score>().progression+1;
			
			} 


		}
	}
}

/*
 * Spins a preview model and shows the exhaust, wheel and steering variants and rim color saved in
 * PlayerPrefs for the vehicle index taken from the "rendercamera" object. Start reads the three
 * part choices once, and Update reapplies them every frame while pyorii is 1, rereading the rim
 * color each time. stop halts the spin and sets a fixed facing angle, and ok resumes it. Turbo
 * scaling for indices 15 and 16 runs on every frame, whatever pyorii holds.
 */
using UnityEngine;

public class renderpyoritys : MonoBehaviour {


	/// <summary>
	/// 1 spins the model and refreshes parts each frame; any other value freezes both, as stop does
	/// with 0.
	/// </summary>
	public int pyorii = 1;
	/// <summary>
	/// Vehicle index copied from rendercamera in Start; it also prefixes the PlayerPrefs keys.
	/// </summary>
	public int mopo = 0;

	/// <summary>
	/// Variant selectors for the three part slots; only 1 to 3 act, and any other value leaves the
	/// slot's children as they are.
	/// </summary>
	public int parts1 = 1;
	public int parts2 = 1;
	public int parts3 = 1;

	/// <summary>
	/// 1 to 8 picks a paintcolors rim material; any other value leaves the materials unchanged.
	/// </summary>
	public int colornumber= 0;

	public GameObject[] respawns;


	void Start () {


		mopo = GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo;


		// Keys are the index followed by the part name, so index 4 reads "4exhaust"; a missing key
		// returns 0, which matches no branch in Update.
		parts1 = PlayerPrefs.GetInt(""+GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo+"exhaust");
		parts2 = PlayerPrefs.GetInt(""+GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo+"rim");
		parts3 = PlayerPrefs.GetInt(""+GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo+"brake");

	
		
	}
	public void Update () {


		if (pyorii==1){
			// Turns 0.2 degrees about local Y per frame, so the spin speed follows the frame rate.
			transform.Rotate(0f, 0.2f, 0f);


			// Each branch enables one of three children of the slot object and disables the other
			// two.
			if (parts1==1){
				GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(true);
				GameObject.Find("putkenpaikka1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("putkenpaikka1").transform.GetChild(2).gameObject.SetActive(false);

			}else if (parts1==2){
				GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(false);
				GameObject.Find("putkenpaikka1").transform.GetChild(1).gameObject.SetActive(true);
				GameObject.Find("putkenpaikka1").transform.GetChild(2).gameObject.SetActive(false);

			}else if (parts1==3){
				GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(false);
				GameObject.Find("putkenpaikka1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("putkenpaikka1").transform.GetChild(2).gameObject.SetActive(true);
			}

			// The rear wheel uses children 1 to 3 and the front uses 0 to 2; child 0 of WheelBack1
			// is never touched.
			if (parts2==1){
				GameObject.Find("WheelBack1").transform.GetChild(1).gameObject.SetActive(true);
				GameObject.Find("WheelBack1").transform.GetChild(2).gameObject.SetActive(false);
				GameObject.Find("WheelBack1").transform.GetChild(3).gameObject.SetActive(false);

				GameObject.Find("WheelFront1").transform.GetChild(0).gameObject.SetActive(true);
				GameObject.Find("WheelFront1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("WheelFront1").transform.GetChild(2).gameObject.SetActive(false);

			}else if (parts2==2){
				GameObject.Find("WheelBack1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("WheelBack1").transform.GetChild(2).gameObject.SetActive(true);
				GameObject.Find("WheelBack1").transform.GetChild(3).gameObject.SetActive(false);

				GameObject.Find("WheelFront1").transform.GetChild(0).gameObject.SetActive(false);
				GameObject.Find("WheelFront1").transform.GetChild(1).gameObject.SetActive(true);
				GameObject.Find("WheelFront1").transform.GetChild(2).gameObject.SetActive(false);

			}else if (parts2==3){
				GameObject.Find("WheelBack1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("WheelBack1").transform.GetChild(2).gameObject.SetActive(false);
				GameObject.Find("WheelBack1").transform.GetChild(3).gameObject.SetActive(true);

				GameObject.Find("WheelFront1").transform.GetChild(0).gameObject.SetActive(false);
				GameObject.Find("WheelFront1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("WheelFront1").transform.GetChild(2).gameObject.SetActive(true);
			}

			if (parts3==1){
				GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(true);
				GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(false);

			}else if (parts3==2){
				GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(false);
				GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(true);
				GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(false);

			}else if (parts3==3){
				GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(false);
				GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(false);
				GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(true);
			}

			// Read every frame, unlike the part choices read once in Start, so a newly saved color
			// appears on the next frame.
			colornumber = PlayerPrefs.GetInt(""+GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo+"rimcolor");

			// Every object tagged "rim" gets the same material.
			respawns = GameObject.FindGameObjectsWithTag("rim");
			foreach (GameObject respawn in respawns){



					if (colornumber==1){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor1;

					}else if (colornumber==2){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor2;

					}else if (colornumber==3){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor3;

					}else if (colornumber==4){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor4;

					}else if (colornumber==5){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor5;

					}else if (colornumber==6){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor6;

					}else if (colornumber==7){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor7;

					}else if (colornumber==8){
					respawn.gameObject.GetComponent<Renderer>().material = GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor8;

					}
				
			}
		}


				// This key carries a "mopo" prefix, unlike the others. For example, level 10 gives
				// 0.6 + 10 × 0.021 = 0.81 on x and y, while z stays 0.6.
				if (mopo==15){
					int tasot = PlayerPrefs.GetInt("mopo"+mopo+"turbo");
					GameObject.Find("turbo2").transform.localScale = new Vector3(0.6f+tasot*0.021f, 0.6f+tasot*0.021f, 0.6f);
				}

				if (mopo==16){
					int tasot = PlayerPrefs.GetInt("mopo"+mopo+"turbo");
					GameObject.Find("turbo2").transform.localScale = new Vector3(0.6f+tasot*0.021f, 0.6f+tasot*0.021f, 0.6f);
				}




		
	}


	public void stop () {

			pyorii=0;
			// Sets a fixed facing of 90 degrees about Y so the stopped model always shows the same
			// side.
			transform.localEulerAngles = new Vector3(0, 90, 0);

	
	}


	public void ok () {

			// Resumes the spin from the stopped angle and turns the per-frame part refresh back
			// on.
			pyorii=1;

	
	}
}

/*
 * Moves this object forward only while the object named mopo is within 100 units, and replaces it
 * with a copy of rigidbodyhahmo once mopo comes within 1.6 units. A repeating distance check sets
 * ready and toggles the Animator. Update and FixedUpdate act only while ready and ready2 are both
 * 1. touchme spawns the copy, calls bikespawn for coins and destroys this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class polkija : MonoBehaviour {

	public int touched;
	public GameObject[] targets = new GameObject[4];
	public int mytime;
	public int ready = 0;
	public int kavelynumero = 1;
	public float distancee;
	public int liikkuva = 1;
	public GameObject target;
	public GameObject mopo;
	public GameObject rigidbodyhahmo;
	public int coins;
	public int targetnumber;
	public int ready2 = 1;
	public GameObject coinobject;

	// Use this for initialization
	void Start () {

		gameObject.SendMessage ("findparts");

		// The first check runs after one second and then every three seconds, and ready stays 0
		// until a check passes.
		InvokeRepeating ("checkifgo", 1.0f, 3f);
	
		GetComponent<Animator>().enabled = true;

	}

	public IEnumerator findparts () {

		yield return new WaitForSeconds (1f);

		mopo = GameObject.Find ("mopo");

	}


	/// <summary>
	/// ready2 stays 0 during the wait, which pauses movement, the touch test and checkifgo until
	/// mopo is looked up again.
	/// </summary>
	public IEnumerator findparts2 () {

		ready2 = 0;

		yield return new WaitForSeconds (1f);

		mopo = GameObject.Find ("mopo");

		ready2 = 1;

	}

	public void checkifgo () {

		if (ready2 == 1) {

		try {
			distancee = Vector3.Distance (mopo.transform.position, transform.position);
		} catch {

		// A missing mopo throws above. Searching again and using infinity sends this check into
		// the else branch, which stops movement.
		mopo = GameObject.Find ("mopo");
		distancee = Mathf.Infinity;
		
		}

		
		if (distancee < 100f) {

					ready = 1;

			((Animator)GetComponent ("Animator")).enabled = true;

					}
		else {
					((Animator)GetComponent ("Animator")).enabled = false;

					ready = 0;

		}

		}

	}

	public void Update () {

		if (ready == 1 && ready2 == 1) {

			distancee = Vector3.Distance (mopo.transform.position, transform.position);

			if (distancee < 1.6f) {

				touchme ();
			}

		}
			
	}

	public void FixedUpdate () {

		if (ready == 1 && ready2 == 1) {

			transform.Translate (Vector3.forward * 0.02f);

		}

	}


	public void touchme () {

		if (touched == 0) {

			touched = 1;

			GameObject.Find ("sound1").GetComponent<sound1> ().soitaennatys ();

			GameObject ragdoll = Instantiate (rigidbodyhahmo, GameObject.Find ("Canvas").transform.position, GameObject.Find ("Canvas").transform.rotation);

			ragdoll.transform.position = transform.position + new Vector3 (0, 1.0f, 0);

			ragdoll.transform.localEulerAngles = transform.localEulerAngles;

			GameObject.Find ("bikespawn").GetComponent<bikespawn> ().spawncoinswheelie2 ();

			Destroy (gameObject);

		}
	
	}

}

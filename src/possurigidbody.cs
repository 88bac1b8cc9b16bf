/*
 * Pushes this rigidbody against its up axis by a tenth of mopo's BikeControl speed and adds a
 * fixed spin. It enables gravity after 0.2 seconds and is destroyed after 200 physics steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class possurigidbody : MonoBehaviour {

	int mytime;

	void Start () {
	
		gameObject.SendMessage ("Findpartss");
	}

	public IEnumerator Findpartss () {

		GetComponent<Rigidbody> ().AddForce (transform.up * -GameObject.Find ("mopo").GetComponent<BikeControl> ().speed * 0.1f, ForceMode.Impulse);

		GetComponent<Rigidbody> ().AddTorque (new Vector3 (111 * 10, 110 * 10, 110 * 10), ForceMode.Impulse);
		yield return new WaitForSeconds (0.2f);

		transform.GetComponent<Rigidbody> ().useGravity = true;

	}

	void FixedUpdate () {

		mytime ++;

		if (mytime > 200) {

			Destroy (gameObject);

		}

	}


}

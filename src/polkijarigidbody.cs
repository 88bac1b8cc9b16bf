/*
 * Frees three child objects from this body and turns on gravity for six nested rigidbodies after
 * 0.2 seconds. It then destroys the body after 200 physics steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class polkijarigidbody : MonoBehaviour {

	int mytime;

	void Start () {

		// Each SetParent(null) removes the current third child, so the next one shifts into index
		// 2; the three calls free the children that were at indexes 2, 3 and 4.
		transform.GetChild (2).transform.SetParent (null);

		transform.GetChild (2).transform.SetParent (null);

		transform.GetChild (2).transform.SetParent (null);

		gameObject.SendMessage ("findparts");
	
	}

	public IEnumerator findparts () {

		yield return new WaitForSeconds (0.2f);

		// Every path starts at child 0's child 1, so the detached children are not touched; a
		// missing child or Rigidbody throws here.
		transform.GetChild (0).transform.GetChild(1).transform.GetComponent<Rigidbody> ().useGravity = true;
		transform.GetChild (0).transform.GetChild(1).transform.GetChild(0).transform.GetComponent<Rigidbody> ().useGravity = true;
		transform.GetChild (0).transform.GetChild(1).transform.GetChild(0).transform.GetChild(0).transform.GetComponent<Rigidbody> ().useGravity = true;
		transform.GetChild (0).transform.GetChild(1).transform.transform.GetChild(1).transform.GetComponent<Rigidbody> ().useGravity = true;
		transform.GetChild (0).transform.GetChild(1).transform.transform.GetChild(1).GetChild(0).transform.GetComponent<Rigidbody> ().useGravity = true;
		transform.GetChild (0).transform.GetChild(1).transform.transform.GetChild(2).transform.GetComponent<Rigidbody> ().useGravity = true;

	}

	void FixedUpdate () {

		mytime ++;

		// At the default 0.02 s fixed step, 200 steps is about four seconds, and the detached
		// children are not destroyed with this body.
		if (mytime > 200) {

			Destroy (gameObject);

		}

	}

}

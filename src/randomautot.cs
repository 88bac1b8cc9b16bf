/*
 * When the shadow setting is 1 or 3, shows one randomly chosen child out of the first three;
 * otherwise hides all three.
 */
using UnityEngine;

public class randomautot : MonoBehaviour {

	public int random;

	void Start () {

		if (PlayerPrefs.GetInt ("shadow") == 1 || PlayerPrefs.GetInt ("shadow") == 3) {

			// Random.Range with int arguments excludes the maximum, so this picks 0, 1 or 2.
			random = Random.Range (0, 3);

			transform.GetChild (random).gameObject.SetActive (true);

		} else {
			transform.GetChild (0).gameObject.SetActive (false);
			transform.GetChild (1).gameObject.SetActive (false);
			transform.GetChild (2).gameObject.SetActive (false);

		}		

	}

	public void checknow () {

		if (PlayerPrefs.GetInt ("shadow") == 1 || PlayerPrefs.GetInt ("shadow") == 3) {

			// Hiding all three first keeps a repeated call from leaving two children visible.
			transform.GetChild (0).gameObject.SetActive (false);
			transform.GetChild (1).gameObject.SetActive (false);
			transform.GetChild (2).gameObject.SetActive (false);

			random = Random.Range (0, 3);

			transform.GetChild (random).gameObject.SetActive (true);

		} else {
			transform.GetChild (0).gameObject.SetActive (false);
			transform.GetChild (1).gameObject.SetActive (false);
			transform.GetChild (2).gameObject.SetActive (false);

		}	
	}

}

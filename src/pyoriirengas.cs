/*
 * Spins the first three children by 10 degrees on x and z every frame.
 */
using UnityEngine;

public class pyoriirengas : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
		transform.GetChild (0).transform.Rotate (10, 0, 10);
		transform.GetChild (1).transform.Rotate (10, 0, 10);
		transform.GetChild (2).transform.Rotate (10, 0, 10);

	}
}

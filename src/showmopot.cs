/*
 * Shows one of its first two children at random on start.
 */
using UnityEngine;

public class showmopot : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The integer Range excludes its maximum, so tsekkaus is 0 or 1.
        int tsekkaus = Random.Range(0,2);
        if (tsekkaus==0)
        {
            gameObject.transform.GetChild(0).gameObject.SetActive(true);
        }
        else
        {
            gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
	}
}

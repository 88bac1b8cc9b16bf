using System.Collections;
using UnityEngine;

/// <summary>
/// The ride camera on "Main Camera". While ready is 1 it follows target from behind and above.
/// </summary>
public class BikeCamera : MonoBehaviour
{
	public int ready;

	public Transform target;

	public int ismails;

	public float distance = 6;

	public float height = 2.5f;

	public float smooth = 5;

	void Start()
	{
		ismails = PlayerPrefs.GetInt("ismails");
	}

	/// <summary>Finds the spawned bike "mopo" and follows it.</summary>
	public void newtarget()
	{
		target = GameObject.Find("mopo").transform;
		ready = 1;
	}

	/// <summary>
	/// Sent by bikespawn.restartmopo: the old bike goes only at the end of that frame, so the new
	/// one is found a second later.
	/// </summary>
	public IEnumerator findparts2()
	{
		yield return new WaitForSeconds(1);
		newtarget();
	}

	void LateUpdate()
	{
		if (ready == 1 && target != null)
		{
			Vector3 paikka = target.position - target.forward * distance + Vector3.up * height;
			transform.position = Vector3.Lerp(transform.position, paikka, smooth * Time.deltaTime);
			transform.LookAt(target);
		}
	}
}

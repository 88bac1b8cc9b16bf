using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The rider "Player" in the bike prefab: the rider's side of a ride's end. kaatuunytt makes the
/// rider fall once per ride; maaliin1 and maaliin3 show the finish result.
/// </summary>
public class BikeAnimation : MonoBehaviour
{
	// 2 means a time-attack lap ended rather than a crash.
	public int isgoal;

	public int kaatunut;

	public Quaternion ajoasento;

	void Start()
	{
		ajoasento = transform.localRotation;
	}

	/// <summary>
	/// The bike stops taking throttle and is marked crashed, the ragdoll takes the rider's place,
	/// and the game menu shows the round's coins. Later calls in the same ride do nothing.
	/// </summary>
	public void kaatuunytt()
	{
		if (kaatunut == 1)
		{
			return;
		}
		kaatunut = 1;
		BikeControl bike = GameObject.Find("mopo").GetComponent<BikeControl>();
		bike.crash = true;
		bike.ready = 0;
		bike.accelFwd = 0;
		Instantiate(GameObject.Find("bikespawn").GetComponent<bikespawn>().playerrigid, transform.position, transform.rotation);
		foreach (Renderer osa in GetComponentsInChildren<Renderer>())
		{
			osa.enabled = false;
		}
		GetComponent<Animator>().enabled = false;
		GameObject.Find("gamemenu").transform.localPosition = new Vector3(0, 0, 0);
		if (isgoal == 2)
		{
			GameObject.Find("menuinfoa").GetComponent<Text>().text = "Lap over!\n" + bike.roundcoins + " coins";
		}
		else
		{
			GameObject.Find("menuinfoa").GetComponent<Text>().text = "Crashed!\n" + bike.roundcoins + " coins";
		}
	}

	public void maaliin1()
	{
		GameObject.Find("menuinfoa").GetComponent<Text>().text = "Finished!\n" + GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins + " coins";
	}

	public void maaliin3()
	{
		GameObject.Find("menuinfoa").GetComponent<Text>().text = "Finished!\n" + GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins + " coins\n\nNew level opened!";
	}

	/// <summary>Ends the drift pose: the rider sits back as at the start of the ride.</summary>
	public void eidriftaa()
	{
		transform.localRotation = ajoasento;
	}
}

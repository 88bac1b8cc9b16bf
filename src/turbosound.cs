using System.Collections;
using UnityEngine;

/// <summary>
/// The turbo sound on "sound4". findparts finds the bike a second after a spawn (the first one
/// at Start, later ones when bikespawn.restartmopo sends it); while ready is 1 the pitch follows
/// the engine's revs.
/// </summary>
public class turbosound : MonoBehaviour
{
	public int ready;

	public BikeControl mopo;

	void Start()
	{
		StartCoroutine(findparts());
	}

	public IEnumerator findparts()
	{
		yield return new WaitForSeconds(1);
		mopo = GameObject.Find("mopo").GetComponent<BikeControl>();
		ready = 1;
	}

	void Update()
	{
		if (ready == 1 && mopo != null)
		{
			GetComponent<AudioSource>().pitch = Mathf.Clamp(mopo.motorRPM / 3000f, 0.5f, 3f);
		}
	}
}

using UnityEngine;

/// <summary>
/// The pop-up text that bikespawn spawns. It counts fixed steps from mytime and destroys its
/// object once past maxtime, so a negative mytime or a larger maxtime keeps it up longer.
/// </summary>
public class coinprefab : MonoBehaviour
{
	public float mytime;

	public float maxtime = 100;

	void FixedUpdate()
	{
		mytime += 1;
		if (mytime > maxtime)
		{
			Destroy(gameObject);
		}
	}
}

using UnityEngine;

/// <summary>On a wheel collider: while enabled, marks where the wheel touches the ground each fixed step.</summary>
public class WheelSkidmarks : MonoBehaviour
{
	void FixedUpdate()
	{
		WheelHit osuma;
		if (GetComponent<WheelCollider>().GetGroundHit(out osuma))
		{
			GameObject.Find("Skidmarks").GetComponent<Skidmarks>().lisaajalki(osuma.point);
		}
	}
}

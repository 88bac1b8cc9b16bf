/*
 * Pulses the object's x and y scale. sykkiiny starts it. Update grows or shrinks both axes by 0.01
 * per frame and reverses when the frame counter passes 50. eisyki stops it and restores scale 1.
 */
using System;
using UnityEngine;

[Serializable]
public partial class sykkii3 : MonoBehaviour
{
	public int sykkiii;
	public int mytime;
	public int suunta;

	public void Start()
	{
	}

	public void sykkiiny()
	{
		sykkiii = 1;
	}

	public void eisyki()
	{
		sykkiii = 0;
		mytime = 0;
		suunta = 1;
		Vector3 localScale = transform.localScale;
		localScale.x = 1f;
		transform.localScale = localScale;
		localScale = transform.localScale;
		localScale.y = 1f;
		transform.localScale = localScale;
	}

	public void Update()
	{
		if (sykkiii == 1)
		{
			if (suunta == 1)
			{
				mytime++;
				Vector3 localScale = transform.localScale;
				localScale.x += 0.01f;
				transform.localScale = localScale;
				localScale = transform.localScale;
				localScale.y += 0.01f;
				transform.localScale = localScale;
			}
			// After 51 growing frames mytime is 51, so the scale has risen by about 0.51; the
			// shrink phase also lasts 51 frames, returning it near the start.
			if (mytime > 50 && suunta == 1)
			{
				suunta = 2;
				mytime = 0;
			}
			if (suunta == 2)
			{
				mytime++;
				Vector3 localScale = transform.localScale;
				localScale.x -= 0.01f;
				transform.localScale = localScale;
				localScale = transform.localScale;
				localScale.y -= 0.01f;
				transform.localScale = localScale;
				if (mytime > 50 && suunta == 2)
				{
					mytime = 0;
					suunta = 1;
				}
			}
		}
	}

	public sykkii3()
	{
		// Direction 1 grows and 2 shrinks, so the first pulse grows.
		this.suunta = 1;
	}
}

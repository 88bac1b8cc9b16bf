/*
 * Plays one-shot sound effects for the game. Every public method looks up the AudioSource on this
 * same object at the moment it is called and passes its own clip to PlayOneShot. Because of that,
 * effects can overlap one another and no state is kept besides the clips held in the fields.
 */
using UnityEngine;

/// <summary>
/// The game's sound effects, on the object "sound1". Each method plays its own clip once on this
/// object's AudioSource.
/// </summary>
public class sound1 : MonoBehaviour
{
	/// <summary>
	/// These are public, so Unity serializes them and each can be assigned in the Inspector; each
	/// one is played by the method that carries its name.
	/// </summary>
	public AudioClip buttonpush;
	public AudioClip ennatys;
	public AudioClip kissa;
	public AudioClip licence2;
	public AudioClip osto;
	public AudioClip pauke;
	public AudioClip possu;
	public AudioClip puu;
	public AudioClip rengas;

	public void soitabuttonpush()
	{
		GetComponent<AudioSource>().PlayOneShot(buttonpush);
	}

	public void soitaennatys()
	{
		GetComponent<AudioSource>().PlayOneShot(ennatys);
	}

	public void soitakissa()
	{
		GetComponent<AudioSource>().PlayOneShot(kissa);
	}

	public void soitalicence2()
	{
		GetComponent<AudioSource>().PlayOneShot(licence2);
	}

	public void soitaosto()
	{
		GetComponent<AudioSource>().PlayOneShot(osto);
	}

	public void soitapauke()
	{
		GetComponent<AudioSource>().PlayOneShot(pauke);
	}

	public void soitapossu()
	{
		GetComponent<AudioSource>().PlayOneShot(possu);
	}

	public void soitapuu()
	{
		GetComponent<AudioSource>().PlayOneShot(puu);
	}

	public void soitarengas()
	{
		GetComponent<AudioSource>().PlayOneShot(rengas);
	}
}

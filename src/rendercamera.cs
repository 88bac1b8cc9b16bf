using UnityEngine;

/// <summary>
/// Garage preview, on "renderplace" and on "rendercamera". mopo is the bike shown. On
/// "renderplace" each bike model is the child with that bike's index.
/// </summary>
public class rendercamera : MonoBehaviour
{
	public int mopo;

	/// <summary>
	/// On load the saved bike is the one shown, before the other garage scripts read mopo in their
	/// Start. On "renderplace" only that bike's child is active.
	/// </summary>
	void Awake()
	{
		mopo = PlayerPrefs.GetInt("mopo");
		for (int i = 0; i < transform.childCount; i++)
			transform.GetChild(i).gameObject.SetActive(i == mopo);
	}

	/// <summary>Refreshes the shown bike's stats and lock state, as nextmopo does.</summary>
	void Start()
	{
		if (transform.childCount > 0)
			GameObject.Find("mopo33").GetComponent<rendertiedot>().checkstatus();
	}

	/// <summary>
	/// Shows the next bike, wrapping to 0 after the last, keeps mopo the same on every
	/// rendercamera, and refreshes the shown bike's stats and lock state.
	/// </summary>
	public void nextmopo()
	{
		transform.GetChild(mopo).gameObject.SetActive(false);
		mopo = (mopo + 1) % transform.childCount;
		transform.GetChild(mopo).gameObject.SetActive(true);
		GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo = mopo;
		GameObject.Find("mopo33").GetComponent<rendertiedot>().checkstatus();
	}
}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One upgrade row of the garage for one kind that BikeControl reads at the start of a ride:
/// "motor", "suspension", "rpm" or "turbo", saved as "mopo" + bike + kind.
/// </summary>
public class buyupgrade : MonoBehaviour
{
	public string laji = "motor";

	/// <summary>Lowers the saved level of the garage's current bike by one, never below 0, and shows it.</summary>
	public void minuspower()
	{
		string avain = "mopo" + GameObject.Find("renderplace").GetComponent<rendercamera>().mopo + laji;
		int taso = Mathf.Max(PlayerPrefs.GetInt(avain) - 1, 0);
		PlayerPrefs.SetInt(avain, taso);
		GetComponent<Text>().text = taso.ToString();
	}
}

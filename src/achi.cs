using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One achievement entry: the saved record it watches (a PlayerPrefs key the game writes) and
/// the goal it needs.
/// </summary>
public class achi : MonoBehaviour
{
	public string ennatys = "stuntsrecord";

	public int tavoite = 1;

	/// <summary>Shows the entry green when the saved value has reached the goal, else grey.</summary>
	public void check()
	{
		if (PlayerPrefs.GetInt(ennatys) >= tavoite)
		{
			GetComponent<Image>().color = Color.green;
		}
		else
		{
			GetComponent<Image>().color = Color.grey;
		}
	}
}

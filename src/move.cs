// Script: move
using UnityEngine;

/// <summary>
/// A one-time panel: clicking it moves it far away and saves a flag, so it stays hidden on later
/// launches.
/// </summary>
public class move : MonoBehaviour
{
    public int showed;

    void Start()
    {
        // GetInt returns 0 for a missing key, so on first launch the panel stays where it is.
        showed = PlayerPrefs.GetInt("showed");
        if (showed == 1)
        {
            transform.position = new Vector2(9999, 9999);
        }
    }

    public void clickme()
    {
        // Moving to (9999, 9999) hides the panel by placing it far off-screen.
        transform.position = new Vector2(9999, 9999);
        showed = 1;
        PlayerPrefs.SetInt("showed", 1);
    }
}

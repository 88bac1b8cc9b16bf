/*
 * Syncs an expert-mode Toggle with the "expertmode" PlayerPrefs flag. At Start it ticks the Toggle
 * when the flag is 1 and removes the gear button unless expert mode is on with an eligible bike.
 * click saves the Toggle state and reloads scene 0, but only once ready is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class expertmodee : MonoBehaviour
{
    public int paalla;

    public int ready;

    private void Start()
    {
        paalla = PlayerPrefs.GetInt("expertmode");
        if (paalla != 1)
        {
            Destroy(GameObject.Find("gearbutton"));
        }
        else
        {
            GameObject.Find("Toggle").GetComponent<Toggle>().isOn = true;
            // Even in expert mode, bikes 0, 23 and 25, read from "mopo", lose the gear button.
            if (PlayerPrefs.GetInt("mopo") == 0 || PlayerPrefs.GetInt("mopo") == 23 || PlayerPrefs.GetInt("mopo") == 25)
            {
                Destroy(GameObject.Find("gearbutton"));
            }
        }
    }

    public void click()
    {
        // Nothing in this class sets ready. It has to be 1, through the Inspector or another
        // component, before a click saves anything or reloads the scene.
        if (ready == 1)
        {
            if (!GameObject.Find("Toggle").GetComponent<Toggle>().isOn)
            {
                PlayerPrefs.SetInt("expertmode", 0);
            }
            else
            {
                PlayerPrefs.SetInt("expertmode", 1);
            }
            Application.LoadLevel(0);
        }
    }
}

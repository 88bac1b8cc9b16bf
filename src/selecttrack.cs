/*
 * Sets up a track button from its saved unlock flag in PlayerPrefs, keyed "unlockedmaa" plus
 * maanumero. When clicked, it either loads the track or buys it with stored coins first. Either
 * way it writes the track number to "maa" and loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class selecttrack : MonoBehaviour
{
    
    public int maanumero;

    public int unlocked;
    public int coinsis;
    public int prize = 10000;
    // Use this for initialization
    void Start () {
        if (maanumero != 0 || maanumero != 666 || maanumero != 999)
        {
            if (PlayerPrefs.HasKey("unlockedmaa" + maanumero))
            {
                unlocked = PlayerPrefs.GetInt("unlockedmaa" + maanumero);
                // A missing key leaves unlocked at 0, so the label keeps its scene text.
                if (unlocked == 1)
                {
                    transform.GetChild(0).GetComponent<Text>().text = "Select";

                }
            }
        }
    }

    public void click()
    {
        coinsis = PlayerPrefs.GetInt("coins");
        if (unlocked == 1)
        {
            PlayerPrefs.SetInt("maa", maanumero);
            // Time.timeScale persists across scene loads, so it is reset to 1 before loading.
            Time.timeScale = 1;
            GameObject.Find("bikespawn").GetComponent<bikespawn>().makeloading();
            Application.LoadLevel(1);
        }
        else
        {
            // Example: 12000 coins with prize 10000 saves 2000 and unlocks the track. With fewer
            // coins than the prize, the click does nothing.
            if (coinsis>=prize)
            {
                
                coinsis -= prize;
                PlayerPrefs.SetInt("coins", coinsis);
                PlayerPrefs.SetInt("maa",maanumero);
                PlayerPrefs.SetInt("unlockedmaa"+maanumero, 1);
                Time.timeScale = 1;
                GameObject.Find("bikespawn").GetComponent<bikespawn>().makeloading();
                Application.LoadLevel(1);
 
            }
        }
        
    }
}

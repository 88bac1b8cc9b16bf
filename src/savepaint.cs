/*
 * Prices and buys a paint job for the bike chosen in the render camera. loadmopo must run first:
 * it copies that bike's number into mopo and loads its saved body, rim and chassis colours.
 * paint1, paint2 and paint3 each set one part's colour and price, and the second child's Text
 * shows the running sum. savepainttomopo pays that sum from the stored coins, saves the colours
 * and the selected bike, and reloads scene 0. clear resets the selection.
 */
using UnityEngine;
using UnityEngine.UI;
public class savepaint : MonoBehaviour {

    public int mopo;
    /// <summary>
    /// This is recomputed as the sum of the three part prices on each purchase attempt, so the
    /// initial 99999 is not read before that.
    /// </summary>
    public int prize = 99999;
    public int savedbody;
    public int savedrim;
    public int savedchassis;
    /// <summary>
    /// These hold the prices of the chosen body, rim and chassis colours, in that order. All three
    /// are zeroed by loadmopo and clear.
    /// </summary>
    public int hinta;
    public int hinta2;
    public int hinta3;
    public int coins;

	// Use this for initialization
	void Start () {
		
	}
	
	public void loadmopo()
    {
        // Keys are the bike number followed by a part name, so bike 3's body colour is stored
        // under 3bodycolor. A key never written reads as 0.
        mopo = GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo;
        savedbody = PlayerPrefs.GetInt(mopo + "bodycolor");
        savedrim = PlayerPrefs.GetInt(mopo + "rimcolor");
        savedchassis = PlayerPrefs.GetInt(mopo + "chassiscolor");

        hinta = 0;
        hinta2 = 0;
        hinta3 = 0;
        gameObject.transform.GetChild(1).GetComponent<Text>().text = "0";

    }

    /// <summary>
    /// Drops every part to colour 0 at no cost, without touching PlayerPrefs. mopo is kept, so a
    /// later purchase writes colour 0 to the same bike.
    /// </summary>
    public void clear()
    {
        savedbody = 0;
        savedchassis = 0;
        savedrim = 0;
        hinta = 0;
        hinta2 = 0;
        hinta3 = 0;
        gameObject.transform.GetChild(1).GetComponent<Text>().text = "0";
    }

    public void savepainttomopo()
    {
        coins = PlayerPrefs.GetInt("coins");
        // For example, on bike 2, body 8, rim 7 and a chassis colour below 7 give 15000 + 10000 +
        // 5000 = 30000.
        prize = hinta + hinta2 + hinta3;

        // With too few coins, nothing is saved and nothing changes on screen. An untouched
        // selection costs 0, so it passes whenever the stored coins are not negative.
        if (coins >= prize)
        {
            coins = coins - prize;
            PlayerPrefs.SetInt("coins", coins);
            PlayerPrefs.SetInt(mopo + "bodycolor",savedbody);
            PlayerPrefs.SetInt(mopo + "rimcolor", savedrim);
            PlayerPrefs.SetInt(mopo + "chassiscolor", savedchassis);



            // The purchased bike is stored as the selected one. Time scale is reset to 1 before
            // scene 0 loads, because timeScale carries over between scenes.
            PlayerPrefs.SetInt("mopo",mopo);
            Time.timeScale = 1;
            Application.LoadLevel(0);
        }
    }

    /// <summary>
    /// Sets the body colour and its price. There are three price tiers by the render camera's bike
    /// number: below 6, 6 to 9, and 10 or more. Within each tier, colours below 7 share the lowest
    /// price and colours 7 to 11 rise step by step; for example, bike 7 with colour 9 costs 40000.
    /// A colour above 11 changes savedbody but leaves hinta at the last price set.
    /// </summary>
    public void paint1(int paintnumber)
    {
        savedbody = paintnumber;
        // The tier reads the bike number from the render camera each time, not from mopo, so the
        // price follows the camera's current bike.
        if (GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo < 6)
        {
            if (paintnumber < 7)
            {
                hinta = 5000;
            }
            else if (paintnumber == 7)
            {
                hinta = 10000;
            }
            else if (paintnumber == 8)
            {
                hinta = 15000;
            }
            else if (paintnumber == 9)
            {
                hinta = 20000;
            }
            else if (paintnumber == 10)
            {
                hinta = 30000;
            }
            else if (paintnumber == 11)
            {
                hinta = 40000;
            }
        }
        else if (GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo < 10)
        {
            if (paintnumber < 7)
            {
                hinta = 10000;
            }
            else if (paintnumber == 7)
            {
                hinta = 20000;
            }
            else if (paintnumber == 8)
            {
                hinta = 30000;
            }
            else if (paintnumber == 9)
            {
                hinta = 40000;
            }
            else if (paintnumber == 10)
            {
                hinta = 50000;
            }
            else if (paintnumber == 11)
            {
                hinta = 60000;
            }
        }
        else
        {
            if (paintnumber < 7)
            {
                hinta = 20000;
            }
            else if (paintnumber == 7)
            {
                hinta = 40000;
            }
            else if (paintnumber == 8)
            {
                hinta = 50000;
            }
            else if (paintnumber == 9)
            {
                hinta = 60000;
            }
            else if (paintnumber == 10)
            {
                hinta = 80000;
            }
            else if (paintnumber == 11)
            {
                hinta = 100000;
            }
        }

        // The label shows the total of all three parts, not just the body.
        gameObject.transform.GetChild(1).GetComponent<Text>().text = (hinta + hinta2 + hinta3).ToString();
    }

    /// <summary>
    /// Uses the same tiers and prices as paint1, applied to the rim colour and hinta2.
    /// </summary>
    public void paint2(int paintnumber)
    {
        savedrim = paintnumber;
        if (GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo < 6)
        {
            if (paintnumber < 7)
            {
                hinta2 = 5000;
            }
            else if (paintnumber == 7)
            {
                hinta2 = 10000;
            }
            else if (paintnumber == 8)
            {
                hinta2 = 15000;
            }
            else if (paintnumber == 9)
            {
                hinta2 = 20000;
            }
            else if (paintnumber == 10)
            {
                hinta2 = 30000;
            }
            else if (paintnumber == 11)
            {
                hinta2 = 40000;
            }
        }
        else if (GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo < 10)
        {
            if (paintnumber < 7)
            {
                hinta2 = 10000;
            }
            else if (paintnumber == 7)
            {
                hinta2 = 20000;
            }
            else if (paintnumber == 8)
            {
                hinta2 = 30000;
            }
            else if (paintnumber == 9)
            {
                hinta2 = 40000;
            }
            else if (paintnumber == 10)
            {
                hinta2 = 50000;
            }
            else if (paintnumber == 11)
            {
                hinta2 = 60000;
            }
        }
        else
        {
            if (paintnumber < 7)
            {
                hinta2 = 20000;
            }
            else if (paintnumber == 7)
            {
                hinta2 = 40000;
            }
            else if (paintnumber == 8)
            {
                hinta2 = 50000;
            }
            else if (paintnumber == 9)
            {
                hinta2 = 60000;
            }
            else if (paintnumber == 10)
            {
                hinta2 = 80000;
            }
            else if (paintnumber == 11)
            {
                hinta2 = 100000;
            }
        }
        // Shows the total of all three parts, so changing only the rim still includes the body and
        // chassis prices.
        gameObject.transform.GetChild(1).GetComponent<Text>().text = (hinta + hinta2 + hinta3).ToString();

    }

    /// <summary>
    /// Uses the same tiers and prices as paint1, applied to the chassis colour and hinta3; for
    /// example, bike 12 with colour 11 costs 100000.
    /// </summary>
    public void paint3(int paintnumber)
    {
        savedchassis = paintnumber;
        if (GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo < 6)
        {
            if (paintnumber < 7)
            {
                hinta3 = 5000;
            }
            else if (paintnumber == 7)
            {
                hinta3 = 10000;
            }
            else if (paintnumber == 8)
            {
                hinta3 = 15000;
            }
            else if (paintnumber == 9)
            {
                hinta3 = 20000;
            }
            else if (paintnumber == 10)
            {
                hinta3 = 30000;
            }
            else if (paintnumber == 11)
            {
                hinta3 = 40000;
            }
        }
        else if (GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo < 10)
        {
            if (paintnumber < 7)
            {
                hinta3 = 10000;
            }
            else if (paintnumber == 7)
            {
                hinta3 = 20000;
            }
            else if (paintnumber == 8)
            {
                hinta3 = 30000;
            }
            else if (paintnumber == 9)
            {
                hinta3 = 40000;
            }
            else if (paintnumber == 10)
            {
                hinta3 = 50000;
            }
            else if (paintnumber == 11)
            {
                hinta3 = 60000;
            }
        }
        else
        {
            if (paintnumber < 7)
            {
                hinta3 = 20000;
            }
            else if (paintnumber == 7)
            {
                hinta3 = 40000;
            }
            else if (paintnumber == 8)
            {
                hinta3 = 50000;
            }
            else if (paintnumber == 9)
            {
                hinta3 = 60000;
            }
            else if (paintnumber == 10)
            {
                hinta3 = 80000;
            }
            else if (paintnumber == 11)
            {
                hinta3 = 100000;
            }
        }
        gameObject.transform.GetChild(1).GetComponent<Text>().text = (hinta + hinta2 + hinta3).ToString();

    }

}

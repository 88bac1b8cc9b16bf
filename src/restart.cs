/*
 * Keeps a counter, howmany, saved under the PlayerPrefs key howmany, with methods that raise,
 * lower or refill it. It also handles the in-game restart button, which checks the stored
 * ispremium flag. Premium players restart the bike at once, and others get a refill video. Either
 * way, the game menu is then moved off-screen.
 */
using UnityEngine;
using UnityEngine.UI;
public class restart : MonoBehaviour {

    public int howmany;
    public int ispremium;
    public Vector3 gasposition;
    public int isoldnow;
    public int isadsend;
    public int maxnumber = 10;
    public int tonextlevel;
    
	void Start () {
		
	}

    public void plusone()
    {
        howmany = howmany + 1;
        PlayerPrefs.SetInt("howmany",howmany);
    }
    public void removeall()
    {
        PlayerPrefs.DeleteAll();
       
    }

    public void fill5()
    {
        // Refill sets only the field, up to maxnumber, which isold lowers to 5. The new value
        // reaches PlayerPrefs on the next plusone or minusone.
        howmany = maxnumber;
        GameObject.Find("gasbutton").GetComponent<Transform>().localPosition = gasposition;
        GameObject.Find("refillwindow").GetComponent<Transform>().localPosition = new Vector3(9999, -20, 0);
    }
    public void minusone()
    {
        // This checks the ispremium field, not the stored key that restart2 reads. The count is
        // saved even when it does not change.
        if (ispremium == 0) { 
        howmany = howmany - 1;
    }
        PlayerPrefs.SetInt("howmany", howmany);
    }

    public void isold()
    {
        isoldnow = 1;
        maxnumber = 5;

    }

    public void restart2()
    {
        GameObject.Find("menurestarttext").GetComponent<Text>().text = "Restart";
        GameObject.Find("menuinfoa").GetComponent<Text>().text = "Menu";
        GameObject.Find("gamemenu").transform.GetChild(6).gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("ispremium") == 1)
        {
            Time.timeScale = 1;
            if (tonextlevel == 0)
            {
                GameObject.Find("bikespawn").GetComponent<bikespawn>().restartmopo();

            }
            else
            {
                GameObject.Find("bikespawn").GetComponent<bikespawn>().restartmopo();
            }
        }
        else
        {
           GameObject.Find("unityads").GetComponent<unityadsgamemode>().playrefillvideo();
        }
        GameObject.Find("gamemenu").GetComponent<Transform>().localPosition = new Vector3(9990, 0, 0);

    }

}

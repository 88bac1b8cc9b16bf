/*
 * Handles a moped choice button in the garage. When this moped is already unlocked, a click saves
 * it as the current "mopo". Otherwise the click buys it if there are enough coins, saving the new
 * coin total, the choice and an "unlocked" key for that number. Either way the main menu buttons
 * are made clickable again and the picker panel is moved out of view. When a purchase is not
 * allowed, the shop menu is opened instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class selectglobalmopo : MonoBehaviour
{
	public int unlocked;
	public int coinsis;
	public int mopo;
	public int paidpart;
	public int prize = 5000;
	// Start is called before the first frame update
	void Start()
    {
        
    }
	public void click()
	{
		if(unlocked == 1)
		{
			// The unlocked field comes from outside this code, and click never changes it.
			PlayerPrefs.SetInt("mopo", mopo);
			GameObject.Find("gotoplay").GetComponent<Button>().interactable = true;
			GameObject.Find("openpartsmenu").GetComponent<Button>().interactable = true;
			GameObject.Find("openpaintmenu").GetComponent<Button>().interactable = true;
			GameObject.Find("openupgradesmenu").GetComponent<Button>().interactable = true;
            GameObject.Find("dailyeventbutton").GetComponent<Button>().interactable = true;
            // Hides the panel by placing it at x 9990 rather than deactivating it.
            GameObject.Find("selectglobalmopo").transform.position = new Vector3(9990, 0, 0);
		}
		else
		{
			coinsis = PlayerPrefs.GetInt("coins");
			// Mopeds 10 to 14 can never be bought with coins here, whatever the balance; a click
			// on them opens the shop.
			if(coinsis >= prize && mopo != 10 && mopo != 11 && mopo != 12 && mopo != 13 && mopo != 14  )
			{
				// Counts coin purchases in "paidmoped", separately from the coin balance.
				paidpart = PlayerPrefs.GetInt("paidmoped");
				paidpart = paidpart + 1;
				PlayerPrefs.SetInt("paidmoped", paidpart);
				GameObject.Find("sound1").GetComponent<sound1>().soitaosto();
				
				coinsis =  coinsis - prize;
				PlayerPrefs.SetInt("coins", coinsis);
				PlayerPrefs.SetInt("mopo", mopo);
				PlayerPrefs.SetInt("unlocked" + mopo.ToString(), 1);
				GameObject.Find("gotoplay").GetComponent<Button>().interactable = true;
				GameObject.Find("openpartsmenu").GetComponent<Button>().interactable = true;
				GameObject.Find("openpaintmenu").GetComponent<Button>().interactable = true;
				GameObject.Find("openupgradesmenu").GetComponent<Button>().interactable = true;
				GameObject.Find("dailyeventbutton").GetComponent<Button>().interactable = true;
				GameObject.Find("selectglobalmopo").transform.position = new Vector3(9990, 0, 0);
				
                // Inserts spaces as thousands separators, e.g. 12345678 becomes "12 345 678".
                if (coinsis > 9999999 && coinsis <= 99999999)
                {
                    GameObject.Find("coins").GetComponent<Text>().text = coinsis.ToString("#").Insert(5, " ").Insert(2, " ");
                }
                else if (coinsis > 999999 && coinsis <= 9999999)
                {
                   
                    // Inserts at the higher index first so the lower index still points at the
                    // right place: 1234567 becomes "1234 567", then "1 234 567".
                    GameObject.Find("coins").GetComponent<Text>().text = coinsis.ToString("#").Insert(4, " ").Insert(1, " ");
                }
                else if (coinsis > 99999 && coinsis <= 999999)
                {
                   
                    GameObject.Find("coins").GetComponent<Text>().text = coinsis.ToString("#").Insert(3, " ");
                }
                else if (coinsis > 9999 && coinsis <= 99999)
                {
                   
                    GameObject.Find("coins").GetComponent<Text>().text = coinsis.ToString("#").Insert(2, " ");
                }
                else if (coinsis > 999 && coinsis <= 9999)
                {
                    
                    // For example, 5000 becomes "5 000".
                    GameObject.Find("coins").GetComponent<Text>().text = coinsis.ToString().Insert(1, " ");
                }
                else GameObject.Find("coins").GetComponent<Text>().text = coinsis.ToString();

            }
			else
			{
				// Moving the shop menu to local (0,0) brings it on screen.
				GameObject.Find("shopmenu").GetComponent<Transform>().localPosition = new Vector2(0, 0);
			}
		}
	}
}

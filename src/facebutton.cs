/*
 * Opens a web page and adds 50000 coins to the PlayerPrefs balance. It then writes the new
 * balance, with digit groups split by spaces, to the Text on the object named "coins". Finally it
 * destroys its own GameObject, so this instance pays out only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class facebutton : MonoBehaviour
{
    public int coins;

    private void Start()
    {
    }

    public void buyy()
    {
        Application.OpenURL("https://www.facebook.com/samplegamestudio");
        this.coins = PlayerPrefs.GetInt("coins");
        this.coins += 50000;
        PlayerPrefs.SetInt("coins", this.coins);
        int i = this.coins;
        // The nested range checks choose spaces by digit count. Four digits become "1 234", five
        // "12 345", six "123 456", seven "1 234 567" and eight "12 345 678". Values of three
        // digits or fewer, nine digits or more, or negative values are shown plainly.
        if (i <= 9999999 || i > 99999999)
        {
            if (i <= 999999 || i > 9999999)
            {
                if (i <= 99999 || i > 999999)
                {
                    if (i <= 9999 || i > 99999)
                    {
                        if (i <= 999 || i > 9999)
                        {
                            GameObject.Find("coins").GetComponent<Text>().text = this.coins.ToString();
                        }
                        else
                        {
                            GameObject.Find("coins").GetComponent<Text>().text = this.coins.ToString().Insert(1, " ");
                        }
                    }
                    else
                    {
                        GameObject.Find("coins").GetComponent<Text>().text = this.coins.ToString("#").Insert(2, " ");
                    }
                }
                else
                {
                    GameObject.Find("coins").GetComponent<Text>().text = this.coins.ToString("#").Insert(3, " ");
                }
            }
            else
            {
                // The later insert goes first so the earlier index is not shifted. 1234567 becomes
                // "1234 567", then "1 234 567".
                GameObject.Find("coins").GetComponent<Text>().text = this.coins.ToString("#").Insert(4, " ").Insert(1, " ");
            }
        }
        else
        {
            GameObject.Find("coins").GetComponent<Text>().text = this.coins.ToString("#").Insert(5, " ").Insert(2, " ");
        }
        Destroy(this.gameObject);
    }
}

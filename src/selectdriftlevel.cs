/*
 * Drives a level picker for the drift tracks. The picker starts on the last played drift level or
 * on the highest unlocked one, and steps between 1 and maxlevel. Its first child acts as a back
 * button and its second as a forward button, and each is shown only when a step that way is
 * possible. click stores the choice in "maa" as 300 plus the level, then loads the scene or
 * restarts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class selectdriftlevel : MonoBehaviour
{
    public int selectedlevel = 1;
    public int maxlevel = 1;


    // Start is called before the first frame update
    void Start()
    {
        maxlevel = PlayerPrefs.GetInt("maxdriftlevel");
        // A missing key reads as 0, so a first launch stores level 1 as unlocked.
        if (maxlevel == 0)
        {
            maxlevel = 1;
            PlayerPrefs.SetInt("maxdriftlevel", 1);
        }


        // Only "maa" values 301 to 399 count as drift tracks: 307 reopens level 7, and any other
        // value falls back to maxlevel.
        if(PlayerPrefs.GetInt("maa") > 300 && PlayerPrefs.GetInt("maa") < 400) selectedlevel = PlayerPrefs.GetInt("maa") - 300;
        else selectedlevel = maxlevel;
   

    GameObject.Find("trackdriftleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /35";
        if (selectedlevel > 1) transform.GetChild(0).gameObject.SetActive(true);
        else transform.GetChild(0).gameObject.SetActive(false);
        if (selectedlevel < maxlevel) transform.GetChild(1).gameObject.SetActive(true);
        else transform.GetChild(1).gameObject.SetActive(false);

        if (selectedlevel > 35) { selectedlevel = 35; }
        GameObject.Find("trackdriftleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /35";
    }
    public void click()
    {
        PlayerPrefs.SetInt("maa", 300 + selectedlevel);
        // Which of the two ways starts the track depends on whether the object named "Player" has
        // a parent. Both ways first set the time scale back to 1, so a paused game runs again.
        if (GameObject.Find("Player").transform.parent != null)
        {
            Time.timeScale = 1;
            Application.LoadLevel(1);
        }
        else
        {
            Time.timeScale = 1;
            GameObject.Find("restart").GetComponent<restart>().restart2();
        }
    }
    public void minuslevel()
    {
        if (selectedlevel > 1) selectedlevel = selectedlevel - 1;

        GameObject.Find("trackdriftleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /35";
        if (selectedlevel > 1) transform.GetChild(0).gameObject.SetActive(true);
        else transform.GetChild(0).gameObject.SetActive(false);
        if (selectedlevel < maxlevel) transform.GetChild(1).gameObject.SetActive(true);
        else transform.GetChild(1).gameObject.SetActive(false);
    }
    public void pluslevel()
    {
        if (selectedlevel < maxlevel) selectedlevel = selectedlevel + 1;
        // The forward button also hides at 35, even when maxlevel is higher.
        if (selectedlevel < maxlevel && selectedlevel < 35) transform.GetChild(1).gameObject.SetActive(true);
        else transform.GetChild(1).gameObject.SetActive(false);
        if (selectedlevel > 1) transform.GetChild(0).gameObject.SetActive(true);
        else transform.GetChild(0).gameObject.SetActive(false);

        GameObject.Find("trackdriftleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /35";
    }
}

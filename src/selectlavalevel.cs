/*
 * Drives a level picker for the lava tracks, with levels numbered 1 to 149. The picker starts on
 * the last played lava track or on the highest unlocked level, and steps between 1 and maxlevel.
 * Its first child acts as a back button and its second as a forward button, and each is shown only
 * when a step that way is possible. click saves the choice as track 100 plus the level, then loads
 * the scene or restarts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class selectlavalevel : MonoBehaviour
{
    public int selectedlevel = 1;
    public int maxlevel = 1;


    // Start is called before the first frame update
    void Start()
    {
        // BikeControl saves maxlavalevel in track form (maa 101 is level 1). A missing key reads as
        // 0, so level 1 is stored as unlocked on first launch.
        maxlevel = PlayerPrefs.GetInt("maxlavalevel") - 100;
        if (maxlevel < 1)
        {
            maxlevel = 1;
            PlayerPrefs.SetInt("maxlavalevel", 101);
        }


        // "maa" values 100 to 299 count as lava tracks: 157 reopens level 57, and any other value
        // falls back to maxlevel.
        if(PlayerPrefs.GetInt("maa") > 99 && PlayerPrefs.GetInt("maa") < 300)  selectedlevel = PlayerPrefs.GetInt("maa") - 100;
        else selectedlevel = maxlevel;
   

    GameObject.Find("tracklavaleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /149";
        if (selectedlevel > 1) transform.GetChild(0).gameObject.SetActive(true);
        else transform.GetChild(0).gameObject.SetActive(false);
        if (selectedlevel < maxlevel) transform.GetChild(1).gameObject.SetActive(true);
        else transform.GetChild(1).gameObject.SetActive(false);

        // The clamp comes after the buttons have been set, so it changes only the number shown and
        // the level that click will start.
        if (selectedlevel > 149) { selectedlevel = 149; }
        GameObject.Find("tracklavaleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /149";
    }
    public void click()
    {
        PlayerPrefs.SetInt("maa", 100 + selectedlevel);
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

        GameObject.Find("tracklavaleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /149";
        if (selectedlevel > 1) transform.GetChild(0).gameObject.SetActive(true);
        else transform.GetChild(0).gameObject.SetActive(false);
        if (selectedlevel < maxlevel) transform.GetChild(1).gameObject.SetActive(true);
        else transform.GetChild(1).gameObject.SetActive(false);
    }
    public void pluslevel()
    {
        if (selectedlevel < maxlevel) selectedlevel = selectedlevel + 1;
        // The forward button also hides at 149, even when maxlevel is higher.
        if (selectedlevel < maxlevel && selectedlevel < 149) transform.GetChild(1).gameObject.SetActive(true);
        else transform.GetChild(1).gameObject.SetActive(false);
        if (selectedlevel > 1) transform.GetChild(0).gameObject.SetActive(true);
        else transform.GetChild(0).gameObject.SetActive(false);

        GameObject.Find("tracklavaleveltext").GetComponent<Text>().text = "Level " + selectedlevel.ToString() + " /149";
    }
}

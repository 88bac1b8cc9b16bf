/*
 * Applies and changes the saved on-screen control layout. The "buttons" setting picks one of three
 * layouts, with values 0, 1 and 2 labelled layout 1 to 3. The "gears" setting equals 1 for manual
 * gears. Start moves gearup, geardown, Brake and stuntbutton onto gearplace marker positions and
 * parks the gear buttons off screen unless gears is 1. changecontrols cycles the layout and
 * repositions at once, while changegears flips the gear mode and reloads scene 1. togaragee leaves
 * for scene 0, handing non-premium returning players to the ads component instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gamemenu : MonoBehaviour
{
    /// <summary>
    /// Cached copy of the "buttons" setting. Values other than 1 or 2 behave like 0: Start moves
    /// nothing for them, and changecontrols advances them to 1.
    /// </summary>
    public int buttons;

    /// <summary>
    /// Cached copy of the "gears" setting. Only 1 shows the gear buttons and sets the "Manual"
    /// label.
    /// </summary>
    public int gears;

    /// <summary>
    /// Not set in this class. A value of 1 sends togaragee down the path that resets the stored
    /// bike to 0.
    /// </summary>
    public int isnewplayer;

    private void Start()
    {
        this.buttons = PlayerPrefs.GetInt("buttons");
        this.gears = PlayerPrefs.GetInt("gears");
        // For value 0, Start moves no controls and leaves the layout label as placed in the scene.
        if (this.buttons != 1)
        {
            if (this.buttons == 2)
            {
                GameObject.Find("gearstext2").GetComponent<Text>().text = "Buttons:\nlayout 3";
                if (this.gears == 1)
                {
                    GameObject.Find("gearup").GetComponent<Transform>().localPosition = GameObject.Find("gearplace1").GetComponent<Transform>().localPosition;
                    GameObject.Find("geardown").GetComponent<Transform>().localPosition = GameObject.Find("gearplace2").GetComponent<Transform>().localPosition;
                    GameObject.Find("stuntbutton").GetComponent<Transform>().localPosition = GameObject.Find("gearplace4").GetComponent<Transform>().localPosition;
                }
                else
                {
                    GameObject.Find("stuntbutton").GetComponent<Transform>().localPosition = GameObject.Find("gearplace4").GetComponent<Transform>().localPosition;
                }
                GameObject.Find("Brake").GetComponent<Transform>().localPosition = GameObject.Find("gearplace5").GetComponent<Transform>().localPosition;
            }
        }
        else
        {
            GameObject.Find("gearstext2").GetComponent<Text>().text = "Buttons:\nlayout 2";
            if (this.gears == 1)
            {
                GameObject.Find("gearup").GetComponent<Transform>().localPosition = GameObject.Find("gearplace4").GetComponent<Transform>().localPosition;
                GameObject.Find("geardown").GetComponent<Transform>().localPosition = GameObject.Find("gearplace3").GetComponent<Transform>().localPosition;
            }
            GameObject.Find("Brake").GetComponent<Transform>().localPosition = GameObject.Find("gearplace1").GetComponent<Transform>().localPosition;
            GameObject.Find("stuntbutton").GetComponent<Transform>().localPosition = GameObject.Find("gearplace5").GetComponent<Transform>().localPosition;
        }
        // Without manual gears, both gear buttons are moved to x = 9999 instead of deactivated.
        // They stay active, so later GameObject.Find calls for them still succeed.
        if (this.gears != 1)
        {
            GameObject.Find("geardown").GetComponent<Transform>().localPosition = new Vector3(9999f, -20f, 0f);
            GameObject.Find("gearup").GetComponent<Transform>().localPosition = new Vector3(9999f, -20f, 0f);
        }
        else
        {
            // Only the manual case rewrites the gears label. Otherwise the scene's own text
            // remains.
            GameObject.Find("gearstext").GetComponent<Text>().text = "Gears:\nManual";
        }
    }

    public void togaragee()
    {
        // Non-premium returning players call playrefillvideo2 on the "unityads" object, and this
        // method loads no scene itself on that path.
        if (this.isnewplayer != 1)
        {
            GameObject.Find("bikespawn").GetComponent<bikespawn>().makeloading();
            if (PlayerPrefs.GetInt("ispremium") != 1)
            {
                GameObject.Find("unityads").GetComponent<unityadsgamemode>().playrefillvideo2();
            }
            else
            {
                // Time.timeScale is global and survives scene loads, so it is set back to 1 before
                // scene 0 loads.
                Time.timeScale = 1f;
                SceneManager.LoadScene(0);
            }
        }
        else
        {
            GameObject.Find("bikespawn").GetComponent<bikespawn>().makeloading();
            Time.timeScale = 1f;
            // New players have the "mopo" bike index reset to 0 before returning to scene 0.
            PlayerPrefs.SetInt("mopo", 0);
            SceneManager.LoadScene(0);
        }
    }

    public void changecontrols()
    {
        // Each call moves the layout one step: 0 (or any unknown value) to 1, then 1 to 2, then 2
        // to 0. Each branch saves the new value, updates the label, repositions the controls and
        // updates the field. When gears is not 1, the gear buttons are not touched, so they stay
        // parked off screen.
        if (this.buttons != 1)
        {
            if (this.buttons != 2)
            {
                // These positions match Start's branch for value 1, so the two must be edited
                // together.
                PlayerPrefs.SetInt("buttons", 1);
                this.buttons = 1;
                GameObject.Find("gearstext2").GetComponent<Text>().text = "Buttons:\nlayout 2";
                if (this.gears == 1)
                {
                    GameObject.Find("gearup").GetComponent<Transform>().localPosition = GameObject.Find("gearplace4").GetComponent<Transform>().localPosition;
                    GameObject.Find("geardown").GetComponent<Transform>().localPosition = GameObject.Find("gearplace3").GetComponent<Transform>().localPosition;
                }
                GameObject.Find("Brake").GetComponent<Transform>().localPosition = GameObject.Find("gearplace1").GetComponent<Transform>().localPosition;
                GameObject.Find("stuntbutton").GetComponent<Transform>().localPosition = GameObject.Find("gearplace5").GetComponent<Transform>().localPosition;
                return;
            }
            // Value 2 wraps back to 0. Brake goes to gearplace4, stuntbutton to gearplace5 and,
            // with manual gears, the gear buttons to gearplace1 and gearplace2.
            PlayerPrefs.SetInt("buttons", 0);
            GameObject.Find("gearstext2").GetComponent<Text>().text = "Buttons:\nlayout 1";
            if (this.gears == 1)
            {
                GameObject.Find("gearup").GetComponent<Transform>().localPosition = GameObject.Find("gearplace1").GetComponent<Transform>().localPosition;
                GameObject.Find("geardown").GetComponent<Transform>().localPosition = GameObject.Find("gearplace2").GetComponent<Transform>().localPosition;
            }
            GameObject.Find("Brake").GetComponent<Transform>().localPosition = GameObject.Find("gearplace4").GetComponent<Transform>().localPosition;
            GameObject.Find("stuntbutton").GetComponent<Transform>().localPosition = GameObject.Find("gearplace5").GetComponent<Transform>().localPosition;
            this.buttons = 0;
            return;
        }
        // Value 1 advances to 2, using the same positions as Start's branch for value 2.
        PlayerPrefs.SetInt("buttons", 2);
        GameObject.Find("gearstext2").GetComponent<Text>().text = "Buttons:\nlayout 3";
        if (this.gears == 1)
        {
            GameObject.Find("gearup").GetComponent<Transform>().localPosition = GameObject.Find("gearplace1").GetComponent<Transform>().localPosition;
            GameObject.Find("geardown").GetComponent<Transform>().localPosition = GameObject.Find("gearplace2").GetComponent<Transform>().localPosition;
            GameObject.Find("stuntbutton").GetComponent<Transform>().localPosition = GameObject.Find("gearplace4").GetComponent<Transform>().localPosition;
        }
        else
        {
            GameObject.Find("stuntbutton").GetComponent<Transform>().localPosition = GameObject.Find("gearplace4").GetComponent<Transform>().localPosition;
        }
        GameObject.Find("Brake").GetComponent<Transform>().localPosition = GameObject.Find("gearplace5").GetComponent<Transform>().localPosition;
        this.buttons = 2;
    }

    /// <summary>
    /// Flips the saved gear mode and reloads scene 1. Start then rebuilds the whole layout from the
    /// saved flags, so the field and any buttons moved here only last until the reload.
    /// </summary>
    public void changegears()
    {
        // Restores normal time before the reload, because timeScale carries over into the new
        // scene.
        Time.timeScale = 1f;
        if (this.gears != 1)
        {
            GameObject.Find("geardown").GetComponent<Transform>().localPosition = new Vector3(9999f, -20f, 0f);
            GameObject.Find("gearup").GetComponent<Transform>().localPosition = new Vector3(9999f, -20f, 0f);
            PlayerPrefs.SetInt("gears", 1);
            SceneManager.LoadScene(1);
        }
        else
        {
            this.gears = 0;
            PlayerPrefs.SetInt("gears", 0);
            SceneManager.LoadScene(1);
        }
    }
}

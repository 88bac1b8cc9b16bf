/*
 * Runs a drag-race start and finish. After starttii, FixedUpdate moves mytimer up from -2 by 0.02
 * per step and sets Ready, Set and Go text, sounds and light sprites near 2, 4 and 6, then resets
 * the lights near 8. Past 6 it shows elapsed time, watches mopo's BikeControl inputs to take a
 * reaction time, and saves the best reaction. itsemaaliin ends a run, pays 5000 coins, writes the
 * summary to menuinfoa and stores a new best time, while resettii restarts the sequence.
 * findparts2 waits one second before finding mopo, which is read only once mytimer passes 6.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class draglogic : MonoBehaviour
{
    public int playing;
    public float mytimer;
    public float bestreaction=5;
    public float besttime1=50;
    public GameObject textt;
    public GameObject valot;
    public GameObject valot2;
    public GameObject valot3;
    public AudioClip startsound1;
    public AudioClip startsound2;
    public Sprite valo0;
    public Sprite valo1;
    public Sprite valo2;
    public Sprite valo3;
    public Sprite empty;
    public float enemytime=20;
    public float mylaptime=99;
    public GameObject laptime;
    public int liikkuuko;
    public float myreaction=4;
    public int maa = 1;
    public GameObject mopo;
    public int itsemaalissa;
    public int coins;
    public int said;
    private int randomsky;
    // Start is called before the first frame update
    void Start()
    {
        // A missing reaction key reads as 5. A missing besttime1 reads as 0, which the check below
        // turns into 666, so any first finish counts as a record.
        bestreaction = PlayerPrefs.GetFloat("reaction", 5);
        besttime1 = PlayerPrefs.GetFloat("besttime1");
        if (besttime1 < 1) {
            besttime1 = 666;
        }
        maa = PlayerPrefs.GetInt("maa");
        starttii();
    }
    public void starttii() {
        playing = 1;
        // Starting at -2 puts Ready about 4 s (200 steps) after start, because the first cue waits
        // for mytimer to be near 2.
        mytimer = -2;
        textt = GameObject.Find("current wheelie");
        valot = GameObject.Find("startlights");
        valot2 = GameObject.Find("startlights2");
        valot3 = GameObject.Find("startlights3");
        laptime = GameObject.Find("timetogold");
        gameObject.SendMessage("findparts2");
        itsemaalissa = 0;
    }
    public IEnumerator findparts2()
    {

        yield return new WaitForSeconds(1f);
        mopo = GameObject.Find("mopo");


    }
    // Update is called once per frame
    void FixedUpdate()
    {
        if (playing == 1)
        {
            mytimer += 0.02f;

            // Each window is 0.03 wide and mytimer moves 0.02 per step, so a cue is hit on one or
            // two consecutive steps, depending on float rounding.
            if (mytimer > 1.99 && mytimer < 2.02f)
            {

                textt.GetComponent<Text>().text = "Ready";
              GetComponent<AudioSource>().PlayOneShot(startsound1);

                valot.GetComponent<SpriteRenderer>().sprite = valo0;
            }

            else if (mytimer > 3.99 && mytimer < 4.02f)
            {

                textt.GetComponent<Text>().text = "Set";
              GetComponent<AudioSource>().PlayOneShot(startsound1);
                valot2.GetComponent<SpriteRenderer>().sprite = valo0;
            }

            else if (mytimer > 5.99 && mytimer < 6.02f)
            {

                textt.GetComponent<Text>().text = "Go!";

                // On Go, warninglight takes the lightoff sprite held by mopo's BikeControl, which
                // is looked up by name here.
                GameObject.Find("warninglight").GetComponent<Image>().sprite = GameObject.Find("mopo").GetComponent<BikeControl>().lightoff;
                GetComponent<AudioSource>().PlayOneShot(startsound2);
                valot.GetComponent<SpriteRenderer>().sprite = valo2;
                valot2.GetComponent<SpriteRenderer>().sprite = valo2;
                valot3.GetComponent<SpriteRenderer>().sprite = valo2;
            }
            else if (mytimer > 7.99 && mytimer < 8.02f)
            {

                // Near 8 s the text is cleared only while it still shows one of these launch
                // messages, so any other text set in the meantime stays.
                if (textt.GetComponent<Text>().text == "Release Clutch!" || textt.GetComponent<Text>().text.Contains("Perfect") || textt.GetComponent<Text>().text.Contains("Low") )
                {
                    textt.GetComponent<Text>().text = string.Empty;
                }


                valot.GetComponent<SpriteRenderer>().sprite = valo1;
                valot2.GetComponent<SpriteRenderer>().sprite = valo1;
                valot3.GetComponent<SpriteRenderer>().sprite = valo1;
            }
            // From Go on, mytimer - 6 is the race time. For example, mytimer 9.5 shows "3.5 S.".
            // The #.### format drops a leading zero, so 0.25 shows as ".25".
            if (mytimer > 6)
            {
                if (itsemaalissa == 0)
                {
                    laptime.GetComponent<Text>().text = (mytimer - 6).ToString("#.###") + " S.";

                }

                // Reverse input at -1, or no forward throttle, arms the launch: alko is set, Z
                // rotation is frozen and liikkuuko moves from 0 to 1.
                if ( mopo.GetComponent<BikeControl>().accelBack == -1||mopo.GetComponent<BikeControl>().accelFwd == 0)
                {
                    mopo.GetComponent<BikeControl>().alko = 1;
                    if (liikkuuko == 0)
                    {
                        liikkuuko = 1;
                    }
                    mopo.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotationZ;
                }
                // The reaction is taken on the first step after arming with no reverse and full
                // forward input. Because liikkuuko then becomes 2, it is taken once until
                // resettii.
                if (liikkuuko == 1&& mopo.GetComponent<BikeControl>().accelBack == 0 && mopo.GetComponent<BikeControl>().accelFwd == 1)
                {
                    liikkuuko = 2;

                    if (said == 0)
                    {
                        said = 1;
                    }
                    myreaction = (mytimer - 6);
                    // Clamped to 0.01 so the shown reaction is never zero.
                    if (myreaction < 0.01f) {
                        myreaction = 0.01f;
                    }
                    // The best-reaction check uses the raw mytimer - 6, not the clamped value.
                    if ((mytimer - 6) < bestreaction)
                    {
                        PlayerPrefs.SetFloat("reaction", (mytimer - 6));
                        bestreaction = (mytimer - 6);
                    }

                }

            }
        }
    }
    /// <summary>
    /// mytimer restarts at 0 rather than -2, so Ready comes about 2 s after a reset instead of 4 s.
    /// </summary>
    public void resettii() {

        itsemaalissa = 0;
        mytimer = 0;
        liikkuuko = 0;
        playing = 1;
        said = 0;
        GameObject.Find("gamemenu").transform.GetChild(0).gameObject.SetActive(true);

        valot.GetComponent<SpriteRenderer>().sprite = valo1;
        valot2.GetComponent<SpriteRenderer>().sprite = valo1;
        valot3.GetComponent<SpriteRenderer>().sprite = valo1;
    }

    public void itsemaaliin()
    {

        GameObject.Find("gamemenu").transform.GetChild(0).gameObject.SetActive(false);
        // Forcing accelBack to -1 and, at the end, setting playing to 0 stop further timing.
        // mylaptime freezes the elapsed time for the summary.
        mopo.GetComponent<BikeControl>().accelBack = -1;
        mylaptime = (mytimer - 6);
        itsemaalissa = 1;
        // Moves gamemenu to the centre of its parent.
        GameObject.Find("gamemenu").GetComponent<RectTransform>().localPosition = new Vector2(0, 0);
        coins = PlayerPrefs.GetInt("coins");
        coins += 5000;
        PlayerPrefs.SetInt("coins", coins);
        if ((mytimer-6)<besttime1)
        {
            // A literal 0 is prepended because #.### prints 0.42 as ".42", so the text reads
            // "0.42".
            if (myreaction < 1)
            {
                GameObject.Find("menuinfoa").GetComponent<Text>().text = "New record!\n"+5000 + " coins" + "\n\n Reaction: 0" + myreaction.ToString("#.###")+ "\n Time:" + mylaptime.ToString("#.###");

            }
            else
            {
                GameObject.Find("menuinfoa").GetComponent<Text>().text = "New record!\n" + 5000 + " coins" + "\n\n Reaction: " + myreaction.ToString("#.###") + "\n Time:" + mylaptime.ToString("#.###");

            }
        }
        else
        {
            if (myreaction < 1)
            {
                GameObject.Find("menuinfoa").GetComponent<Text>().text = "Good run!\n"+5000 + " coins"+"\n\nReaction: 0" + myreaction.ToString("#.###") + "\n Time:" + mylaptime.ToString("#.###") + "\n\nRecord: "+besttime1;

            }
            else
            {
                GameObject.Find("menuinfoa").GetComponent<Text>().text = "Good run!\n" + 5000 + " coins" + "\n\n Reaction: " + myreaction.ToString("#.###") + "\n Time:" + mylaptime.ToString("#.###") + "\n\nRecord: " + besttime1;

            }
        }

        // The record is saved only after the message is built, so a slower run's summary still
        // shows the previous best.
        if ((mytimer - 6) < besttime1)
        {

            PlayerPrefs.SetFloat("besttime1", (mytimer - 6));
            besttime1 = (mytimer - 6);
        }



        playing = 0;
    }








}

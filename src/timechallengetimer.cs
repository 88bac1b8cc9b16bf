/*
 * Counts timer down once per second into the timeattacktext label and calls kaatuunytt on Player
 * when it reaches 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class timechallengetimer : MonoBehaviour {

    public GameObject timetext;
    public int timer = 20;
    // Use this for initialization
    void Start()
    {
        timetext = GameObject.Find("timeattacktext");
        InvokeRepeating("clock", 1f, 1f);

        // A stored maa above 415 takes off 4 s, and above 430 another 2, e.g. 431 gives 14 s.
        if(PlayerPrefs.GetInt("maa") > 415){
            timer = timer - 4;
        }
        if(PlayerPrefs.GetInt("maa") > 430){
            timer = timer - 2;
        }
    }

    public void clock () {
        // The guard makes the action at zero fire once; later ticks do nothing.
        if(timer > 0){
            timer--;
            timetext.GetComponent<Text>().text = timer.ToString() + " S.";
            if(timer == 0){
                GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
            }
        }
        }
}

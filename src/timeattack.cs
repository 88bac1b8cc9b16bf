/*
 * Runs a timed lap for track number maa: FixedUpdate adds to time while running is 1,
 * updateposition samples the Body object's pose every 0.1 s into paikat and asennot, and Update
 * eases the ghost toward the record lap's matching sample. startrace first replaces the ghost;
 * then, if more than one checkpoint was counted, it finishes the lap, saves a faster lap as the
 * new record and ghost in PlayerPrefs, and pays coins, before resetting everything and setting
 * running to 1. startrace2 runs the same finish steps but stops the run and hands over to
 * BikeAnimation.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.Linq;

public class timeattack : MonoBehaviour {

    /// <summary>
    /// Advanced by a fixed 0.02 per physics step, so it tracks seconds only while the fixed
    /// timestep is 0.02.
    /// </summary>
    public float time = 0;
    /// <summary>
    /// Loaded as whole seconds, but set to the unrounded time after a new best, so later
    /// comparisons in the same session use the exact value.
    /// </summary>
    public float record = 0;
    public int checkpoint = 0;

    public GameObject timetext;

    /// <summary>
    /// 1 while a lap is in progress; it gates timing, sampling and ghost playback.
    /// </summary>
    public int running = 0;

    /// <summary>
    /// Current lap, one entry per updateposition call; index i of paikat and asennot together form
    /// one pose.
    /// </summary>
    public List<Vector3> paikat = new List<Vector3>();
    public List<Quaternion> asennot = new List<Quaternion>();
    public GameObject mopo;

    /// <summary>
    /// Record lap in the same layout, read from PlayerPrefs in Start or copied from paikat and
    /// asennot on a new best.
    /// </summary>
    public List<Vector3> ennatyspaikat = new List<Vector3>();
    public List<Quaternion> ennatysasennot = new List<Quaternion>();
    public GameObject ghostt;
    /// <summary>
    /// Samples taken this lap, also used as the index into the record lap, so the ghost and the
    /// bike are matched by sample count.
    /// </summary>
    public int laskurii = 0;
/// <summary>
/// Prefix of every per-track PlayerPrefs key, e.g. 6 gives "6timeattack" and "6positionx0".
/// </summary>
public int maa = 6;
     public int coins = 0;
	public int paidpart = 0;

           void Start () {
        // The record is stored as whole seconds, per track as the ghost is. A stored value below 1
        // counts as "no record" and becomes 9999, so any real lap beats it.
        record = PlayerPrefs.GetInt(maa.ToString() + "timeattack"); 
        if(record < 1){
            PlayerPrefs.SetInt(maa.ToString() + "timeattack", 9999);
            record = 9999;
        }
        timetext = GameObject.Find("timeattacktext");

        gameObject.SendMessage("findparts");
        // Sampling starts after 1 s and needs mopo, which findparts sets.
        InvokeRepeating("updateposition", 1f, 0.1f);

if(PlayerPrefs.HasKey(maa.ToString() + "positionx0"))
		{


            // Reads from index 0 upward until the first missing positionx key, so the ghost is as
            // long as the saved lap.
            for(int i = 0; PlayerPrefs.HasKey(maa.ToString() + "positionx" + i); i++){
            ennatyspaikat.Add(new Vector3(PlayerPrefs.GetFloat(maa.ToString() + "positionx" + i),PlayerPrefs.GetFloat(maa.ToString() + "positiony" + i),PlayerPrefs.GetFloat(maa.ToString() + "positionz" + i)));
            ennatysasennot.Add(new Quaternion(PlayerPrefs.GetFloat(maa.ToString() + "rotationx" + i),PlayerPrefs.GetFloat(maa.ToString() + "rotationy" + i),PlayerPrefs.GetFloat(maa.ToString() + "rotationz" + i),PlayerPrefs.GetFloat(maa.ToString() + "rotationw" + i)));
        

            }
        }
}
    public void updateposition(){
    if(running == 1){
        // If sampling throws, for example because mopo is unset or destroyed, the lap stops and
        // Body is looked up again.
        try{
        paikat.Add(mopo.transform.position);
        asennot.Add(mopo.transform.rotation);
        laskurii++;
}catch{
     running = 0;
     gameObject.SendMessage("findparts");
     

}
    }
    }
    public IEnumerator findparts(){
        
        yield return new WaitForSeconds(1);
        mopo = GameObject.Find("Body");
       
        
        
    }

    // Update is called once per frame
    public void Update () {
        if(running == 1){
        // "#.#" keeps one decimal, e.g. 12.34 shows "12.3"; below 1 there is no leading zero, e.g.
        // ".5".
        timetext.GetComponent<Text>().text = time.ToString("#.#") + " S.";
            if (ennatyspaikat.Count > 0)
            {
                // Needs sample laskurii+1, so once this lap has more samples than the record, the
                // ghost stays where it is.
                if(laskurii + 1 < ennatyspaikat.Count){
                    if (laskurii == 0)
                    {
                        ghostt.transform.position = ennatyspaikat[0];
                    }
                    else
                    {
                            // Each frame covers 3% of the remaining gap to the next record pose,
                            // so the ghost glides instead of snapping, at a speed tied to the
                            // frame rate.
                            ghostt.gameObject.transform.position = Vector3.Slerp(ghostt.transform.position, ennatyspaikat[laskurii+1], 0.03f);
                            ghostt.gameObject.transform.rotation = Quaternion.Slerp(ghostt.transform.rotation, ennatysasennot[laskurii+1], 0.03f);
                        
                    }
                }
            }
    }
    }

    void FixedUpdate(){
        if(running == 1){
            time += 0.02f;
        }
    }

/// <summary>
/// Finishes the lap without starting another; running goes to 0 first so timing and sampling stop
/// at once.
/// </summary>
public void startrace2(){
running = 0;
// More than one checkpoint since the last reset is needed for the lap to count.
if(checkpoint > 1){
	
if(time < record){
            // Saved as whole seconds: "#" rounds, e.g. 41.6 is stored as 42.
            PlayerPrefs.SetInt(maa.ToString() + "timeattack", int.Parse(time.ToString("#")));
            record = time;
GameObject.Find("sound1").GetComponent<sound1>().soitaennatys();
            GameObject.Find("lap record").GetComponent<Text>().text = "Lap time: " + record.ToString("#");

                ennatyspaikat.Clear();
                ennatysasennot.Clear();
                for(int i = 0; i < paikat.Count; i++)
                {
                    ennatyspaikat.Add(new Vector3(paikat[i].x, paikat[i].y, paikat[i].z));
                    ennatysasennot.Add(new Quaternion(asennot[i].x, asennot[i].y, asennot[i].z, asennot[i].w));
                    PlayerPrefs.SetFloat(maa.ToString()+ "positionx" + i, paikat[i].x);
                    PlayerPrefs.SetFloat(maa.ToString()+ "positiony" + i, paikat[i].y);
                    PlayerPrefs.SetFloat(maa.ToString()+ "positionz" + i, paikat[i].z);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationw" + i, asennot[i].w);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationx" + i, asennot[i].x);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationy" + i, asennot[i].y);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationz" + i, asennot[i].z);

                }
                // Loading stops at the first missing index, so an older, longer lap's tail is not read.
                PlayerPrefs.DeleteKey(maa.ToString() + "positionx" + paikat.Count);
    

}
        GameObject.Find("bikespawn").GetComponent<bikespawn>().laptime = time;
        GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinslap();

        
        coins =  PlayerPrefs.GetInt("coins");

        coins = coins + 20000;

        // 20000 is added both to the saved total and to this round's count on BikeControl.
        GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins = GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins + 20000;

        PlayerPrefs.SetInt("coins", coins);
      
}
GameObject.Find("Player").GetComponent<BikeAnimation>().isgoal = 2;    
         GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();    
        laskurii = 0;
        
    }

    /// <summary>
    /// Can be called while a lap is running; a lap that counts is finished before the next one
    /// starts.
    /// </summary>
    public void startrace()
    {
        try{
        // Removes the ghost from the previous call; a failing lookup is ignored.
        UnityEngine.Object.Destroy(GameObject.Find("ghost"));
        mopo = GameObject.Find("Body");
        }catch{
            
            
        }
        GameObject newghost = Instantiate(ghostt, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
        
        newghost.transform.position = new Vector3 (11340.8f ,4.12f, 108.3f);
        newghost.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
        newghost.gameObject.name = "ghost";


        // The clone becomes ghostt, so later calls clone this instance.
        ghostt = newghost;

        if (ennatyspaikat.Count > 0)
        {
            // With a record, the ghost starts 1 unit behind the bike on world z; otherwise it
            // keeps its fixed spawn pose.
            ghostt.transform.position = mopo.transform.position + new Vector3(0.0f, 0.0f, -1.0f);
        }

        running = 1;
        if(checkpoint > 1){
	
if(time < record){
            PlayerPrefs.SetInt(maa.ToString() + "timeattack", int.Parse(time.ToString("#")));
            record = time;
GameObject.Find("sound1").GetComponent<sound1>().soitaennatys();
            GameObject.Find("lap record").GetComponent<Text>().text = "Lap time: " + record.ToString("#");

                ennatyspaikat.Clear();
                ennatysasennot.Clear();
                for(int i = 0; i < paikat.Count; i++)
                {
                    ennatyspaikat.Add(new Vector3(paikat[i].x, paikat[i].y, paikat[i].z));
                    ennatysasennot.Add(new Quaternion(asennot[i].x, asennot[i].y, asennot[i].z, asennot[i].w));
                    PlayerPrefs.SetFloat(maa.ToString()+ "positionx" + i, paikat[i].x);
                    PlayerPrefs.SetFloat(maa.ToString()+ "positiony" + i, paikat[i].y);
                    PlayerPrefs.SetFloat(maa.ToString()+ "positionz" + i, paikat[i].z);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationw" + i, asennot[i].w);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationx" + i, asennot[i].x);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationy" + i, asennot[i].y);
                    PlayerPrefs.SetFloat(maa.ToString()+ "rotationz" + i, asennot[i].z);

                }
                // Loading stops at the first missing index, so an older, longer lap's tail is not read.
                PlayerPrefs.DeleteKey(maa.ToString() + "positionx" + paikat.Count);
}

// Counts laps that count, across all tracks, under one key.
paidpart = PlayerPrefs.GetInt("laprecord");
            paidpart++;
PlayerPrefs.SetInt("laprecord", paidpart);

        GameObject.Find("bikespawn").GetComponent<bikespawn>().laptime = time;
        GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinslap();
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + 20000);
        GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins += 20000;

}
        // Runs on every call, whether the lap counted or not, so the new lap starts from 0 with no
        // samples.
        checkpoint = 0;
        time = 0;
        paikat.Clear();
        asennot.Clear();
        laskurii = 0;

    }
    /// <summary>
    /// Only the count matters: which checkpoints were passed is not tracked.
    /// </summary>
    public void checkpointnow(){
        checkpoint++;
    }
}

/*
 * Records a run as a ghost and replays the fastest one. While running, updateposition samples the
 * Body object's position and rotation every 0.1 s into paikat and asennot, and FixedUpdate adds to
 * time. startrace2 stops the run and, if time beats ennatystime, copies the samples into the
 * record lists and into PlayerPrefs keys prefixed by maa. Start reloads a saved record, and Update
 * eases ghostii toward it. findparts waits one second, finds Body and ghostii, then sets running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class endlessghostlaskuri : MonoBehaviour
{
    public float time;
    public float record;
    public int running;

    public GameObject timetext;
    public List<Vector3> paikat;
    public List<Quaternion> asennot;
    public GameObject mopo;

    public List<Vector3> ennatyspaikat;
    public List<Quaternion> ennatysasennot;
    public GameObject ghostt;
    public int checkpoint=1;
    public int laskurii;
    public int coins;
    public int paidpart;
    public int maa=6;

    public float ennatystime=99;
    // Start is called before the first frame update
    void Start()
    {

        // maa is overwritten here, so every key uses the prefix 6969, for example
        // "6969positionx0", whatever the inspector value is.
        maa = 6969;
        ennatystime = PlayerPrefs.GetFloat("ennatystime");
        // A missing time reads as 0, so the first run is measured against 98.
        if (ennatystime<1)
        {
            PlayerPrefs.SetFloat("ennatystime",98);
            ennatystime = 98;

        }
       
            gameObject.SendMessage("findparts");
        InvokeRepeating("updateposition", 1.0f, 0.1f);

        if (PlayerPrefs.HasKey(maa + "positionx0"))
        {
            // Loading walks indexes from 0 until a positionx key is missing. Only x is read back,
            // with y fixed at 1.44 and z at 95.
            for (int i = 0; PlayerPrefs.HasKey(maa + "positionx" + i); i++)
            {
                ennatyspaikat.Add(new Vector3(PlayerPrefs.GetFloat(maa + "positionx" + i), 1.44f, 95));
                ennatysasennot.Add(new Quaternion(PlayerPrefs.GetFloat(maa + "rotationx" + i), PlayerPrefs.GetFloat(maa + "rotationy" + i), PlayerPrefs.GetFloat(maa + "rotationz" + i), PlayerPrefs.GetFloat(maa + "rotationw" + i)));

            }
        }


    }

    public void updateposition() {

        if (running == 1)
        {
            // If the mopo access throws, running drops to 0 and findparts is sent again to look
            // the objects up afresh.
            try
            {
                paikat.Add(mopo.transform.position);

                asennot.Add(mopo.transform.rotation);
                laskurii += 1;
            }
            catch {
                running = 0;
                gameObject.SendMessage("findparts");

            }

        }

        
    }
    public IEnumerator findparts()
    {
        
        yield return new WaitForSeconds(1f);
        
        mopo = GameObject.Find("Body");
        
        ghostt = GameObject.Find("ghostii");
        running = 1;


    }

    // Update is called once per frame
    public void Update() {

        // laskurii counts samples of the current run, so the ghost chases the record sample one
        // index ahead. The bound stops replay at the record's end.
        if (running == 1 && ennatyspaikat.Count > 0 && laskurii + 1 < ennatyspaikat.Count)
        {

            if (laskurii == 0)
            {
                ghostt.transform.position = ennatyspaikat[0];
            }
            else if (ghostt.gameObject.transform.position.x < ennatyspaikat[laskurii + 1].x || laskurii < 30)
            {
                ghostt.gameObject.transform.position = Vector3.Slerp(ghostt.transform.position, ennatyspaikat[laskurii + 1], 0.1f);
                ghostt.gameObject.transform.GetChild(0).transform.rotation = Quaternion.Slerp(ghostt.transform.GetChild(0).rotation, ennatysasennot[laskurii + 1], 0.1f);
            }
        }


    }

    void FixedUpdate()
    {
        if (running == 1)
        {
            time += 0.02f;
        }
        
        
    }
    public void startrace2() {
        running = 0;

        // Only a strictly faster run replaces the record, and its samples are copied element by
        // element into new values.
        if (ennatystime>time)
        {
            PlayerPrefs.SetFloat("ennatystime", time);
            ennatystime = time;
            ennatyspaikat.Clear();
            ennatysasennot.Clear();
            for (int i = 0; i < paikat.Count; i++)
            {
                ennatyspaikat.Add(new Vector3(paikat[i].x, paikat[i].y, paikat[i].z));
                ennatysasennot.Add(new Quaternion(asennot[i].x, asennot[i].y, asennot[i].z, asennot[i].w));

                PlayerPrefs.SetFloat(maa + "positionx" + i, (paikat[i].x));
                PlayerPrefs.SetFloat(maa + "positiony" + i, paikat[i].y);
                PlayerPrefs.SetFloat(maa + "positionz" + i, (paikat[i].z+8));
                PlayerPrefs.SetFloat(maa + "rotationw" + i, asennot[i].w);
                PlayerPrefs.SetFloat(maa + "rotationx" + i, asennot[i].x);
                PlayerPrefs.SetFloat(maa + "rotationy" + i, asennot[i].y);
                PlayerPrefs.SetFloat(maa + "rotationz" + i, asennot[i].z);

            }
            // Loading stops at the first missing index, so an older, longer run's tail is not read.
            PlayerPrefs.DeleteKey(maa + "positionx" + paikat.Count);
        }

        // Reset for any finish, so the replay starts from sample 0 on the next run.
        laskurii = 0;

    }
}

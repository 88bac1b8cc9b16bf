// Script: kissakavelija
using System.Collections;
using UnityEngine;
using UnityEngine.Analytics;

/// <summary>
/// A cat walker that wakes within 150 units of mopo, walks straight along its own facing while
/// awake, and on contact adds 200 coins and spawns a ragdoll.
/// </summary>
public class kissakavelija : MonoBehaviour
{
    public int touched;
    public int mytime;
    public int ready;
    public float distancee;
    public GameObject target;
    public GameObject mopo;
    public GameObject rigidbodyhahmo;
    public int coins;
    public int targetnumber;
    public GameObject coinobject;
    public GameObject[] targets = new GameObject[4];
    public int kavelynumero = 1;
    public int liikkuva = 1;
    public int ready2 = 1;

    void Start()
    {
        // SendMessage starts findparts as a coroutine, so mopo is looked up after one second.
        gameObject.SendMessage("findparts");
        // checkifgo runs after 1 s and then every 3 s. This decides whether Update and FixedUpdate
        // act.
        InvokeRepeating("checkifgo", 1, 3);
        GetComponent<Animation>().Play();
    }

    public IEnumerator findparts()
    {
        yield return new WaitForSeconds(1f);
        mopo = GameObject.Find("mopo");
    }

    public IEnumerator findparts2()
    {
        // While ready2 is 0, checkifgo, Update and FixedUpdate all skip their work.
        ready2 = 0;
        yield return new WaitForSeconds(1f);
        mopo = GameObject.Find("mopo");
        ready2 = 1;
    }

    public void checkifgo()
    {
        if (ready2 == 1)
        {
            try { distancee = Vector3.Distance(mopo.transform.position, transform.position); }
            catch { mopo = GameObject.Find("mopo"); distancee = Mathf.Infinity; }
            // Unlike kavelija, there is no LookAt here, so the cat never turns toward mopo.
            if (distancee < 150f)
            {
                ready = 1;
                GetComponent<Animation>().enabled = true;
            }
            else
            {
                GetComponent<Animation>().enabled = false;
                ready = 0;
            }
        }
    }

    public void Update()
    {
        if (ready == 1 && ready2 == 1)
        {
            // Update reaches this only after checkifgo has found mopo within 150 units.
            distancee = Vector3.Distance(mopo.transform.position, transform.position);
            if (distancee < 1.6f)
            {
                touchme();
            }
        }
    }

    public void FixedUpdate()
    {
        if (ready == 1 && ready2 == 1)
        {
            // Moves 0.01 units forward per physics step, about 0.5 units per second at a 0.02 s
            // timestep.
            transform.Translate(Vector3.forward * 0.01f);
        }
    }

    public void touchme()
    {
        if (touched == 0)
        {
            touched = 1;
            GameObject.Find("sound1").GetComponent<sound1>().soitakissa();
            GameObject ragdoll = Instantiate(rigidbodyhahmo, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
            // The ragdoll appears one unit above the cat with the same local rotation.
            ragdoll.transform.position = transform.position + new Vector3(0, 1, 0);
            ragdoll.transform.localEulerAngles = transform.localEulerAngles;
            // Reads the saved coin total, adds 200 and saves it; a stored 1000 becomes 1200.
            // mopo's roundcoins also gains 200 for the current round.
            coins = PlayerPrefs.GetInt("coins");
            coins = coins + 200;
            GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins = GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins + 200;
            PlayerPrefs.SetInt("coins", coins);
            // bikespawn.coins is set to 200 before spawncoinswheelie2 is called on the same
            // component.
            GameObject.Find("bikespawn").GetComponent<bikespawn>().coins = 200;
            GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinswheelie2();
            Destroy(gameObject);
        }
    }
}

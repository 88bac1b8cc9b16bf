// Script: kavelija
using System.Collections;
using UnityEngine;

/// <summary>
/// A walker that wakes when mopo is within 150 units, turns toward it on each check, and on contact
/// within 1.6 units is replaced by a ragdoll.
/// </summary>
public class kavelija : MonoBehaviour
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
        // findparts returns IEnumerator, so SendMessage runs it as a coroutine. mopo is looked up
        // one second after Start.
        gameObject.SendMessage("findparts");
        // checkifgo first runs after 1 s and then every 3 s. Waking, sleeping and turning toward
        // mopo can therefore lag by up to 3 s.
        InvokeRepeating("checkifgo", 1, 3);
        GetComponent<Animation>().Play();
    }

    public IEnumerator findparts()
    {
        yield return new WaitForSeconds(1f);
        mopo = GameObject.Find("mopo");
    }

    /// <summary>
    /// Clearing ready2 for the one-second wait pauses both checkifgo and the Update distance test
    /// until mopo has been looked up again.
    /// </summary>
    public IEnumerator findparts2()
    {
        ready2 = 0;
        yield return new WaitForSeconds(1f);
        mopo = GameObject.Find("mopo");
        ready2 = 1;
    }

    public void checkifgo()
    {
        if (ready2 == 1)
        {
            // If mopo is missing, the catch searches for it again and the walker counts as far away
            // until the next check.
            try { distancee = Vector3.Distance(mopo.transform.position, transform.position); }
            catch { mopo = GameObject.Find("mopo"); distancee = Mathf.Infinity; }
            // Within 150 units the walker animates and Update starts testing for contact. At 120
            // units it wakes; at 200 it sleeps and Update stops testing.
            if (distancee < 150f)
            {
                ready = 1;
                GetComponent<Animation>().enabled = true;
                // The walker faces mopo only at each check, not every frame.
                transform.LookAt(mopo.transform);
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
            // When the distance call throws, ready2 drops and findparts2 searches for mopo again.
            try { distancee = Vector3.Distance(mopo.transform.position, transform.position); }
            catch
            {
                ready2 = 0;
                gameObject.SendMessage("findparts2");
            }
            // A distance under 1.6 units counts as contact.
            if (distancee < 1.6f)
            {
                touchme();
            }
        }
    }

    public void touchme()
    {
        // touched stops a second run if touchme is reached again before Destroy takes effect at
        // the end of the frame.
        if (touched == 0)
        {
            touched = 1;
            GameObject.Find("sound1").GetComponent<sound1>().soitaennatys();
            // The ragdoll is created at Canvas's pose and then moved one unit up and two units
            // behind the walker's facing, copying its local rotation.
            GameObject ragdoll = Instantiate(rigidbodyhahmo, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
            ragdoll.transform.position = transform.position + new Vector3(0, 1, 0) + transform.forward * -2;
            ragdoll.transform.localEulerAngles = transform.localEulerAngles;
            // bikespawn is told through spawncoinswheelie2 before the walker removes itself.
            GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinswheelie2();
            Destroy(gameObject);
        }
    }
}

/*
 * Places a standing animal that waits for the object named "mopo" to come near and is then knocked
 * over once. Starting one second in, checkifgo runs every three seconds and sets ready, turning
 * the animation on only within 150 units. Update measures the distance every frame only while
 * ready and ready2 are both 1, and calls touchme inside 1.6 units. findparts2 holds ready2 at 0
 * during its one-second wait, which pauses both checks until mopo is looked up again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class seisovakissa : MonoBehaviour
{
    public GameObject[] targets = new GameObject[4];
    public int touched;
    public int mytime;
    public int kavelynumero = 1;
    public int liikkuva = 1;
    public int ready;
    public float distancee;
	public GameObject target;
	public GameObject mopo;
	public GameObject rigidbodyhahmo;
	public int ready2 = 1;
	public int coins;
	public int targetnumber;
	public GameObject coinobject;

    void Start()
    {
        // Asks for the delayed lookup of mopo by message; until mopo is set, checkifgo's catch
        // also keeps retrying the lookup.
        gameObject.SendMessage("findparts");
        InvokeRepeating("checkifgo", 1, 3);
        GetComponent<Animation>().Play();
    }
	public IEnumerator findparts()
	{
		yield return new WaitForSeconds(1);
		mopo = GameObject.Find("mopo"); 
	}
	public IEnumerator findparts2()
	{
		ready2 = 0;
		yield return new WaitForSeconds(1);
		mopo = GameObject.Find("mopo"); 
		ready2 = 1;
	}
	public void checkifgo()
	{
		if(ready2 == 1)
		{
            try
            {
                // Throws until "mopo" exists; the catch retries the lookup and the animal counts as
                // far away until the next check.
                distancee = Vector3.Distance(mopo.transform.position, transform.position);
            }
            catch
            {
                mopo = GameObject.Find("mopo");
                distancee = Mathf.Infinity;
            }
          if(distancee < 150 )
            {
                // Update reads mopo without a null check, so ready is set only on a check where
                // the distance could be measured.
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
            distancee = Vector3.Distance(mopo.transform.position, transform.position);
            if (distancee < 1.6f) 
            {
                touchme();
            }
        }
    }

    public void touchme()
    {
        // The touched flag keeps the body from running twice if Update calls it on more frames
        // before Destroy takes effect at the end of the frame.
        if(touched == 0){
            touched = 1;
            GameObject.Find("sound1").GetComponent<sound1>().soitakissa();
            GameObject ragdoll = Instantiate(rigidbodyhahmo, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
            // Puts the ragdoll 1 unit up and 1 unit behind the animal: at (0,0,0) facing (0,0,1)
            // it lands at (0,1,-1), with the animal's rotation copied next.
            ragdoll.transform.position = transform.position + new Vector3(0, 1, 0) + transform.forward * -1;
            ragdoll.transform.localEulerAngles = transform.localEulerAngles;
            GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinswheelie2();
            Destroy(gameObject);

        }
        
    }
}

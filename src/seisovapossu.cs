/*
 * Places a standing animal that waits for the object named "mopo" and is knocked over once it gets
 * close. Starting one second in, checkifgo runs every three seconds: within 150 units it sets
 * ready and turns the animation on, at a speed chosen by randomsika. Update then measures the
 * distance every frame while ready and ready2 are both 1, and calls touchme inside 2 units.
 * findparts2 holds ready2 at 0 during its one-second wait, so neither check runs until mopo is
 * looked up again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class seisovapossu : MonoBehaviour
{
    public GameObject[] targets = new GameObject[4];
    public int touched;
    public int mytime;
    public int kavelynumero = 1;
    public int liikkuva = 1;
    public int ready;
    public int randomsika;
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
        // Asks for the delayed lookup of mopo by message; checkifgo's catch also retries the
        // lookup until mopo is set.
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
                // Until "mopo" is found this throws; the catch retries the lookup and the animal
                // counts as far away until the next check.
                distancee = Vector3.Distance(mopo.transform.position, transform.position);
            }
            catch
            {
                mopo = GameObject.Find("mopo");
                distancee = Mathf.Infinity;
            }
          if(distancee < 150 )
            {
                ready = 1;
                GetComponent<Animation>().enabled = true;
                // Only 0 gives the slower 0.2 speed on the clip; any other value of randomsika,
                // negative included, gives 0.4. The speed is set again on every check that finds
                // mopo in range.
                if (randomsika == 0)
                {
                    GetComponent<Animation>()["C4D Animation Take"].speed = 0.2f;
                }
                else
                {
                    GetComponent<Animation>()["C4D Animation Take"].speed = 0.4f;
                }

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
        if(ready == 1 && ready2 == 1)
        {
            distancee = Vector3.Distance(mopo.transform.position, transform.position); 
            // The reach here is 2 units.
            if(distancee < 2f)  {

                touchme();
            }


        }



    }

    public void touchme()
    {
        // The touched flag stops a second run if Update calls this again before Destroy takes
        // effect at the end of the frame.
        if (touched == 0)
        {
            touched = 1;
            GameObject.Find("sound1").GetComponent<sound1>().soitapossu();
            GameObject ragdoll = Instantiate(rigidbodyhahmo, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
            // The ragdoll copy goes 1 unit up and 1 unit behind: at (0,0,0) facing (0,0,1) it
            // lands at (0,1,-1), with the rotation copied on the next line.
            ragdoll.transform.position = transform.position + new Vector3(0, 1, 0) + transform.forward * -1;
            ragdoll.transform.localEulerAngles = transform.localEulerAngles;
            GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinswheelie2();
            Destroy(gameObject);

        }
        
    }
}

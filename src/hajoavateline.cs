/*
 * Breaks an object apart after a delay. kaantyy arms a counter, and after 41 fixed steps kaantyy2
 * turns children 1 to 4 into loose physics bodies carrying coinprefab and then destroys the
 * object. Names containing "oilteline" also release two more children with opposite pushes. All
 * other objects spawn the brokenwood prefab and play a wood sound. liikkunut ensures the break
 * runs once.
 */
using System;
using UnityEngine;

public class hajoavateline : MonoBehaviour
{
    public int liikkunut;

    public float mytimer;

    public int laskee;

    public GameObject brokenwood;

    private void Start()
    {
    }

    /// <summary>
    /// Only arms the countdown. Calling it again does not reset mytimer.
    /// </summary>
    public void kaantyy()
    {
        this.laskee = 1;
    }

    public void kaantyy2()
    {
        // FixedUpdate can run more than once before Destroy takes effect at the end of the frame,
        // so this flag keeps the break from repeating.
        if (this.liikkunut == 0)
        {
            this.liikkunut = 1;
            // This needs at least five children, or seven for "oilteline" objects; child 0 always
            // stays attached.
            this.transform.GetChild(1).gameObject.AddComponent<Rigidbody>();
            this.transform.GetChild(2).gameObject.AddComponent<Rigidbody>();
            this.transform.GetChild(3).gameObject.AddComponent<Rigidbody>();
            this.transform.GetChild(4).gameObject.AddComponent<Rigidbody>();
            this.gameObject.AddComponent<Rigidbody>();
            this.transform.GetChild(1).GetComponent<Rigidbody>().AddRelativeForce(1f, 0f, 0f);
            this.transform.GetChild(2).GetComponent<Rigidbody>().AddRelativeForce(1f, 0f, 0f);
            this.transform.GetChild(3).GetComponent<Rigidbody>().AddRelativeForce(1f, 0f, 0f);
            this.transform.GetChild(4).GetComponent<Rigidbody>().AddRelativeForce(1f, 0f, 0f);
            this.transform.GetChild(1).gameObject.AddComponent<coinprefab>();
            this.transform.GetChild(2).gameObject.AddComponent<coinprefab>();
            this.transform.GetChild(3).gameObject.AddComponent<coinprefab>();
            this.transform.GetChild(4).gameObject.AddComponent<coinprefab>();
            this.transform.GetChild(1).GetComponent<coinprefab>().mytime = -300f;
            this.transform.GetChild(2).GetComponent<coinprefab>().mytime = -300f;
            this.transform.GetChild(3).GetComponent<coinprefab>().mytime = -300f;
            this.transform.GetChild(4).GetComponent<coinprefab>().mytime = -300f;
            // Each detach shifts the remaining children down, so index 1 is read four times to
            // release the original children 1 to 4 in order.
            this.transform.GetChild(1).gameObject.transform.parent = null;
            this.transform.GetChild(1).gameObject.transform.parent = null;
            this.transform.GetChild(1).gameObject.transform.parent = null;
            this.transform.GetChild(1).gameObject.transform.parent = null;
            this.GetComponent<Rigidbody>().angularDrag = 1f;
            this.GetComponent<Rigidbody>().drag = 1f;
            this.GetComponent<Rigidbody>().mass = 10f;
            this.GetComponent<Rigidbody>().AddRelativeTorque(0f, -0.01f, 0f);
            if (this.gameObject.name.Contains("oilteline"))
            {
                // Children 1 to 4 are already gone, so indices 1 and 2 now hold the original
                // children 5 and 6. They are pushed 60 units in opposite directions along their
                // local x axis.
                this.transform.GetChild(1).gameObject.AddComponent<Rigidbody>();
                this.transform.GetChild(2).gameObject.AddComponent<Rigidbody>();
                this.transform.GetChild(1).GetComponent<Rigidbody>().AddRelativeForce(-60f, 0f, 0f);
                this.transform.GetChild(2).GetComponent<Rigidbody>().AddRelativeForce(60f, 0f, 0f);
                this.transform.GetChild(1).gameObject.AddComponent<coinprefab>();
                this.transform.GetChild(2).gameObject.AddComponent<coinprefab>();
                this.transform.GetChild(1).GetComponent<coinprefab>().mytime = -500f;
                this.transform.GetChild(2).GetComponent<coinprefab>().mytime = -500f;
                this.transform.GetChild(1).gameObject.transform.parent = null;
                this.transform.GetChild(1).gameObject.transform.parent = null;
            }
            if (!this.gameObject.name.Contains("oilteline"))
            {
                // The piece is created at the Canvas pose and then moved here, so only the Canvas
                // rotation is kept.
                GameObject brokenPieces = UnityEngine.Object.Instantiate(this.brokenwood, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
                brokenPieces.transform.position = this.transform.position;
                GameObject.Find("sound1").GetComponent<sound1>().soitapuu();
            }
            // The detached children stay in the scene as independent bodies after this object is
            // removed.
            Destroy(this.gameObject);
        }
    }

    public void FixedUpdate()
    {
        if (this.laskee == 1)
        {
            this.mytimer += 1f;
            // The 41st fixed step after arming triggers the break, about 0.82 seconds at a
            // 0.02-second step.
            if (this.mytimer > 40f)
            {
                this.kaantyy2();
            }
        }
    }
}

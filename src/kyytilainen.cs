// Script: kyytilainen
using UnityEngine;

/// <summary>
/// A body attached to mopo by joints. On its first 2D collision it breaks free, and 100 physics
/// steps later it removes itself.
/// </summary>
public class kyytilainen : MonoBehaviour
{
    public int kerran;
    public float mytime;

    void Start()
    {
    }

    public void FixedUpdate()
    {
        // The countdown runs only after a collision has set kerran to 1.
        if (kerran == 1)
        {
            mytime = mytime + 1;
            if (mytime > 100)
            {
                Destroy(gameObject);
            }
        }
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        // kerran ensures the release runs once, even if more collisions follow.
        if (kerran == 0)
        {
            kerran = 1;
            GameObject.Find("sound1").GetComponent<sound1>().soitaennatys();
            // Every SpringJoint2D and HingeJoint2D on mopo whose connected body is named
            // "katumies2" is destroyed, which frees that body.
            SpringJoint2D[] myjoints = GameObject.Find("mopo").GetComponents<SpringJoint2D>();
            foreach (var myjoint in myjoints)
            {
                if (myjoint.connectedBody.gameObject.name == "katumies2")
                {
                    Destroy(myjoint);
                }
            }
            HingeJoint2D[] myjoints2 = GameObject.Find("mopo").GetComponents<HingeJoint2D>();
            foreach (var myjoint2 in myjoints2)
            {
                if (myjoint2.connectedBody.gameObject.name == "katumies2")
                {
                    Destroy(myjoint2);
                }
            }
            // After release this body gets gravity scale 3 and mass 3, and takarengas's mass is
            // set to 3 as well.
            GetComponent<Rigidbody2D>().gravityScale = 3;
            GetComponent<Rigidbody2D>().mass = 3;
            GameObject.Find("takarengas").GetComponent<Rigidbody2D>().mass = 3;
            // If "Bottom" is not found, Find returns null and .gameObject throws, so the catch
            // reparents under "Bottom2" instead.
            try { gameObject.transform.SetParent(GameObject.Find("Bottom").gameObject.transform); } catch { gameObject.transform.SetParent(GameObject.Find("Bottom2").gameObject.transform); }
        }
    }
}

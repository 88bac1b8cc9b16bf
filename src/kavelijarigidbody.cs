// Script: kavelijarigidbody
using System.Collections;
using UnityEngine;

/// <summary>
/// Ragdoll spawned for a walker. It throws one body part using mopo's speed, then turns on gravity
/// for the part hierarchy, and deletes itself after 200 physics steps.
/// </summary>
public class kavelijarigidbody : MonoBehaviour
{
    int mytime;

    void Start()
    {
        // findparts returns IEnumerator, so SendMessage starts it as a coroutine at once.
        gameObject.SendMessage("findparts");
    }

    public IEnumerator findparts()
    {
        // The impulse is 5 times mopo's speed, pushed along the ragdoll's negative up axis and
        // applied to the child body.
        transform.GetChild(0).transform.GetChild(1).transform.GetComponent<Rigidbody>().AddForce(transform.up * -GameObject.Find("mopo").GetComponent<BikeControl>().speed * 5, ForceMode.Impulse);
        // Gravity stays off for 0.2 s after the push, so the impulse alone shapes the first
        // moments of the fall.
        yield return new WaitForSeconds(0.2f);
        // These child indices must match the prefab's hierarchy. An index that does not exist
        // throws and ends the coroutine, leaving later parts without gravity.
        transform.GetChild(0).transform.GetChild(1).transform.GetComponent<Rigidbody>().useGravity = true;
        transform.GetChild(0).transform.GetChild(1).transform.GetChild(0).transform.transform.GetComponent<Rigidbody>().useGravity = true;
        transform.GetChild(0).transform.GetChild(1).transform.GetChild(0).transform.GetChild(0).transform.GetComponent<Rigidbody>().useGravity = true;
        transform.GetChild(0).transform.GetChild(1).transform.transform.GetChild(1).transform.GetComponent<Rigidbody>().useGravity = true;
        transform.GetChild(0).transform.GetChild(1).transform.transform.GetChild(1).GetChild(0).transform.GetComponent<Rigidbody>().useGravity = true;
        transform.GetChild(0).transform.GetChild(1).transform.transform.GetChild(2).transform.GetComponent<Rigidbody>().useGravity = true;
    }

    private void FixedUpdate()
    {
        // Counts physics steps. Removal happens when mytime reaches 201, about 4 s at a 0.02 s
        // fixed timestep.
        mytime += 1;
        if (mytime > 200)
        {
            Destroy(gameObject);
        }
    }
}

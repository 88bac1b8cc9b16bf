// Script: kissarigidbody
using System.Collections;
using UnityEngine;

/// <summary>
/// Cat ragdoll: thrown along its negative up axis by mopo's speed and spun hard. It gets gravity
/// after 0.2 s and is destroyed after 200 physics steps.
/// </summary>
public class kissarigidbody : MonoBehaviour
{
    int mytime;

    void Start()
    {
        gameObject.SendMessage("Findpartss");
    }

    public IEnumerator Findpartss()
    {
        // The impulse magnitude equals mopo's speed; a speed of 10 gives 10.
        GetComponent<Rigidbody>().AddForce(transform.up * -GameObject.Find("mopo").GetComponent<BikeControl>().speed * 1, ForceMode.Impulse);
        // The torque is (111, 110, 110) times 10000, so the spin is very large compared with the
        // push.
        GetComponent<Rigidbody>().AddTorque(new Vector3(111, 110, 110) * 10000, ForceMode.Impulse);
        yield return new WaitForSeconds(0.2f);
        transform.transform.GetComponent<Rigidbody>().useGravity = true;
    }

    private void FixedUpdate()
    {
        mytime += 1;
        if (mytime > 200)
        {
            Destroy(gameObject);
        }
    }
}

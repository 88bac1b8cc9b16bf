// Script: Cat_Lite_Demo
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spins the main camera around the world origin while camRotate is on. CamRotate toggles the flag.
/// </summary>
public class Cat_Lite_Demo : MonoBehaviour
{
    public Text camRotateCheck;
    private bool camRotate = true;

    void Start()
    {
    }

    void Update()
    {
        if (camRotate == true)
        {
            // The camera turns 40 degrees per second about world Y, scaled by frame time. At 0.02
            // s per frame that is 0.8 degrees.
            Camera.main.transform.RotateAround(Vector3.zero, Vector3.up, 40 * Time.deltaTime);
        }
    }

    /// <summary>
    /// Flips camRotate and keeps camRotateCheck visible only while rotation is on, so the indicator
    /// matches the flag.
    /// </summary>
    public void CamRotate()
    {
        if (camRotate == true)
        {
            camRotate = false;
            camRotateCheck.gameObject.SetActive(false);
        }
        else
        {
            camRotate = true;
            camRotateCheck.gameObject.SetActive(true);
        }
    }
}

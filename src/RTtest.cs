/*
 * Every refresh seconds from Start, copies the renderimage object's RawImage texture onto this
 * object's own RawImage.
 */
using UnityEngine;
using UnityEngine.UI;


public class RTtest : MonoBehaviour
{
    public float refresh = 1f;

    private void Start()
    {
        InvokeRepeating("SimulateRenderTexure", 0, refresh);
    }

    void SimulateRenderTexure()
    {
        GetComponent<RawImage>().texture = GameObject.Find("renderimage").GetComponent<RawImage>().texture;
    }
}

/*
 * Makes the object blink by toggling its MeshRenderer on and off on a fixed-update counter. The
 * current state is kept in paalla, where 0 means hidden.
 */
using UnityEngine;

public class flarekoodi : MonoBehaviour
{
    public float mytime;

    public float paalla;

    private void Start()
    {
    }

    private void FixedUpdate()
    {
        this.mytime += 1f;
        // The counter restarts at 0 and must reach 21 to pass 20, so each on or off phase lasts 21
        // fixed steps.
        if (this.mytime > 20f)
        {
            if (this.paalla != 0f)
            {
                this.paalla = 0f;
                this.GetComponent<MeshRenderer>().enabled = false;
                this.mytime = 0f;
            }
            else
            {
                this.paalla = 1f;
                this.GetComponent<MeshRenderer>().enabled = true;
                this.mytime = 0f;
            }
        }
    }
}

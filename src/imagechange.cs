/*
 * Animates an Image through four sprites on a fixed-update counter whose cycle is laskurr × 15 + 1
 * steps. With laskurr at 10, steps 1 to 10 keep the current sprite, 11 to 20 show kuva2, 21 to 30
 * kuva4 and 31 to 40 kuva3. Steps 41 to 150 show kuva2, and step 151 shows kuva1 and restarts the
 * count. Until the first reset, steps 1 to 10 keep whatever sprite the Image started with.
 */
using UnityEngine;
using UnityEngine.UI;

public class imagechange : MonoBehaviour
{
    public Sprite kuva1;

    public Sprite kuva2;

    public Sprite kuva3;

    public Sprite kuva4;

    public float mytime;

    public int laskurr = 10;

    private void Start()
    {
    }

    private void FixedUpdate()
    {
        this.mytime += 1f;
        // If laskurr is 0, every step exceeds the limit, so the Image stays on kuva1 and the
        // counter resets each step.
        if (this.mytime <= this.laskurr * 15)
        {
            if (this.mytime <= this.laskurr * 4)
            {
                if (this.mytime <= this.laskurr * 3)
                {
                    if (this.mytime <= this.laskurr * 2)
                    {
                        if (this.mytime <= this.laskurr)
                        {
                            return;
                        }
                        this.GetComponent<Image>().sprite = this.kuva2;
                    }
                    else
                    {
                        this.GetComponent<Image>().sprite = this.kuva4;
                    }
                }
                else
                {
                    this.GetComponent<Image>().sprite = this.kuva3;
                }
            }
            else
            {
                this.GetComponent<Image>().sprite = this.kuva2;
            }
        }
        else
        {
            // Resetting to 0 makes the next ten steps, with laskurr at 10, keep kuva1 before kuva2
            // returns.
            this.GetComponent<Image>().sprite = this.kuva1;
            this.mytime = 0f;
        }
    }
}

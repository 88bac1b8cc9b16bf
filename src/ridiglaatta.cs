/*
 * Tilts this object about x, one degree per physics step, once kaantyy is first called.
 */
using UnityEngine;

public class ridiglaatta : MonoBehaviour {

    public int liikkunut;
    public int liikkuu;
    public float loppukulma = 10;

	void Start () {
		
	}
	
   public void kaantyy()
    {
        if (liikkunut == 0)
        {
            liikkuu = 1;
        }
    }
	
	void FixedUpdate () {




        if(liikkuu == 1)
        {
            // Angles above 300 are backward tilts that wrap through 0. Rotation stops once x
            // reaches loppukulma, 10 by default.
            if (transform.localEulerAngles.x < loppukulma || transform.localEulerAngles.x > 300)
            {

                transform.Rotate(1, 0, 0);
            }
            else
            {
                liikkunut = 1;
                liikkuu = 0;
            }


        }
	}
}

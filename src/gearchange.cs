/*
 * Button handler that shifts the bike on the object named "mopo" through its BikeControl. It
 * shifts up when isup is nonzero and down when isup is zero.
 */
using UnityEngine;

public class gearchange : MonoBehaviour
{
    public int isup;

    private void Start()
    {
    }

    public void changegear()
    {
        if (this.isup != 0)
        {
            GameObject.Find("mopo").GetComponent<BikeControl>().ShiftUp();
        }
        else
        {
            GameObject.Find("mopo").GetComponent<BikeControl>().ShiftDown();
        }
    }
}

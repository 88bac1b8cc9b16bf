// Script: minuslevel
using UnityEngine;

public class minuslevel : MonoBehaviour
{
    void Start()
    {
    }

    public void click()
    {
        // Forwards the click to minuspower on the buyupgrade component of the direct parent.
        transform.parent.GetComponent<buyupgrade>().minuspower();
    }
}

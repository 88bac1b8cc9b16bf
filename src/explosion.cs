/*
 * Destroys its own GameObject once its counter passes 200 fixed-update steps. That is about 4
 * seconds at Unity's default 0.02-second step.
 */
using UnityEngine;

public class explosion : MonoBehaviour
{
    public float mytimer;

    private void Start()
    {
    }

    private void FixedUpdate()
    {
        this.mytimer += 1f;
        if (this.mytimer > 200f)
        {
            Destroy(this.gameObject);
        }
    }
}

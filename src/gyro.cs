/*
 * Turns the gyroscope on, then each frame copies the device's x-axis acceleration into gyropower.
 */
using UnityEngine;

public class gyro : MonoBehaviour
{
    public float gyropower;

    private void Start()
    {
        Input.gyro.enabled = true;
    }

    private void Update()
    {
        this.gyropower = Input.acceleration.x;
    }
}

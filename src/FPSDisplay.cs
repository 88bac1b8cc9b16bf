/*
 * Draws a red on-screen readout of frame time and frames per second. Update keeps a smoothed frame
 * duration, and OnGUI formats it every GUI pass.
 */
using UnityEngine;

public class FPSDisplay : MonoBehaviour
{
    private float deltaTime;

    private void OnGUI()
    {
        int width = Screen.width;
        int height = Screen.height;
        GUIStyle style = new GUIStyle();
        // The label starts one third of the way down the screen. Integer division sets its height,
        // so a 1080-pixel screen gives 360 and 21.
        Rect rect = new Rect(0f, Screen.height / 3, width, height * 2 / 100);
        style.alignment = TextAnchor.UpperLeft;
        // The font scales with screen height through integer math, so 1080 pixels gives size 54.
        style.fontSize = height * 2 / 40;
        style.normal.textColor = Color.red;
        float milliseconds = this.deltaTime * 1000f;
        float fps = 1f / this.deltaTime;
        string label = string.Format("{0:0.0} ms ({1:0.} fps)", milliseconds, fps);
        GUI.Label(rect, label, style);
    }

    private void Update()
    {
        // This is an exponential moving average that moves the stored value 10% toward the latest
        // frame time. For example, 0.020 stored and 0.030 measured gives 0.021.
        this.deltaTime += (Time.deltaTime - this.deltaTime) * 0.1f;
    }
}

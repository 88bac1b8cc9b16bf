/*
 * Keeps a graphics level (0 Medium, 1 High, 2 Low, 3 Ultra) and a speed-unit flag in PlayerPrefs
 * and pushes them into scene objects found by name. Start and change both reach findparts through
 * SendMessage. After a one-second wait, findparts sets light shadows, the collision mode on
 * "mopo", the camera far clip and the rendering paths to match the saved "shadow" value, then
 * hands the level to BikeControl. changespeed toggles the mph flag, saves it and gives it to
 * BikeCamera.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class shadowsettings : MonoBehaviour
{
    public int shadowison;
    public Sprite empty;
    public Sprite ok;

    public int ismails;

    // Use this for initialization
    void Start()
    {
        // The saved level is applied only after findparts waits, not during Start.
        gameObject.SendMessage("findparts");
        // A missing key reads as 0, so ismails stays 0 and the speed label keeps its scene text.
        if (PlayerPrefs.GetInt("ismails") == 1)
        {
            ismails = 1;
            GameObject.Find("speedtext").GetComponent<Text>().text = "Speed unit:\nMph";
        }
    }

    public IEnumerator findparts()
    {
        // Every named object must be active in the scene by the time this wait ends, since
        // GameObject.Find only finds active objects.
        yield return new WaitForSeconds(1);
        // An absent key reads as 0, so a first run starts at Medium.
        shadowison = PlayerPrefs.GetInt("shadow");
        if (shadowison == 0)
        {
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nMedium";
            //Medium
            GameObject.Find("Directional Light").gameObject.GetComponent<Light>().shadows = LightShadows.None;
            // Medium and Low use the cheaper Discrete mode, and High and Ultra use
            // ContinuousDynamic.
            GameObject.Find("mopo").gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.Discrete;
            // Far clip grows with the level: 150 for Low and Medium, 300 for High, 400 for Ultra.
            GameObject.Find("Main Camera").GetComponent<Camera>().farClipPlane = 150;
         
            Camera.main.renderingPath = RenderingPath.Forward;
            GameObject.Find("taustakamera").GetComponent<Camera>().renderingPath = RenderingPath.Forward;
            // The light's first child is enabled only at Ultra, and every other level turns it
            // off.
            GameObject.Find("Directional Light").transform.GetChild(0).gameObject.SetActive(false);
        }
        if (shadowison == 1)
        {
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nHigh";
            //High
            GameObject.Find("Directional Light").gameObject.GetComponent<Light>().shadows = LightShadows.Hard;
            GameObject.Find("Directional Light").gameObject.GetComponent<Light>().shadowResolution = UnityEngine.Rendering.LightShadowResolution.Low;
            GameObject.Find("mopo").gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.ContinuousDynamic;
            GameObject.Find("Main Camera").GetComponent<Camera>().farClipPlane = 300;
            
            Camera.main.renderingPath = RenderingPath.Forward;
            GameObject.Find("taustakamera").GetComponent<Camera>().renderingPath = RenderingPath.Forward;
            GameObject.Find("Directional Light").transform.GetChild(0).gameObject.SetActive(false);
        }
        if (shadowison == 2)
        {
            //Low
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nLow";
            // Low alone uses VertexLit, and it sets no shadowResolution, so a switch from High
            // keeps the Low resolution High set.
            Camera.main.renderingPath = RenderingPath.VertexLit;
            GameObject.Find("taustakamera").GetComponent<Camera>().renderingPath = RenderingPath.VertexLit;
            GameObject.Find("Directional Light").gameObject.GetComponent<Light>().shadows = LightShadows.None;
            GameObject.Find("mopo").gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.Discrete;
            GameObject.Find("Main Camera").GetComponent<Camera>().farClipPlane = 150;
            GameObject.Find("Directional Light").transform.GetChild(0).gameObject.SetActive(false);
        }

        if (shadowison == 3)
        {
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nUltra";
            //Ultra NUTS
            GameObject.Find("Directional Light").gameObject.GetComponent<Light>().shadows = LightShadows.Soft;
            GameObject.Find("Directional Light").gameObject.GetComponent<Light>().shadowResolution = UnityEngine.Rendering.LightShadowResolution.High;
            GameObject.Find("mopo").gameObject.GetComponent<Rigidbody>().collisionDetectionMode = CollisionDetectionMode.ContinuousDynamic;
            GameObject.Find("Main Camera").GetComponent<Camera>().farClipPlane = 400;
            GameObject.Find("taustakamera").GetComponent<Camera>().renderingPath = RenderingPath.Forward;
            Camera.main.renderingPath = RenderingPath.Forward;
            GameObject.Find("Directional Light").transform.GetChild(0).gameObject.SetActive(true);
        }
            // This runs for any value, so a level outside 0–3 changes no scene setting but still
            // reaches BikeControl.
            GameObject.Find("mopo").GetComponent<BikeControl>().shadow = shadowison;


    }
    public void changespeed()
    {
        // Any nonzero value counts as mph here, so one toggle always lands on 0 or 1.
        if (ismails == 0)
        {
            ismails = 1;
           PlayerPrefs.SetInt("ismails", 1);
            GameObject.Find("speedtext").GetComponent<Text>().text = "Speed unit:\nMph";
        }
        else
        {
            ismails = 0;
            PlayerPrefs.SetInt("ismails", 0);
            GameObject.Find("speedtext").GetComponent<Text>().text = "Speed unit:\nKm/h";
        }

            // The camera gets the new flag right after it is saved.
            GameObject.Find("Main Camera").GetComponent<BikeCamera>().ismails=ismails;
    }

    public void change()
    {
        // The cycle runs 0→1→2→3→0, which is Medium, High, Low, Ultra. Any out-of-range value
        // falls to the else and resets to Medium.
        if (shadowison == 0)
        {
            shadowison = 1;
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nHigh";
        }
        else if (shadowison == 1)
        {
            shadowison = 2;
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nLow";
        }
        else if(shadowison == 2)
        {
            shadowison = 3;
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nUltra";
        }
        else
        {
            shadowison = 0;
            GameObject.Find("graphicstext").GetComponent<Text>().text = "Graphics:\nMedium";
        }
        PlayerPrefs.SetInt("shadow", shadowison);
        // The label changes at once, but rendering settings change only after findparts'
        // one-second wait.
        gameObject.SendMessage("findparts");
    }
}

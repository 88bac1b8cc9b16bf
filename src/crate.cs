/*
 * When crash is called, a brokenwood copy appears where the crate stood, sound1 plays soitapuu,
 * the saved coins total in PlayerPrefs grows by 100, bikespawn runs spawncratecoins and the crate
 * is destroyed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class crate : MonoBehaviour
{
    public GameObject brokenwood;
    public int coins;

    // Start is called before the first frame update
    void Start()
    {      
    }

    public void crash()
    {
        // The copy starts at the Canvas pose only to satisfy Instantiate, then is moved onto the
        // crate's position in the next step.
        var newObject = Instantiate(brokenwood, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
        newObject.transform.position = this.transform.position;

        GameObject.Find("sound1").GetComponent<sound1>().soitapuu();
        coins = PlayerPrefs.GetInt("coins");
        coins += 100;
        PlayerPrefs.SetInt("coins", coins);

        GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncratecoins();
        Destroy(this.gameObject);
    }
}

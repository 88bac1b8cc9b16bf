/*
 * Shows one of the first four children, picked at random, and counts mytime down on the
 * timeattacktext label. When it falls below 1, the Player's BikeAnimation kaatuunytt is called and
 * this object destroys itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class dailyevent : MonoBehaviour
{
    public float mytime = 30;
    public GameObject timetext;
    public int random;
    // Start is called before the first frame update
    void Start()
    {
        timetext = GameObject.Find("timeattacktext");
        // Integer Random.Range excludes its upper bound, so random is 0 to 3, one per child.
        random=Random.Range(0, 4);
        transform.GetChild(0).gameObject.SetActive(false);
        transform.GetChild(1).gameObject.SetActive(false);
        transform.GetChild(2).gameObject.SetActive(false);
        transform.GetChild(3).gameObject.SetActive(false);
        transform.GetChild(random).gameObject.SetActive(true);


    }

    public void kill()
    {
        Destroy(this.gameObject);
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        // This subtracts 0.02 per physics step; with Unity's default 0.02 s fixed timestep, the
        // starting 30 lasts about 29 s.
        mytime-=0.02f;

        timetext.GetComponent<Text>().text=mytime.ToString("#.#")+" S. time left";
        if (mytime < 1) {

            GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
            Destroy(this.gameObject);
        }
    }
}

/*
 * A reward button: clicking calls avaatriplan on the eventtracker object and destroys this object,
 * whatever number holds. killme destroys it without calling anything.
 */
using UnityEngine;
using UnityEngine.UI;
public class rewardd : MonoBehaviour {

    public int number;
    
	// Use this for initialization
	void Start () {
		
	}
	


    public void click()
    {
        if (number == 0)
        {
            GameObject.Find("eventtracker").GetComponent<eventtracker>().avaatriplan();
            Destroy(gameObject);
        }
        else
        {
            GameObject.Find("eventtracker").GetComponent<eventtracker>().avaatriplan();
            Destroy(gameObject);

        }

    }

    public void killme()
    {

        Destroy(gameObject);
    }

}

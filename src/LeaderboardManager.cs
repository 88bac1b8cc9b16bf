// Script: LeaderboardManager
using UnityEngine;
using UnityEngine.SocialPlatforms;

/// <summary>
/// Holds leaderboard identifiers set in the Inspector and signs the local user in to the platform's
/// social service before the shop opens.
/// </summary>
public class LeaderboardManager : MonoBehaviour
{
    public string leaderboardwheelie;
    public string leaderboardendo;
    public string leaderboardtotal;
    public string leaderboardtaillight;
    public string leaderboardlava;
    public string leaderboarddrift;
    public string leaderboardhyppy;
    public string leaderboarddriftmeter;
    public string leaderboardfly;
    public string leaderboardchallenge;
    public string leaderboardfastest;
    public string leaderboardtimeattack;
    public string leaderboardtimeattack2;
    public string leaderboardtimeattack3;
    public string leaderboardtimeattack4;
    public float enkka;
    public int enkka2;
    /// <summary>
    /// email and myname keep these initial values until an authentication succeeds.
    /// </summary>
    public string email = "ggg";
    public string myname = "wtf";
    public float enkka3;
    public int denied;

    void Start()
    {
    }

    /// <summary>
    /// Authentication is asynchronous: the lambda runs later, when the platform answers, not before
    /// this method returns.
    /// </summary>
    public void kirjaaennenostoo()
    {
        Social.localUser.Authenticate((success) =>
        {
            if (success)
            {
                Debug.Log("Authentication successful" + Social.localUser.userName + Social.localUser.id);
                // email joins the user name and the id with no separator. For example, name "A"
                // and id "7" give "A7".
                email = Social.localUser.userName + Social.localUser.id;
                myname = Social.localUser.userName;
                // Only on success does the object named "shopmenu" move to its parent's origin. On
                // failure only a log line is written and shopmenu stays where it is. If no object
                // of that name exists, Find returns null and this line throws inside the callback.
                GameObject.Find("shopmenu").GetComponent<Transform>().localPosition = new Vector3(0f, 0f, 0f);
            }
            else Debug.Log("Authentication failed");
        });
    }

    public void AuthenticateToGameCenter()
    {
    }

    public void addscoretolongesttail()
    {
    }

    public void addscoretofastest()
    {
    }

    public void addscoretotimeattack1()
    {
    }

    public void addscoretotimeattack2()
    {
    }

    public void addscoretotimeattack3()
    {
    }

    public void addscoretotimeattack4()
    {
    }

    public void addscoretodriftmeter()
    {
    }

    public void addscoretohyppy()
    {
    }

    public void addscoretodrift()
    {
    }

    public void addscoretolava()
    {
    }

    public void addscoretochallenge()
    {
    }

    public void addscoretofly()
    {
    }

    public void addscoretolongestwheelie()
    {
    }

    public void addscoretolongestendo()
    {
    }

    public void totalwheelies()
    {
    }

    public void ShowLeaderboard()
    {
    }
}

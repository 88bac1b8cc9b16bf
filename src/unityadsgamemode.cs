using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// The refill video for players who are not premium, on "unityads". When the video ends, the
/// game goes on as it does at once for premium players.
/// </summary>
public class unityadsgamemode : MonoBehaviour
{
	public int tonextlevel;

	/// <summary>After the video the ride restarts, as restart.restart2 does for premium players.</summary>
	public void playrefillvideo()
	{
		Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = result =>
		{
			Time.timeScale = 1;
			GameObject.Find("bikespawn").GetComponent<bikespawn>().restartmopo();
		} });
	}

	/// <summary>After the video the game goes back to the garage, as gamemenu.togaragee does for premium players.</summary>
	public void playrefillvideo2()
	{
		Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = result =>
		{
			Time.timeScale = 1;
			SceneManager.LoadScene(0);
		} });
	}
}

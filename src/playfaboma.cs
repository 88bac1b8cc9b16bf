/*
 * Syncs coins and a premium flag with PlayFab user data and runs three online leaderboards
 * ("Record1", "timeattack", "total"), using either the LeaderboardManager email or the stored
 * "myname" pref as a custom login ID with account creation on. Each public entry point logs in
 * first, and the success callback passed to the login picks the next step. That step is an upload
 * or download of user data, or a statistic upload, then a display-name update, then a leaderboard
 * fetch that fills the ranking rows. The leaderboard paths share the howmanys row counter, the
 * respawns scratch array and the "loading" tagged spinner objects, which are destroyed when a
 * fetch or a login fails or a fetch completes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine.UI;
public class playfaboma : MonoBehaviour {
	public int bought;
	public int stats;
	/// <summary>
	/// Scratch array reused for FindGameObjectsWithTag results, first spinners to destroy and then
	/// ranking rows to clear.
	/// </summary>
	public GameObject[] respawns;
	public GameObject loading;
	public GameObject ranking;
	/// <summary>
	/// Parent of the ranking rows: child i, through its own first child's Text, shows rank i+1.
	/// </summary>
	public GameObject rankingcontent;
	/// <summary>
	/// Value 1 makes the "total" board divide by 1.6 and label "Mi."; any other value shows "Km.".
	/// </summary>
	public int ismails;
	/// <summary>
	/// Hold the last values read from cloud data; lataarahat parses them, so a missing key leaves
	/// the previous string (initially "0") in place.
	/// </summary>
	public string coins = "0";
	public string noads = "0";
	public string email="0";
	public string password="0";

	/// <summary>
	/// Row index for filling rankingcontent; each fetch resets it to 0 before the request and the
	/// result callback increments it once per entry.
	/// </summary>
	public int howmanys=1;

	// Use this for initialization
	public void Start () {
		// Read only here, so a later change to the pref is not seen by the leaderboard callbacks
		// until Start runs again.
		ismails= PlayerPrefs.GetInt("ismails");

		bought = PlayerPrefs.GetInt("bought");
	}
	public void showrestorewindow(){
	}
	public void hiderestoree(){
	}
	/// <summary>
	/// Uses the LeaderboardManager email as the ID with no length check, and OnLoginSuccess then
	/// uploads coins and premium state.
	/// </summary>
	public void reggausfabiinjatallennus(){
		email = GameObject.Find ("rankingbutton").GetComponent<LeaderboardManager> ().email;
		PlayFab.PlayFabSettings.TitleId = "YOUR_TITLE_ID"; // Please change this value to your own titleId from PlayFab Game Manager

		var request = new LoginWithCustomIDRequest { CustomId = email, CreateAccount = true};
		PlayFabClientAPI.LoginWithCustomID(request, OnLoginSuccess, OnLoginFailure);
	}
	public void loginfabiinjalataus(){
		email = GameObject.Find ("rankingbutton").GetComponent<LeaderboardManager> ().email;
		// An email of three characters or fewer does nothing: no login, no callback.
		if (GameObject.Find ("rankingbutton").GetComponent<LeaderboardManager> ().email.Length > 3) {
			PlayFab.PlayFabSettings.TitleId = "YOUR_TITLE_ID"; // Please change this value to your own titleId from PlayFab Game Manager

			var request = new LoginWithCustomIDRequest { CustomId = email, CreateAccount = true};
			// OnLoginSuccess2 downloads the cloud data, overwrites local prefs and reloads the
			// scene.
			PlayFabClientAPI.LoginWithCustomID(request, OnLoginSuccess2, OnLoginFailure);
		}
	
	}
	public void loginfabiinjalatausldeader(){
		// Spinner placed under the Canvas and tagged "loading" so the leaderboard result callbacks
		// and FailureCallback can find and destroy it; SetParent with false keeps local values
		// before localPosition is set to (0,100,0).
		var respawnss= Instantiate(loading, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		respawnss.transform.SetParent(GameObject.Find ("Canvas").transform, false);
		respawnss.transform.localPosition= new Vector3(0,100,0);
		respawnss.gameObject.tag = "loading";

		// The stored player name is the custom ID, so the same name always maps to the same
		// PlayFab account; gotoleadernow only calls this when the key exists.
		email = PlayerPrefs.GetString ("myname");
		PlayFab.PlayFabSettings.TitleId = "YOUR_TITLE_ID"; // Please change this value to your own titleId from PlayFab Game Manager

		var request = new LoginWithCustomIDRequest { CustomId = email, CreateAccount = true};
		PlayFabClientAPI.LoginWithCustomID(request, OnLoginSuccess3, OnLoginFailure);
	}
	/// <summary>
	/// Same steps as the Record1 path, but OnLoginSuccess3a leads into the "timeattack" upload and
	/// fetch.
	/// </summary>
	public void loginfabiinjalatausldeader2(){
		var respawnss1= Instantiate(loading, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		respawnss1.transform.SetParent(GameObject.Find ("Canvas").transform, false);
		respawnss1.transform.localPosition= new Vector3(0,100,0);
		respawnss1.gameObject.tag="loading";
		email = PlayerPrefs.GetString ("myname");
		PlayFab.PlayFabSettings.TitleId = "YOUR_TITLE_ID"; // Please change this value to your own titleId from PlayFab Game Manager

		var request = new LoginWithCustomIDRequest { CustomId = email, CreateAccount = true};
		PlayFabClientAPI.LoginWithCustomID(request, OnLoginSuccess3a, OnLoginFailure);
	}
	/// <summary>
	/// Same steps again, leading through OnLoginSuccess3b into the "total" upload and fetch.
	/// </summary>
	public void loginfabiinjalatausldeader3(){
		var respawnss1= Instantiate(loading, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		respawnss1.transform.SetParent(GameObject.Find ("Canvas").transform, false);
		respawnss1.transform.localPosition= new Vector3(0,100,0);
		respawnss1.gameObject.tag="loading";
		email = PlayerPrefs.GetString ("myname");
		PlayFab.PlayFabSettings.TitleId = "YOUR_TITLE_ID"; // Please change this value to your own titleId from PlayFab Game Manager

		var request = new LoginWithCustomIDRequest { CustomId = email, CreateAccount = true};
		PlayFabClientAPI.LoginWithCustomID(request, OnLoginSuccess3b, OnLoginFailure);
	}
	/// <summary>
	/// Each login success callback only logs and starts its matching step.
	/// </summary>
	void OnLoginSuccess(LoginResult result)
	{
	
		Debug.Log("Congratulations, you made your first successful API call!");

		tallennarahat ();
	}
	void OnLoginSuccess2(LoginResult result)
	{

		Debug.Log("Congratulations, you made your first successful API call!");

		lataarahat ();
	}
	/// <summary>
	/// Shared by every login, so a failed login still removes any spinner through FailureCallback.
	/// </summary>
	void OnLoginFailure(PlayFabError error)
	{
		Debug.LogWarning("Something went wrong with your first API call.  :(");
		Debug.LogError("Here's some debug information:");
		FailureCallback(error);
	}
	void OnLoginSuccess3(LoginResult result)
	{

		Debug.Log("Congratulations, you made your first successful API call!");

		savetaleaderboard ();
	}
	void OnLoginSuccess3a(LoginResult result)
	{

		Debug.Log("Congratulations, you made your first successful API call!");

		savetaleaderboard2 ();
	}
	void OnLoginSuccess3b(LoginResult result)
	{

		Debug.Log("Congratulations, you made your first successful API call!");

		savetaleaderboard2b ();
	}
	public void savetaleaderboard(){
		// Uploads only when the record exceeds 1, rounded (12.6 becomes 13); otherwise it skips
		// straight to the fetch without renaming.
		if (PlayerPrefs.GetFloat ("dailyrecord") > 1) {
			PlayFabClientAPI.UpdatePlayerStatistics (new UpdatePlayerStatisticsRequest {Statistics = new List<StatisticUpdate> {
					new StatisticUpdate {StatisticName = "Record1", Value = (Mathf.RoundToInt(PlayerPrefs.GetFloat ("dailyrecord")))}}
			}, result => {Debug.Log ("User statistics updated");
paivitanimi ();
			}, error => {Debug.LogError (error.GenerateErrorReport ()); paivitanimi ();});
		} else {
			lataaleaderboard ();	
		}
	}
	public void savetaleaderboard2(){
		// The time is sent negated in milliseconds: 12.345 s becomes -12345. lataaleaderboard2
		// strips the sign again for display.
		if (PlayerPrefs.GetFloat ("besttime1") > 1) {
			PlayFabClientAPI.UpdatePlayerStatistics (new UpdatePlayerStatisticsRequest {Statistics = new List<StatisticUpdate> {
					new StatisticUpdate {StatisticName = "timeattack", Value = (-Mathf.RoundToInt(PlayerPrefs.GetFloat ("besttime1")*1000))}}
			}, result => {Debug.Log ("User statistics updated");
// Success and error both continue to paivitanimi2, so the board still opens when the upload fails.
paivitanimi2 ();
			}, error => {Debug.LogError (error.GenerateErrorReport ()); paivitanimi2 ();});
		} else {
			lataaleaderboard2 ();	
		}
	}
	public void savetaleaderboard2b(){
		// Sent as the rounded raw value; only the display side divides by 1.6 for miles.
		if (PlayerPrefs.GetFloat ("totalwheelies") > 1) {
			PlayFabClientAPI.UpdatePlayerStatistics (new UpdatePlayerStatisticsRequest {Statistics = new List<StatisticUpdate> {
					new StatisticUpdate {StatisticName = "total", Value = (Mathf.RoundToInt(PlayerPrefs.GetFloat ("totalwheelies")))}}
			}, result => {Debug.Log ("User statistics updated");
paivitanimi3 ();
			}, error => {Debug.LogError (error.GenerateErrorReport ()); paivitanimi3 ();});
		} else {
			lataaleaderboard3 ();	
		}
	}
	public void gotoleadernow(){
		// Without a saved name the name menu opens instead; savename then continues into the
		// Record1 path only, whichever board was asked for.
		if (PlayerPrefs.HasKey ("myname")) {
			loginfabiinjalatausldeader ();
		} else {
			opennamemenu();
		}
	}
	public void gotoleadernow3(){
		if (PlayerPrefs.HasKey ("myname")) {
			loginfabiinjalatausldeader2 ();
		} else {
			opennamemenu();
		}
	}

	public void gotoleadernow4(){
		if (PlayerPrefs.HasKey ("myname")) {
			loginfabiinjalatausldeader3 ();
		} else {
			opennamemenu();
		}
	}
	public void opennamemenu(){
		// The menu is shown by moving it to the local origin and hidden by moving it to
		// (99990,9990,0).
		GameObject.Find ("namemenu").GetComponent<Transform> ().localPosition = new Vector3 (0,0,0);
		// Suggests a default name: "Rider" plus an integer from 0 to 999998, since the integer
		// Range excludes its maximum.
		GameObject.Find ("InputFieldname").GetComponent<InputField> ().text = "Rider" + UnityEngine.Random.Range (0, 999999);
	}
	public void savename(){
		// Stores the input text unchanged as the name and login ID.
		PlayerPrefs.SetString ("myname",GameObject.Find ("InputFieldname").GetComponent<InputField> ().text);

		GameObject.Find ("namemenu").GetComponent<Transform> ().localPosition = new Vector3 (99990,9990,0);
		GameObject.Find ("nametext").GetComponent<Text>().text = PlayerPrefs.GetString("myname");
		loginfabiinjalatausldeader ();
	}
	public void savename2(){
		// Plays the button sound and stores the name, but starts no login or fetch.
		GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
		PlayerPrefs.SetString ("myname",GameObject.Find ("InputFieldname").GetComponent<InputField> ().text);

		GameObject.Find ("namemenu").GetComponent<Transform> ().localPosition = new Vector3 (99990,9990,0);
		GameObject.Find ("nametext").GetComponent<Text>().text = PlayerPrefs.GetString("myname");
	}
	public void paivitanimi(){
		// Sets the title display name, which leaderboard entries show as DisplayName; success and
		// error both go on to lataaleaderboard.
		var request = new UpdateUserTitleDisplayNameRequest();
		request.DisplayName = PlayerPrefs.GetString("myname");
		PlayFabClientAPI.UpdateUserTitleDisplayName(request, (result) =>  {lataaleaderboard();}, (error) =>  { Debug.Log("Got error setting user data Ancestor to Arthur"); Debug.Log(error.ErrorDetails); lataaleaderboard();}, null, null);

	

	}
	public void paivitanimi2(){
		var request = new UpdateUserTitleDisplayNameRequest();
		request.DisplayName = PlayerPrefs.GetString("myname");
		PlayFabClientAPI.UpdateUserTitleDisplayName(request, (result) =>  {lataaleaderboard2();}, (error) =>  { Debug.Log("Got error setting user data Ancestor to Arthur"); Debug.Log(error.ErrorDetails); lataaleaderboard2();}, null, null);



	}
	public void paivitanimi3(){
		var request = new UpdateUserTitleDisplayNameRequest();
		request.DisplayName = PlayerPrefs.GetString("myname");
		PlayFabClientAPI.UpdateUserTitleDisplayName(request, (result) =>  {lataaleaderboard3();}, (error) =>  { Debug.Log("Got error setting user data Ancestor to Arthur"); Debug.Log(error.ErrorDetails); lataaleaderboard3();}, null, null);



	}
	public void lataaleaderboard3(){
		// Reset before the request because the callback indexes rows from it.
		howmanys = 0;
		PlayFabClientAPI.GetLeaderboard (new GetLeaderboardRequest {
			StatisticName = "total",
			StartPosition = 0,
			MaxResultsCount = 100
		}, result => {
			Debug.Log ("Leaderboard version: " + result.Version);
			if (PlayerPrefs.GetFloat ("totalwheelies") > 1) {
				if(ismails==1){
					// Miles from the stored value: 80 / 1.6 = 50, shown as "50"; the "#" format
					// drops decimals.
					GameObject.Find ("mydailyscore").GetComponent<Text> ().text = "My total wheelies: " + (PlayerPrefs.GetFloat ("totalwheelies")/1.6f).ToString("#") + " Mi.";

				}else{
					GameObject.Find ("mydailyscore").GetComponent<Text> ().text = "My total wheelies: " + (PlayerPrefs.GetFloat ("totalwheelies")).ToString("#") + " Km.";

				}
				
			} else {
				GameObject.Find ("mydailyscore").GetComponent<Text> ().text = "";
			}
			// Spinners are removed only when the response arrives, so they stay up during the
			// request.
			respawns = GameObject.FindGameObjectsWithTag("loading");
			GameObject.Find("dailyrankingmenu").GetComponent<Transform>().localPosition = new Vector3(0,0,0);

			foreach (GameObject respawn in respawns)
			{
				Destroy(respawn.gameObject);
			}
			// Every tagged row is blanked first, so a shorter result than last time leaves no
			// stale rows.
			respawns = GameObject.FindGameObjectsWithTag("dailytag");
			foreach (GameObject respawn in respawns)
			{
				respawn.transform.GetChild (0).GetComponent<Text> ().text = "";
			}
			// Up to 100 entries, each written to child howmanys; rankingcontent needs at least as
			// many child rows as entries returned.
			foreach (var item in result.Leaderboard) {
				Debug.Log(howmanys+". "+item.DisplayName+" "+item.StatValue+"M.");
				if(ismails==1){
					// Float division with default formatting keeps decimals: 25 / 1.6 gives
					// "15.625 Mi.".
					rankingcontent.transform.GetChild (howmanys).GetChild (0).GetComponent<Text> ().text =(howmanys+1)+". "+item.DisplayName+" "+(item.StatValue/1.6f).ToString()+" Mi.";

				}else{
					rankingcontent.transform.GetChild (howmanys).GetChild (0).GetComponent<Text> ().text =(howmanys+1)+". "+item.DisplayName+" "+(item.StatValue).ToString()+" Km.";

				}
				howmanys=howmanys+1;
			}
		}, FailureCallback);
	}
	public void lataaleaderboard2(){
		howmanys = 0;
		PlayFabClientAPI.GetLeaderboard (new GetLeaderboardRequest {
			StatisticName = "timeattack",
			StartPosition = 0,
			MaxResultsCount = 100
		}, result => {
			Debug.Log ("Leaderboard version: " + result.Version);
			if (PlayerPrefs.GetFloat ("besttime1") > 1) {
				// Shows the stored float seconds as is, without rounding.
				GameObject.Find ("mydailyscore").GetComponent<Text> ().text = "My time: " + PlayerPrefs.GetFloat ("besttime1") + " S.";
			} else {
				GameObject.Find ("mydailyscore").GetComponent<Text> ().text = "";
			}
			respawns = GameObject.FindGameObjectsWithTag("loading");

			GameObject.Find("dailyrankingmenu").GetComponent<Transform>().localPosition = new Vector3(0,0,0);

			foreach (GameObject respawn in respawns)
			{
				Destroy(respawn.gameObject);
			}
			respawns = GameObject.FindGameObjectsWithTag("dailytag");
			foreach (GameObject respawn in respawns)
			{
				respawn.transform.GetChild (0).GetComponent<Text> ().text = "";
			}
			foreach (var item in result.Leaderboard) {
				Debug.Log(howmanys+". "+item.DisplayName+" "+item.StatValue+"S.");
				// Rebuilds seconds from negated milliseconds: -12345 becomes "12345" and, having
				// over four digits, gets a comma before the last three, giving "12,345 S."; -9876
				// takes the other branch and becomes "9,876 S.".
				if(item.StatValue.ToString().Replace("-","").Length>4){
				rankingcontent.transform.GetChild (howmanys).GetChild (0).GetComponent<Text> ().text =(howmanys+1)+". "+item.DisplayName+" "+item.StatValue.ToString().Replace("-","").Insert(item.StatValue.ToString().Replace("-","").Length-3,",")+" S.";
				}else{
					rankingcontent.transform.GetChild (howmanys).GetChild (0).GetComponent<Text> ().text =(howmanys+1)+". "+item.DisplayName+" "+item.StatValue.ToString().Replace("-","").Insert(1,",")+" S.";

				}
				howmanys=howmanys+1;
			}
		}, FailureCallback);
	}
	public void lataaleaderboard(){
	howmanys = 0;
		PlayFabClientAPI.GetLeaderboard (new GetLeaderboardRequest {
			StatisticName = "Record1",
			StartPosition = 0,
			MaxResultsCount = 100
		}, result => {
			Debug.Log ("Leaderboard version: " + result.Version);
			if (PlayerPrefs.GetFloat ("dailyrecord") > 1) {
				// The "#" format rounds to a whole number: 153.7 shows "154 M.".
				GameObject.Find ("mydailyscore").GetComponent<Text> ().text = "My daily wheelie: " + PlayerPrefs.GetFloat ("dailyrecord").ToString("#") + " M.";
			} else {
				GameObject.Find ("mydailyscore").GetComponent<Text> ().text = "";
			}

			respawns = GameObject.FindGameObjectsWithTag("loading");

			foreach (GameObject respawn in respawns)
			{
				Destroy(respawn.gameObject);
			}
			respawns = GameObject.FindGameObjectsWithTag("dailytag");
			foreach (GameObject respawn in respawns)
			{
				respawn.transform.GetChild (0).GetComponent<Text> ().text = "";
			}
			foreach (var item in result.Leaderboard) {
				Debug.Log(howmanys+". "+item.DisplayName+" "+item.StatValue+"M.");
				rankingcontent.transform.GetChild (howmanys).GetChild (0).GetComponent<Text> ().text =(howmanys+1)+". "+item.DisplayName+" "+item.StatValue+" M.";
			howmanys=howmanys+1;
			}
		}, FailureCallback);
		// Unlike the other two boards, this one moves the menu into view straight after sending
		// the request, not in the result callback.
		GameObject.Find("dailyrankingmenu").GetComponent<Transform>().localPosition = new Vector3(0,0,0);
	}

	/// <summary>
	/// Used for login and leaderboard failures: logs the report and destroys every "loading"
	/// object.
	/// </summary>
	private void FailureCallback (PlayFabError obj)
	{
		Debug.LogError (obj.GenerateErrorReport ());
		foreach (GameObject respawn in GameObject.FindGameObjectsWithTag("loading"))
		{
			Destroy(respawn.gameObject);
		}
	}

	public void tallennarahat(){
		// Uploads the "coins" pref and the "ispremium" pref, the latter under the key "noads";
		// lataarahat reads both back under those keys.
		var request = new UpdateUserDataRequest
		{
			Data = new Dictionary<string, string>
			{
				{"coins", PlayerPrefs.GetInt("coins").ToString()},
				{"noads", PlayerPrefs.GetInt("ispremium").ToString()}
			}
		};

		// Both outcomes are only logged; nothing local changes.
		PlayFabClientAPI.UpdateUserData(request, (result) => { Debug.Log("Successfully updated user data");}, (error) => { Debug.Log("Got error setting user data Ancestor to Arthur"); Debug.Log(error.ErrorDetails);});

	}
	public void lataarahat(){
		PlayFab.ClientModels.GetUserDataRequest request = new PlayFab.ClientModels.GetUserDataRequest()
		{
			PlayFabId = string.Empty,
			Keys = null
		};
		PlayFab.PlayFabClientAPI.GetUserData(request, (result) => {
			Debug.Log("Got user data:");
			// With no cloud data, local prefs stay untouched and the scene is not reloaded.
			if ((null == result.Data) || (0 == result.Data.Count))
			{
				Debug.Log("No user data available");
			}
			else
			{
				foreach (var item in result.Data)
				{
					Debug.Log("    " + item.Key + " == " + item.Value.Value);
					if(item.Key=="coins"){
						coins=item.Value.Value;
					}
					if(item.Key=="noads"){
						noads=item.Value.Value;
					}
					

				}
				// A non-numeric stored value makes int.Parse throw, which skips every write below
				// and the reload.
				PlayerPrefs.SetInt ("coins",int.Parse(coins));
				PlayerPrefs.SetInt ("ispremium",int.Parse(noads));
				// After a restore, all 26 unlock flags (unlocked1 to 17 and unlockedmaa1 to 9) are
				// set to 0.
				PlayerPrefs.SetInt ("unlocked1",0);
				PlayerPrefs.SetInt ("unlocked2",0);
				PlayerPrefs.SetInt ("unlocked3",0);
				PlayerPrefs.SetInt ("unlocked4",0);
				PlayerPrefs.SetInt ("unlocked5",0);
				PlayerPrefs.SetInt ("unlocked6",0);
				PlayerPrefs.SetInt ("unlocked7",0);
				PlayerPrefs.SetInt ("unlocked8",0);
				PlayerPrefs.SetInt ("unlocked9",0);
				PlayerPrefs.SetInt ("unlocked10",0);
				PlayerPrefs.SetInt ("unlocked11",0);
				PlayerPrefs.SetInt ("unlocked12",0);
				PlayerPrefs.SetInt ("unlocked13",0);
				PlayerPrefs.SetInt ("unlocked14",0);
				PlayerPrefs.SetInt ("unlocked15",0);
				PlayerPrefs.SetInt ("unlocked16",0);
				PlayerPrefs.SetInt ("unlocked17",0);
				PlayerPrefs.SetInt ("unlockedmaa1",0);
				PlayerPrefs.SetInt ("unlockedmaa2",0);
				PlayerPrefs.SetInt ("unlockedmaa3",0);
				PlayerPrefs.SetInt ("unlockedmaa4",0);
				PlayerPrefs.SetInt ("unlockedmaa5",0);
				PlayerPrefs.SetInt ("unlockedmaa6",0);
				PlayerPrefs.SetInt ("unlockedmaa7",0);
				PlayerPrefs.SetInt ("unlockedmaa8",0);
				PlayerPrefs.SetInt ("unlockedmaa9",0);
				// Reloads the first scene in the build list once the restored prefs are written.
				Application.LoadLevel(0);
			}
		}, (error) => {
			// Failure is only logged; no spinner is involved on this path.
			Debug.Log("Got error retrieving user data:");
			Debug.Log(error.ErrorMessage);
		});

	}
}

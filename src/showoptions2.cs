/*
 * Opens and closes menu panels, and starts or pauses play, for the button that carries this
 * component; the public shownumber picks which action a call performs. showopti and hideoptions
 * each branch on that same number, so one configured button opens a screen and another with the
 * same number closes it. Panels are shown by moving their Transform to the origin or to an anchor
 * object's local position, and hidden by moving them to a far offset such as x 9990 or 99990, so
 * they stay active throughout. Every object is looked up by name with GameObject.Find on each
 * call, and the branches read and write shared PlayerPrefs keys, Time.timeScale and the bike's
 * BikeControl state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Holds no state between calls apart from the public fields below; what a click does depends
/// entirely on shownumber as set on this instance.
/// </summary>
public class showoptions2 : MonoBehaviour {
	/// <summary>
	/// Parent of the level buttons; branch 100 reads its first 100 children, so it must have at
	/// least that many or GetChild throws.
	/// </summary>
	public GameObject contentlevels;
	/// <summary>
	/// Parent of the achievement entries; branch 14 calls check on its first 50 children, so it
	/// needs at least 50.
	/// </summary>
	public GameObject contentachi;
	/// <summary>
	/// Read only by hideoptions branch 11: when it is 1, closing the pause menu does nothing, so
	/// the game stays frozen with timeScale 0.
	/// </summary>
	public int ischangedd;
	/// <summary>
	/// Filled by branch 11 with every object tagged coinprefab just before they are destroyed; not
	/// read anywhere else here.
	/// </summary>
	public GameObject[] respawns;
	/// <summary>
	/// Selects the branch in both showopti and hideoptions; the initializer 1 applies only when the
	/// serialized value is not overridden on the instance.
	/// </summary>
	public int shownumber=1;
	void Start () {
		// The try block lets the scene run without a restoremenuopen object: GameObject.Find
		// returns null for a missing or inactive object, and the resulting exception is swallowed.
		try
		{
			GameObject.Find("restoremenuopen").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
		}
		catch{}
	}
	/// <summary>
	/// Runs the show action for the current shownumber; a value with no branch does nothing.
	/// Outside the try blocks, a missing or inactive object named in a branch makes Find return
	/// null, so the branch throws and stops partway.
	/// </summary>
	public void showopti(){
		if(shownumber==1){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			// Reload parts, then recalculate powers, then store stats at the end of the branch;
			// tallennastatsit runs after calculatepowers, so it works from the recalculated
			// values.
			GameObject.Find("savepartsbutton").SendMessage("loadpartss");
			GameObject.Find("mopo33").GetComponent<rendertiedot>().calculatepowers();
			// Copies the bike index held by the renderplace rendercamera into the mopo key, the
			// same write made before each scene load below.
			PlayerPrefs.SetInt("mopo",GameObject.Find("renderplace").GetComponent<rendercamera>().mopo);
			GameObject.Find("levelwindow").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			// The camera pivot sits at x 0.13 in this branch and after every hide, and moves to x
			// -1 while the parts, paint, driver or upgrade menus are open.
			GameObject.Find("camerapivot").transform.position =new Vector3(0.13f, -4.8f, 40.31f);
			GameObject.Find("mopo33").GetComponent<rendertiedot>().tallennastatsit();
		}else if(shownumber==2){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			// Menus are placed by copying the local position of an anchor object, so moving
			// menuparent or mopoinfopaikka in the scene moves where these panels appear.
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =GameObject.Find("menuparent").GetComponent<Transform>().localPosition ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("drivermenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("mopoinfomenu").GetComponent<Transform>().localPosition =GameObject.Find("mopoinfopaikka").GetComponent<Transform>().localPosition ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("camerapivot").transform.position =new Vector3(-1, -4.8f, 40.31f);
		}else if(shownumber==3){
			// Only branches 3 and 33 set this field of view; the other branches leave whatever
			// value is already on the camera.
			GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView=71.4f;
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =GameObject.Find("menuparent2").GetComponent<Transform>().localPosition ;
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("drivermenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("mopoinfomenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			// The key is built from the bike index, for example mopo 3 reads paintmopo3; GetInt
			// gives 0 for a missing key, so a bike with no stored entry also matches.
			if(PlayerPrefs.GetInt("paintmopo"+GameObject.Find("mopo33").GetComponent<rendertiedot>().mopo)==0){
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(true);	
			}
			GameObject.Find("camerapivot").transform.position =new Vector3(-1, -4.8f, 40.31f);
		}else if(shownumber==33){
			GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView=71.4f;
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("drivermenu").GetComponent<Transform>().localPosition =GameObject.Find("menuparent2").GetComponent<Transform>().localPosition ;
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("mopoinfomenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			// The driver model under driverplace is switched on for this menu and switched off
			// again by branch 4 and by hideoptions branch 33.
			GameObject.Find("driverplace").transform.GetChild(0).gameObject.SetActive(true);	
			GameObject.Find("savehelmetbutton").GetComponent<savehelmet>().loadhelmet();
			// Same key test as the paint branch, but here a match turns the camera's first child
			// off instead of on.
			if(PlayerPrefs.GetInt("paintmopo"+GameObject.Find("mopo33").GetComponent<rendertiedot>().mopo)==0){
				GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);	
			}
			GameObject.Find("camerapivot").transform.position =new Vector3(-1, -4.8f, 40.31f);
		}else if(shownumber==4){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =GameObject.Find("menuparent").GetComponent<Transform>().localPosition  ;
			// The upgrades menu is shown with the mopoinfomenu panel beside it, while the driver
			// model is hidden so only the bike appears.
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("drivermenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("mopoinfomenu").GetComponent<Transform>().localPosition =GameObject.Find("mopoinfopaikka").GetComponent<Transform>().localPosition ;
			GameObject.Find("driverplace").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("camerapivot").transform.position =new Vector3(-1, -4.8f, 40.31f);
		}else if(shownumber==5){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			// GetInt returns 0 when the key is absent, so a player with no drift record sees 0.
			GameObject.Find("driftingrecord").GetComponent<Text>().text = "Drifting record: "+PlayerPrefs.GetInt("driftmeter")+"M.";
			// The "#" format rounds to a whole number and prints no digits for zero, so a zero
			// record shows as "Wheelie record: M.".
			GameObject.Find("wheelie record").GetComponent<Text>().text = "Wheelie record: "+PlayerPrefs.GetFloat("myrecord").ToString("#") +"M.";
			GameObject.Find("endo record").GetComponent<Text>().text = "Endo record: "+PlayerPrefs.GetFloat("myrecord2").ToString("#") +"M.";
			// Any nonzero ismails value switches both figures to miles by dividing by 1.6; for
			// example 16 km total becomes 10 Mi and 160 km/h becomes 100 Mph.
			if(PlayerPrefs.GetInt("ismails")==0){
				GameObject.Find("max wheeliespeed").GetComponent<Text>().text =  "Max wheelie speed: "+PlayerPrefs.GetInt("fastest").ToString("#") + "Km/h";
				GameObject.Find("total wheelie").GetComponent<Text>().text =  "Total wheelies: "+PlayerPrefs.GetFloat("totalwheelies").ToString("#") +"KM.";
			}else{
				GameObject.Find("total wheelie").GetComponent<Text>().text =  "Total wheelies: "+(PlayerPrefs.GetFloat("totalwheelies")/1.6f).ToString("#") +"Mi.";
				GameObject.Find("max wheeliespeed").GetComponent<Text>().text =  "Max wheelie speed: "+(PlayerPrefs.GetInt("fastest")/1.6f).ToString("#") + "Mph";
			}
			// The best mile is shown only when strictly between 0 and 90 seconds, with up to two
			// decimals; for example 12.5 prints "12.5 S.", while 0 or 95 prints a dash.
			if(PlayerPrefs.GetFloat("besttime1")>0&&PlayerPrefs.GetFloat("besttime1")<90){
				GameObject.Find("time record3").GetComponent<Text>().text = "Best mile: "+PlayerPrefs.GetFloat("besttime1").ToString("#.##") +" S.";
			}else{
				GameObject.Find("time record3").GetComponent<Text>().text = "Best  mile: -" ;
			}
			// HasKey separates a survival time that was never stored from one stored as 0, so only
			// the first case shows a dash.
			if(PlayerPrefs.HasKey("survival")){
				GameObject.Find("time record4").GetComponent<Text>().text = "Survival Record: "+PlayerPrefs.GetFloat("survival").ToString("#") +" S.";
			}else{
				GameObject.Find("time record4").GetComponent<Text>().text = "Survival Record: -" ;
			}
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("mystatswindow").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("myachwindow").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
		}else if(shownumber==6){
			// Branches 6, 66 and 666 differ only in which playfaboma method they call and whether
			// myachwindow goes to x 99990 or 9990; each first activates the ranking menu's first
			// child.
			GameObject.Find("dailyrankingmenu").transform.GetChild(0).gameObject.SetActive(true);	
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("playfab").GetComponent<playfaboma>().gotoleadernow();
			GameObject.Find("mystatswindow").GetComponent<Transform>().localPosition =new Vector3(99990, 0, 0) ;
			GameObject.Find("myachwindow").GetComponent<Transform>().localPosition =new Vector3(99990, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==600){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			// Unlike branch 6, this moves the ranking menu itself to the origin and makes no
			// playfaboma call.
			GameObject.Find("dailyrankingmenu").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
			GameObject.Find("myachwindow").GetComponent<Transform>().localPosition =new Vector3(99990, 0, 0) ;
			GameObject.Find("mystatswindow").GetComponent<Transform>().localPosition =new Vector3(99990, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==66){
			GameObject.Find("dailyrankingmenu").transform.GetChild(0).gameObject.SetActive(true);	
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("playfab").GetComponent<playfaboma>().gotoleadernow3();
			GameObject.Find("mystatswindow").GetComponent<Transform>().localPosition =new Vector3(99990, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("myachwindow").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==666){
			GameObject.Find("dailyrankingmenu").transform.GetChild(0).gameObject.SetActive(true);	
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("playfab").GetComponent<playfaboma>().gotoleadernow4();
			GameObject.Find("mystatswindow").GetComponent<Transform>().localPosition =new Vector3(99990, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("myachwindow").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==7){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("shopmenu").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==8){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("namemenu").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==9){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			// Branches 9, 12 and 13 differ in what they store before loading: maa is 0 here, 999
			// in branch 12, and branch 13 also sets dailyevent to 1.
			PlayerPrefs.SetInt("maa",0);
			// timeScale is global and carries into the next scene, so it is reset to 1 here in
			// case the pause branch left it at 0.
			Time.timeScale=1;
			GameObject.Find("bikespawn").GetComponent<bikespawn>().makeloading();
			PlayerPrefs.SetInt("mopo",GameObject.Find("renderplace").GetComponent<rendercamera>().mopo);
			// Scene build index 1. LoadScene finishes the load at the end of the frame, so the
			// following Find still runs against objects of the current scene.
			SceneManager.LoadScene(1);
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==100){
			GameObject.Find("levelmenu").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			
			// Labels buttons 1 to 100: for n = 1, child 0 shows "1", gets challengenumber 0 and is
			// unlocked by maaunlocked1. Buttons are only ever made interactable here, never
			// disabled, so earlier states stay as they are.
			for(int n=1;n<101;n++){
				contentlevels.transform.GetChild(n-1).transform.GetChild(1).GetComponent<Text>().text=n.ToString();
				contentlevels.transform.GetChild(n-1).GetComponent<startchallenge>().challengenumber=n-1;
				if(PlayerPrefs.GetInt("maaunlocked"+n)==1){
					contentlevels.transform.GetChild(n-1).GetComponent<Button>().interactable=true;
				}
			}
			GameObject.Find("levelmenu").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
		}else if(shownumber==11){
			// Pauses play: the game menu is shown, sounds are muted, coins are removed and the
			// bike is frozen. hideoptions branch 11 undoes these steps when ischangedd is not 1.
			GameObject.Find("gamemenu").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
			// Each try block lets the pause continue when sound4 or policecar is missing; the two
			// are separate so one missing object does not skip the other.
			try{
				GameObject.Find("sound4").GetComponent<AudioSource>().volume=0;
				GameObject.Find("sound4").GetComponent<turbosound>().ready=0;
			}catch{}
			try{
				GameObject.Find("policecar").GetComponent<AudioSource>().volume=0;
			}catch{}
			
			respawns = GameObject.FindGameObjectsWithTag("coinprefab");
			foreach (GameObject respawn in respawns) {
				Destroy(respawn.gameObject);
			}
			// The Wheelie value is saved in wheelieoli before the bike is stopped, and hideoptions
			// branch 11 writes it back on resume.
			GameObject.Find("mopo").GetComponent<BikeControl>().wheelieoli=GameObject.Find("mopo").GetComponent<BikeControl>().Wheelie;
			GameObject.Find("mopo").GetComponent<BikeControl>().ready=0;
			
			GameObject.Find("mopo").GetComponent<BikeControl>().olipaussil=1;
			GameObject.Find("mopo").GetComponent<BikeControl>().accelFwd=0;
			GameObject.Find("mopo").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("mopo").GetComponent<BikeControl>().enabled =false;
			// isKinematic takes this component's own enabled flag rather than a literal.
			GameObject.Find("mopo").GetComponent<Rigidbody>().isKinematic=this.enabled;
			GameObject.Find("sound1").GetComponent<AudioSource>().volume =0;
			// With timeScale 0, time-scaled updates and physics stop until hideoptions branch 11
			// sets it back to 1.
			Time.timeScale=0;
		}else if(shownumber==12){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			PlayerPrefs.SetInt("maa",999);
			Time.timeScale=1;
			GameObject.Find("bikespawn").GetComponent<bikespawn>().makeloading();
			PlayerPrefs.SetInt("mopo",GameObject.Find("renderplace").GetComponent<rendercamera>().mopo);
			SceneManager.LoadScene(1);
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==13){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			PlayerPrefs.SetInt("maa",0);
			PlayerPrefs.SetInt("dailyevent",1);
			Time.timeScale=1;
			GameObject.Find("bikespawn").GetComponent<bikespawn>().makeloading();
			PlayerPrefs.SetInt("mopo",GameObject.Find("renderplace").GetComponent<rendercamera>().mopo);
			SceneManager.LoadScene(1);
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==14){
			// The achievements view's first child is activated before the check calls below, and
			// hideoptions branch 14 deactivates it again.
			GameObject.Find("Viewportachi").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("mystatswindow").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
			GameObject.Find("myachwindow").GetComponent<Transform>().localPosition =new Vector3(0, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			// Each of the first 50 achievement entries runs its own check.
			for(int g=0;g<50;g++){
				contentachi.transform.GetChild(g).GetComponent<achi>().check();
			}
		}
	}
	/// <summary>
	/// Runs the close action for the current shownumber; it handles 1, 2, 3, 33, 4, 5, 6, 7, 8, 10,
	/// 11, 12, 14 and 15, and does nothing for any other value.
	/// </summary>
	public void hideoptions(){
		if(shownumber==1){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
		}else if(shownumber==2){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			// Closing the parts menu clears prizes and then reloads parts and recalculates powers,
			// in the same order branch 1 of showopti uses.
			GameObject.Find("savepartsbutton").GetComponent<saveparts>().clearprizes();
			GameObject.Find("savepartsbutton").SendMessage("loadpartss");
			GameObject.Find("mopo33").GetComponent<rendertiedot>().calculatepowers();
			GameObject.Find("camerapivot").transform.position =new Vector3(0.13f, -4.8f, 40.31f);
		}else if(shownumber==3){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("camerapivot").transform.position =new Vector3(0.13f, -4.8f, 40.31f);
		}else if(shownumber==33){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("drivermenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("Main Camera").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("camerapivot").transform.position =new Vector3(0.13f, -4.8f, 40.31f);
			GameObject.Find("driverplace").transform.GetChild(0).gameObject.SetActive(false);
		}else if(shownumber==4){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("upgradeskehys").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
			GameObject.Find("camerapivot").transform.position =new Vector3(0.13f, -4.8f, 40.31f);
		}else if(shownumber==5){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("mystatswindow").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
		}else if(shownumber==6){
			GameObject.Find("dailyrankingmenu").transform.GetChild(0).gameObject.SetActive(false);	
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("dailyrankingmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 0, 0) ;
			GameObject.Find("paintmenu").GetComponent<Transform>().localPosition =new Vector3(99990, 150, 0) ;
			GameObject.Find("partsmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 150, 0) ;
		}else if(shownumber==7){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("shopmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
		}else if(shownumber==8){
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("namemenu").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
		}else if(shownumber==10){
			GameObject.Find("levelmenu").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("sound1").GetComponent<sound1>().soitabuttonpush();
			GameObject.Find("levelmenu").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
		}else if(shownumber==11){
			// When ischangedd is 1, this branch leaves the pause menu on screen and timeScale at
			// 0.
			if(ischangedd==1){
				
			}else{
				GameObject.Find("gamemenu").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
				try{
					// Restores the turbo sound to volume 0.2 and marks it ready; the try block
					// covers a scene without sound4.
					GameObject.Find("sound4").GetComponent<AudioSource>().volume=0.2f;
					GameObject.Find("sound4").GetComponent<turbosound>().ready=1;
				}catch{}
				// The bike is re-enabled, made non-kinematic and shown before its saved Wheelie
				// value is restored and time resumes.
				GameObject.Find("mopo").GetComponent<BikeControl>().enabled =true;
				GameObject.Find("mopo").GetComponent<Rigidbody>().isKinematic=false;
				GameObject.Find("mopo").transform.GetChild(0).gameObject.SetActive(true);
				GameObject.Find("mopo").GetComponent<BikeControl>().ready=1;
				GameObject.Find("mopo").GetComponent<BikeControl>().Wheelie=GameObject.Find("mopo").GetComponent<BikeControl>().wheelieoli;
				GameObject.Find("sound1").GetComponent<AudioSource>().volume =1;
				Time.timeScale=1;
			}
		}else if(shownumber==12){
			try{
				// Destroys the object this component's parent belongs to, including this
				// component; the catch covers a component with no parent, where transform.parent
				// is null.
				Destroy(this.transform.parent.gameObject);		
			}catch{}
		}else if(shownumber==15){
			// The level window is hidden with a y offset instead of the x offsets used for the
			// other panels.
			GameObject.Find("levelwindow").GetComponent<Transform>().localPosition =new Vector3(0, 9990, 0) ;
		}else if(shownumber==14){
			GameObject.Find("myachwindow").GetComponent<Transform>().localPosition =new Vector3(9990, 0, 0) ;
			GameObject.Find("Viewportachi").transform.GetChild(0).gameObject.SetActive(false);
		}
	}
}

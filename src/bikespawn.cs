/*
 * Builds the play scene from saved preferences: a random sky, the map for the mode code "maa", the
 * bike prefab chosen by "mopo" spawned at "spawnplace" and renamed "mopo", then paint, stickers,
 * part variants and colours from per-bike PlayerPrefs keys. Start does this once, and restartmopo
 * redoes it in place, destroying the previous run's named objects and deferring parts and a second
 * paint pass to the coroutines changeparts3 and tarratmyohas, started via SendMessage. Lookups are
 * by object name, so those names must stay unique and active. Other methods place pop-up texts on
 * the Canvas, set new-player names and toggle garage preview parts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.Networking;

/// <summary>
/// The component sends tarratmyohas, laavat and changeparts3 to its own GameObject with
/// SendMessage. Those names must therefore not also exist on another component of the same object,
/// or that component would be called too.
/// </summary>
public class bikespawn : MonoBehaviour
{

	/// <summary>
	/// Bike index. Start reads it from the "mopo" preference, and restartmopo reuses it as is. It
	/// is the prefix or suffix of every per-bike key, for example "paintmopo3", "stickermopo3",
	/// "3rim" and "3bodycolor1". The spawn tables only handle 0 to 13.
	/// </summary>
	public int moponumero;

	/// <summary>
	/// Prefab that makeloading places at the centre of the Canvas.
	/// </summary>
	public GameObject loadingicon;

	/// <summary>
	/// Shared part materials that colorize tints from the saved per-bike colours. Renderers that
	/// reference these assets change colour together.
	/// </summary>
	public Material bodymaterial;
	public Material chassismaterial;
	public Material vanne1material;
	public Material vanne2material;
	public Material seatmaterial;

	/// <summary>
	/// Material written onto every renderer tagged "lava" in challenge levels, both right after the
	/// level is built and in the two later passes of laavat.
	/// </summary>
	public Material lavatexture;

	/// <summary>
	/// Cached colour channels, written only by colorize in this class. Within each group of three,
	/// the order is red, blue, green, not red, green, blue.
	/// </summary>
	public float storedchassis1;
	public float storedchassis2;
	public float storedchassis3;

	public float storedrim11;
	public float storedrim12;
	public float storedrim13;

	public float storedrim21;
	public float storedrim22;
	public float storedrim23;

	public float storedbody1;
	public float storedbody2;
	public float storedbody3;

	public float storedseat1;
	public float storedseat2;
	public float storedseat3;
	public GameObject townobjektit1;

	/// <summary>
	/// Prefab instantiated once by Start when the "dailyevent" preference is 1.
	/// </summary>
	public GameObject dailyevent;
	/// <summary>
	/// Scratch value used by spawncoinswheelie2 to read, increment and write back the "bowlings"
	/// count.
	/// </summary>
	public int paidpart;

	/// <summary>
	/// Prefab that newplayer2 places at the centre of the Canvas.
	/// </summary>
	public GameObject newplayerhelper;
	public GameObject newplayerhelpergarage;

	/// <summary>
	/// Prefab for the drag mode ghost. Start creates one copy named "ghostii", and restartmopo does
	/// not recreate it.
	/// </summary>
	public GameObject ghost;
	/// <summary>
	/// Set to 1 by Start when the daily event is active, and never cleared in this class. While it
	/// is non-zero, spawncoinswheelie2 pays 1000 instead of 200.
	/// </summary>
	public int ollaankodailys;

	/// <summary>
	/// Tachometer sprite set for bikes 0, 1, 2 and 7.
	/// </summary>
	public Sprite mittarihidas;

	/// <summary>
	/// Tachometer sprite set only for bike 9.
	/// </summary>
	public Sprite mittarihidas2;

	/// <summary>
	/// Amount shown by several pop-ups (spawncoins, spawnstuntcoins, spawnstuntcoins5,
	/// spawncoinspoltto). spawncoinswheelie2 overwrites it with the saved total plus its payout.
	/// </summary>
	public float coins;

	/// <summary>
	/// Pop-up prefab. Every caller here reads its Text component, and some also set fields on its
	/// coinprefab component, so the prefab needs both.
	/// </summary>
	public GameObject coinprefab;

	/// <summary>
	/// Prefab instantiated in drag mode (3007) and renamed "endlesslaskuri". restartmopo destroys
	/// the old copy by that name before creating another.
	/// </summary>
	public GameObject endlessghost;
	public GameObject endlesghostii;
	/// <summary>
	/// Last sky choice from vaihagraffa, 0 to 3.
	/// </summary>
	public int randomsky;
	/// <summary>
	/// Mode code read from the "maa" preference by both Start and restartmopo. It selects which
	/// map, track or level objects are built.
	/// </summary>
	public int maa;
	/// <summary>
	/// Lap time in seconds shown by spawncoinslap. It is rounded to a whole number there.
	/// </summary>
	public float laptime;
	public int[] targettimes = new int[300];
	public Mesh hienovanne;
	/// <summary>
	/// Scratch array reused by every tag search in this class. Each search replaces its contents,
	/// so it never carries objects from one search to the next.
	/// </summary>
	public GameObject[] respawns;
	public int colornumber;

	/// <summary>
	/// Scratch values for saved part choices. changeparts, changeparts3 and changepartsmenu reuse
	/// parts1 for several keys in turn.
	/// </summary>
	public int parts1;
	public int parts2;
	public int parts3;
	/// <summary>
	/// Counts shown verbatim in the flip, stunt and donut pop-ups. They are read here and never
	/// changed here.
	/// </summary>
	public int flips;
	public int tricks;
	public int donitsit;

	/// <summary>
	/// Prefab that newplayergarage places at the centre of the Canvas after naming the player.
	/// </summary>
	public GameObject testdrivee;

	/// <summary>
	/// Effect prefab that createexplosion spawns at the bike's position.
	/// </summary>
	public GameObject explosion;

	public float color1 = 1;
	public float color2 = 1;
	public float color3 = 1;

	/// <summary>
	/// Scratch value for the brake, nitro, turbo and suspension choices in changeparts and
	/// changeparts3.
	/// </summary>
	public int number = 1;

	/// <summary>
	/// Multiplier read from the "expkerroin" preference in Start. A missing key reads as 0, so the
	/// exp pop-ups then show "+0 exp".
	/// </summary>
	public int expkerroin = 1;

	public GameObject playerrigid;
	/// <summary>
	/// Paint materials numbered 1 to 16. The saved value of "paintmopo" plus the bike number picks
	/// one; 0 or any value above 16 leaves the prefab's own materials.
	/// </summary>
	public Material specialpaint1;
	public Material specialpaint2;
	public Material specialpaint3;
	public Material specialpaint4;

	public Material specialpaint5;

	public Material specialpaint6;
	public Material specialpaint7;
	public Material specialpaint8;
	public Material specialpaint9;

	public Material specialpaint10;

	public Material specialpaint11;
	public Material specialpaint12;
	public Material specialpaint13;
	public Material specialpaint14;

	public Material specialpaint15;

	public Material specialpaint16;

	/// <summary>
	/// The four skyboxes that vaihagraffa picks from, in order for choices 0 to 3.
	/// </summary>
	public Material firstskybox;
	public Material secondSkybox;
	public Material secondSkybox2;
	public Material secondSkybox3;

	/// <summary>
	/// Picks one of four skies at random. Random.RandomRange with int bounds excludes the upper
	/// bound, so values are 0 to 3. Choices 2 and 3 also tint the first child of the directional
	/// light. Choices 0 and 1 leave that child's colour as it was last set.
	/// </summary>
	public void vaihagraffa()
	{

		randomsky = UnityEngine.Random.RandomRange(0, 4);

		if (randomsky == 0)
		{
			RenderSettings.skybox = firstskybox;
			// The light is looked up by name each time. A scene without an active object named
			// "Directional Light" makes GetComponent throw here, and the sky change above stays
			// applied.
			GameObject.Find("Directional Light").GetComponent<Light>().color = new Color(1, 1, 1, 1);
			
			

		}
		else if (randomsky == 1)
		{
			RenderSettings.skybox = secondSkybox;
			GameObject.Find("Directional Light").GetComponent<Light>().color = new Color(.88f, .9f, .93f, 1);
		

			
		}
		else if (randomsky == 2)
		{
			RenderSettings.skybox = secondSkybox2;
			
			GameObject.Find("Directional Light").GetComponent<Light>().color = new Color(1, .944f, .75f, 1);
			// Child 0 of the light must itself carry a Light component. Choices 2 and 3 give it
			// the same pink tint.
			GameObject.Find("Directional Light").transform.GetChild(0).GetComponent<Light>().color = new Color(.97f, .6737f, .9336f, 1);


		}
		else
		{
			RenderSettings.skybox = secondSkybox3;
			GameObject.Find("Directional Light").GetComponent<Light>().color = new Color(.742f, .683f, .783f, 1);
			GameObject.Find("Directional Light").transform.GetChild(0).GetComponent<Light>().color = new Color(.97f, .6737f, .9336f, 1);

		}


	}

	/// <summary>
	/// Rebuilds the current mode and respawns the saved bike without reloading the scene. Mode
	/// objects from the previous run are destroyed by name before being recreated, so each may
	/// exist only once.
	/// </summary>
	public void restartmopo()
	{


		// Unloading runs asynchronously: the call returns at once. It can free assets left over
		// from the previous run's destroyed prefabs, but it does not wait for that to finish.
		Resources.UnloadUnusedAssets();

		// Each restart draws a new sky, so the sky can change between runs of the same mode.
		vaihagraffa();


		// If reparenting fails, the background camera is assumed to be hidden under the bike's
		// first child. That child is activated so the camera can be found, and then the reparent
		// is retried. A second failure is not caught.
		try
		{
			// The background camera is moved back under the main camera before the old bike is
			// destroyed. Otherwise it would be destroyed along with the bike.
			GameObject.Find("taustakamera").transform.parent = GameObject.Find("Main Camera").transform;
		}
		catch
		{
			// Activating child 0 of the current bike makes an inactive background camera under it
			// findable, since GameObject.Find skips inactive objects.
			GameObject.Find("mopo").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("taustakamera").transform.parent = GameObject.Find("Main Camera").transform;

		}



		// "maa" selects the mode. The codes used are 0, 3000 to 3008, 30011, 999, and 100 to 998
		// for challenge levels. Unknown values build nothing extra.
		maa = PlayerPrefs.GetInt("maa");
		// The menu label and main sound volume are reset at the start of every run, whatever the
		// mode.
		GameObject.Find("menuinfoa").GetComponent<Text>().text = "Menu";
		GameObject.Find("sound1").GetComponent<AudioSource>().volume = 1;
		// Modes 0, 3000, 3005 and 3006 keep the map that Start built, because no branch here
		// destroys or recreates their objects.
		if (maa == 0)
		{

		}
		else if (maa == 3001)
		{
			// Needs an active object named "policecar". If it is missing, Find returns null and
			// this line throws before the bike is respawned.
			GameObject.Find("policecar").SendMessage("warrppii");
			
		}
		else if (maa == 30011)
		{
			// Mode 30011 restarts the same way as 3001. Start additionally sends "makeharder" for
			// this mode, and that is not repeated here.
			GameObject.Find("policecar").SendMessage("warrppii");
			
		}
		else if (maa == 3002)
		{
			// The old endless track and its counter are removed before a new one is made, so the
			// name "endless" stays unique for later Find calls.
			if (GameObject.Find("endless"))
			{
				Destroy(GameObject.Find("endless"));
			}
			if (GameObject.Find("endlesslaskuri"))
			{
				Destroy(GameObject.Find("endlesslaskuri"));
			}
			// The new track is created at the Canvas pose and then moved to the same fixed world
			// position and yaw of -90 degrees that Start uses for endless tracks. A missing prefab
			// makes Resources.Load return null and Instantiate throw.
			GameObject endless = Instantiate(Resources.Load("endless2"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			// Renaming matters: the next restart finds and destroys this copy by the name
			// "endless".
			endless.gameObject.name = "endless";

		}

		else if (maa == 3003)
		{
			if (GameObject.Find("endless"))
			{
				Destroy(GameObject.Find("endless"));
			}
			if (GameObject.Find("endlesslaskuri"))
			{
				Destroy(GameObject.Find("endlesslaskuri"));
			}
			// Same replace-and-place sequence as mode 3002, with the endless3 prefab.
			GameObject endless = Instantiate(Resources.Load("endless3"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			endless.gameObject.name = "endless";

		}
		else if (maa == 3004)
		{
			if (GameObject.Find("endless"))
			{
				Destroy(GameObject.Find("endless"));
			}
			if (GameObject.Find("endlesslaskuri"))
			{
				Destroy(GameObject.Find("endlesslaskuri"));
			}
			// Same sequence again with the endless4 prefab. Start also turns off occlusion culling
			// for 3003 and 3004; that camera setting simply persists across restarts.
			GameObject endless = Instantiate(Resources.Load("endless4"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			endless.gameObject.name = "endless";

		}
		
		else if (maa == 3007)
		{
			// The drag object made in Start is reused, not recreated. Its playing field is zeroed
			// before starttii is called on it, so starttii sees the reset value.
			GameObject.Find("dragsss").GetComponent<draglogic>().playing = 0;
			GameObject.Find("dragsss").GetComponent<draglogic>().starttii();
			
			if (GameObject.Find("endlesslaskuri"))
			{
				Destroy(GameObject.Find("endlesslaskuri"));
			}
			// The drag counter is recreated on restart, but the ghost bike made in Start is kept.
			GameObject endlesslaskuri = Instantiate(endlessghost, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

			// Renamed so the next restart can find and destroy it. Its prefab field, endlessghost,
			// is the same one Start uses.
			endlesslaskuri.gameObject.name = "endlesslaskuri";

		}

		else if (maa == 3008)
		{

			// Removes the survival mode's spawned "tyhmaauto" cars before recreating the survival
			// object.
			respawns = GameObject.FindGameObjectsWithTag("este");
			foreach (GameObject respawn in respawns)
			{

				// Only "este"-tagged objects named exactly "tyhmaauto" are destroyed. Other
				// obstacles with that tag stay in the scene.
				if (respawn.gameObject.name == "tyhmaauto")
				{
					Destroy(respawn.gameObject);
				}



			}
			// The single survival object is looked up by name, so this works only if Start or an
			// earlier restart named it "survival".
			if (GameObject.Find("survival"))
			{
				Destroy(GameObject.Find("survival"));
			}
			// The new survival object is placed at local origin. With no parent, that is the world
			// origin.
			GameObject endless = Instantiate(Resources.Load("survival"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.localPosition = new Vector3(0, 0, 0);
			endless.gameObject.name = "survival";

		}

		else if (maa == 999)
		{

			if (GameObject.Find("endless"))
			{
				Destroy(GameObject.Find("endless"));
			}
			if (GameObject.Find("endlesslaskuri"))
			{
				Destroy(GameObject.Find("endlesslaskuri"));
			}
			// Mode 999 uses the base "endless" prefab but otherwise follows the same pose and
			// naming as the other endless tracks.
			GameObject endless = Instantiate(Resources.Load("endless"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			endless.gameObject.name = "endless";



		}
		// If no object is named "sound4", the null reference is caught and its volume is left as
		// it was. If findparts throws, the volume line is skipped as well.
		try
		{
			GameObject.Find("sound4").SendMessage("findparts");
			GameObject.Find("sound4").GetComponent<AudioSource>().volume = 0.2f;
		}
		catch
		{
		}
		// The police car sound is muted on every restart. In modes without a "policecar" object,
		// such as 3005 where Start destroys it, the error is swallowed.
		try
		{
			GameObject.Find("policecar").GetComponent<AudioSource>().volume = 0;
		}
		catch
		{

		}
		// Challenge levels use codes 100 to 998, and the prefab index is code minus 100. For
		// example, maa 105 loads "lava/challengelevel5". A missing prefab makes Instantiate fail.
		if (maa > 99 && maa < 999)
		{

			// The previous challenge level is destroyed by its name "levels" so the reload does
			// not stack copies.
			Destroy(GameObject.Find("levels"));

			GameObject level = Instantiate(Resources.Load("lava/challengelevel" + (maa - 100)), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			level.transform.localPosition = new Vector3(0, 0, 0);
			level.gameObject.name = "levels";

			// First paint pass for lava tiles that already exist now. Every "lava"-tagged object
			// needs a Renderer, or GetComponent returns null and the loop throws.
			respawns = GameObject.FindGameObjectsWithTag("lava");
			foreach (var respawn in respawns)
			{

				respawn.GetComponent<Renderer>().material = lavatexture;

			}

			// Lava tiles are painted now and again by the laavat coroutine, catching tiles that
			// are created a little later.
			this.gameObject.SendMessage("laavat");

		}
		// Each "seisoja"-tagged object receives findparts2 before the old bike is destroyed below.
		respawns = GameObject.FindGameObjectsWithTag("seisoja");
		foreach (var respawn in respawns)
		{

			respawn.SendMessage("findparts2");


		}
		
		// The camera is set to not ready before its target bike is destroyed. It is told to find
		// the new one at the end of this method.
		GameObject.Find("Main Camera").GetComponent<BikeCamera>().ready = 0;
		// Destroy takes effect at the end of the frame, so lookups by "mopo" or "WheelBack" later
		// in this method can still find the old bike. That is why parts are applied later by
		// changeparts3 after a delay.
		Destroy(GameObject.Find("mopo"));
		try
		{
			Destroy(GameObject.Find("Player"));
			Destroy(GameObject.Find("WheelFront"));
			Destroy(GameObject.Find("WheelBack"));
		}
		catch
		{

		}

		// Clears the wheelie readout so a value from the last run is not shown at the start of the
		// new one.
		GameObject.Find("current wheelie").GetComponent<Text>().text = string.Empty;

		// moponumero 0 to 13 each map to one prefab. Any other value spawns no bike, and later
		// lookups of "mopo" parts then fail. Only some bikes set the tachometer sprite, so the
		// others keep whatever sprite is already showing.
		if (moponumero == 0)
		{

			// Each bike is created at the Canvas pose and then moved. With no parent, setting
			// localPosition to the world position of "spawnplace" puts it exactly there.
			GameObject bike = Instantiate(Resources.Load("mopo1manki"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			// The name "mopo" is what later code finds the bike by, for example createexplosion
			// and spawncoinswheelie2.
			bike.gameObject.name = "mopo";

			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 1)
		{

			GameObject bike = Instantiate(Resources.Load("mopo2isorengasmopo"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 2)
		{

			GameObject bike = Instantiate(Resources.Load("mopo3kevari"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 3)
		{

			// Start and restartmopo each hold their own copy of this number-to-prefab table, so a
			// new bike needs an entry in both.
			GameObject bike = Instantiate(Resources.Load("mopo4street600"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";


		}
		else if (moponumero == 4)
		{

			GameObject bike = Instantiate(Resources.Load("mopo5cross"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 5)
		{
			GameObject bike = Instantiate(Resources.Load("mopo6fighter"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 6)
		{

			GameObject bike = Instantiate(Resources.Load("mopo7r1"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 7)
		{

			GameObject bike = Instantiate(Resources.Load("mopo8harley"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";


			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 8)
		{

			GameObject bike = Instantiate(Resources.Load("mopo9busa"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 9)
		{

			GameObject bike = Instantiate(Resources.Load("mopo10turbine"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

			// Bike 9 is the only one given the second tachometer sprite.
			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas2;
		}
		else if (moponumero == 10)
		{

			GameObject bike = Instantiate(Resources.Load("mopo11k8"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 11)
		{

			GameObject bike = Instantiate(Resources.Load("mopo12h2"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 12)
		{

			GameObject bike = Instantiate(Resources.Load("mopo13cbr"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 13)
		{

			GameObject bike = Instantiate(Resources.Load("mopo14bking"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}



		///// paintjob

		if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 1)
		{



			// The saved value selects specialpaint1 to specialpaint16. For example, bike 3 with
			// "paintmopo3" set to 5 gives every "body"-tagged renderer specialpaint5. Each tagged
			// object must have a Renderer.
			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint1;


			}

			// This compares the saved bike preference, not moponumero. Bike 11 also has
			// multi-material meshes that need the ispaint variant.
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint1();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 2)
		{

			// Every branch repeats the same pattern; only the material number changes.
			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint2;


			}

			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint2();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 3)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint3;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint3();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 4)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint4;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint4();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 5)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint5;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint5();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 6)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint6;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint6();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 7)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint7;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint7();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 8)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint8;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint8();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 9)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint9;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint9();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 10)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint10;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint10();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 11)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint11;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint11();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 12)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint12;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint12();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 13)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint13;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint13();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 14)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint14;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint14();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 15)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint15;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint15();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 16)
		{

			// 16 is the highest handled paint value. Anything larger, like 0, leaves the body
			// materials untouched.
			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint16;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint16();
			}
		}

		//stickers

		if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 1)
		{

			// A sticker value v from 1 to 9 activates child v minus 1 of "stickerparent", for
			// example 4 shows child 3. Nothing here deactivates other sticker children, so the
			// prefab must start with them hidden. If no active "stickerparent" exists, Find
			// returns null and this throws.
			GameObject.Find("stickerparent").transform.GetChild(0).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 2)
		{

			GameObject.Find("stickerparent").transform.GetChild(1).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 3)
		{

			GameObject.Find("stickerparent").transform.GetChild(2).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 4)
		{

			GameObject.Find("stickerparent").transform.GetChild(3).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 5)
		{

			GameObject.Find("stickerparent").transform.GetChild(4).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 6)
		{

			GameObject.Find("stickerparent").transform.GetChild(5).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 7)
		{

			GameObject.Find("stickerparent").transform.GetChild(6).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 8)
		{

			GameObject.Find("stickerparent").transform.GetChild(7).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 9)
		{

			// 9 is the last sticker value handled. Larger values show no sticker.
			GameObject.Find("stickerparent").transform.GetChild(8).gameObject.SetActive(true);
		}


		// Paint and stickers are applied again after a delay by this coroutine, and parts by
		// changeparts3, because the old bike destroyed above is only removed at the end of the
		// frame.
		this.gameObject.SendMessage("tarratmyohas");
		// The camera is told to look for the new bike's parts. It was set to not ready earlier in
		// this method.
		GameObject.Find("Main Camera").SendMessage("findparts2");
		this.gameObject.SendMessage("changeparts3");
	}

	/// <summary>
	/// Repeats the sticker and paint application one second after a spawn. Objects tagged "body"
	/// that appear after the first pass, or a destroyed old bike still being found in the same
	/// frame, would otherwise be painted wrongly or missed. This is started by SendMessage, which
	/// only runs an IEnumerator if the receiver starts it as a coroutine.
	/// </summary>
	public IEnumerator tarratmyohas()
	{

		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 this pass does not run
		// until time resumes.
		yield return new WaitForSeconds(1f);

		// moponumero is read after the wait. If another restart changes the bike within that
		// second, this pass uses the new bike's keys.
		if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 1)
		{

			GameObject.Find("stickerparent").transform.GetChild(0).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 2)
		{

			GameObject.Find("stickerparent").transform.GetChild(1).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 3)
		{

			GameObject.Find("stickerparent").transform.GetChild(2).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 4)
		{

			GameObject.Find("stickerparent").transform.GetChild(3).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 5)
		{

			GameObject.Find("stickerparent").transform.GetChild(4).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 6)
		{

			GameObject.Find("stickerparent").transform.GetChild(5).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 7)
		{

			GameObject.Find("stickerparent").transform.GetChild(6).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 8)
		{

			GameObject.Find("stickerparent").transform.GetChild(7).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 9)
		{

			GameObject.Find("stickerparent").transform.GetChild(8).gameObject.SetActive(true);
		}

		// The paint mapping is the same as in Start and restartmopo. Reapplying the same material
		// to the same renderers leaves them unchanged, so running this pass twice is harmless.
		if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 1)
		{



			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint1;


			}

			// As in the first pass, the extra multi-material paint runs only when the saved "mopo"
			// preference is 11.
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint1();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 2)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint2;


			}

			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint2();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 3)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint3;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint3();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 4)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint4;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint4();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 5)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint5;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint5();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 6)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint6;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint6();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 7)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint7;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint7();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 8)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint8;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint8();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 9)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint9;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint9();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 10)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint10;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint10();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 11)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint11;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint11();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 12)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint12;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint12();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 13)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint13;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint13();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 14)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint14;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint14();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 15)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint15;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint15();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 16)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint16;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint16();
			}
		}

	}
	/// <summary>
	/// First-time scene setup. It loads the experience multiplier, builds the map for the saved
	/// mode, spawns the saved bike at "spawnplace", then applies paint, stickers and parts.
	/// </summary>
	private void Start()
	{

		// Read before anything else, so exp pop-ups shown during this scene use the saved
		// multiplier.
		expkerroin = PlayerPrefs.GetInt("expkerroin");
		maa = PlayerPrefs.GetInt("maa");
		// The sky is picked before the map is built, so every mode starts with one of the four
		// skies.
		vaihagraffa();
		// Mode 0 builds the city here. No "if" precedes the next check, so 0 and 3000 are tested
		// separately, but they cannot both match.
		if (maa == 0)
		{

			

			// Mode 0 city, placed at a fixed local position. With no parent, that is a world
			// position.
			GameObject city = Instantiate(Resources.Load("CityPrefabWithColliders2"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			city.transform.localPosition = new Vector3(527, 1.53f, 89);
		}
		
		if(maa == 3000)
		{
			// Mode 3000 uses a different city prefab, placed at the origin.
			GameObject city = Instantiate(Resources.Load("CityPrefabWithColliders2f"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			city.transform.localPosition = new Vector3(0, 0, 0);
		

		}
		else if (maa == 3001)
		{

			// Mode 3001 builds the city at the same fixed position as mode 0, plus a separate
			// roads prefab at the origin.
			GameObject city = Instantiate(Resources.Load("city"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			city.transform.localPosition = new Vector3(527, 1.53f, 89);

			GameObject roads = Instantiate(Resources.Load("cityroads"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			roads.transform.localPosition = new Vector3(0, 0, 0);

		}
		else if (maa == 30011)
		{

			// Mode 30011 builds the same city and roads as 3001.
			GameObject city = Instantiate(Resources.Load("city"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			city.transform.localPosition = new Vector3(527, 1.53f, 89);


			GameObject roads = Instantiate(Resources.Load("cityroads"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			roads.transform.localPosition = new Vector3(0, 0, 0);

			

			// The only difference from 3001: the police car is sent "makeharder" once here.
			// restartmopo does not send it again.
			GameObject.Find("policecar").SendMessage("makeharder");
		}
		else if (maa == 3002)
		{

			// Endless tracks are placed at a fixed world position and yaw. They are named
			// "endless" so restartmopo can find and replace them.
			GameObject endless = Instantiate(Resources.Load("endless2"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			endless.gameObject.name = "endless";



		}

		else if (maa == 3003)
		{

			GameObject endless = Instantiate(Resources.Load("endless3"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			endless.gameObject.name = "endless";
			// Occlusion culling is turned off for these endless tracks. A baked occlusion setup
			// for the scene would otherwise hide parts of the instantiated track.
			GameObject.Find("Main Camera").GetComponent<Camera>().useOcclusionCulling = false;

		}
		else if (maa == 3004)
		{

			// Same placement with the endless4 prefab, also with occlusion culling off.
			GameObject endless = Instantiate(Resources.Load("endless4"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			endless.gameObject.name = "endless";
			GameObject.Find("Main Camera").GetComponent<Camera>().useOcclusionCulling = false;

		}

		else if (maa == 3005)
		{

			// Mode 3005 builds the same city and roads as 3001.
			GameObject city = Instantiate(Resources.Load("city"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			city.transform.localPosition = new Vector3(527, 1.53f, 89);


			GameObject roads = Instantiate(Resources.Load("cityroads"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			roads.transform.localPosition = new Vector3(0, 0, 0);

			// Mode 3005 uses the city without the police car. Destroying it here means later
			// Find("policecar") calls return null, and the calls in restartmopo are only guarded
			// by try where present.
			Destroy(GameObject.Find("policecar").gameObject);

		}
		else if (maa == 3006)
		{

			// Mode 3006 builds the country map at its own fixed local position. restartmopo has no
			// branch for it, so it is kept across restarts.
			GameObject country = Instantiate(Resources.Load("country"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			country.transform.localPosition = new Vector3(-649.1f, -56f, -703.7f);

		}
		else if (maa == 3007)
		{

			// The drag object is named "dragsss" because restartmopo looks it up by that name to
			// reset its draglogic.
			GameObject drag = Instantiate(Resources.Load("dragsss"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			drag.transform.localPosition = new Vector3(-6f, -0.66f, 2f);
			drag.gameObject.name = "dragsss";

			// The drag ghost is placed 3 units to the left of the Canvas position, beside the
			// player's start.
			GameObject newghost = Instantiate(ghost, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
			// The ghost faces yaw 90, matching the bikes, which spawn with yaw 90.
			newghost.transform.localEulerAngles = new Vector3(0, 90, 0);
			newghost.gameObject.name = "ghostii";
			newghost.transform.position = GameObject.Find("Canvas").transform.position + Vector3.left * 3;
			// Counter object for drag mode. restartmopo destroys and recreates it by the name
			// "endlesslaskuri".
			GameObject endlesslaskuri = Instantiate(endlessghost, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
			
			endlesslaskuri.gameObject.name = "endlesslaskuri";
		}
		else if (maa == 3008)
		{

			// Survival object, named so restartmopo can replace it.
			GameObject endless = Instantiate(Resources.Load("survival"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.localPosition = new Vector3(0, 0, 0);
			endless.gameObject.name = "survival";

		}
		else if (maa == 999)
		{

			// Mode 999 builds the base endless track.
			GameObject endless = Instantiate(Resources.Load("endless"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			endless.transform.position = new Vector3(433.9f, -26.1f, 41.8f);
			endless.transform.localEulerAngles = new Vector3(0f, -90f, 0);
			endless.gameObject.name = "endless";



		}
		if (maa > 99 && maa < 999)
		{

			// Codes 100 to 998 map to level indices 0 to 898. For example, maa 100 loads
			// "lava/challengelevel0". The level is named "levels" so restartmopo can destroy it
			// before reloading.
			GameObject level = Instantiate(Resources.Load("lava/challengelevel" + ( maa - 100) ), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			level.transform.localPosition = new Vector3(0, 0, 0);
			level.gameObject.name = "levels";

			// First lava paint pass, right after the level exists. Each "lava"-tagged object must
			// have a Renderer.
			respawns = GameObject.FindGameObjectsWithTag("lava");
			foreach (var respawn in respawns)
			{

				respawn.GetComponent<Renderer>().material = lavatexture;

			}

			// Starts the laavat coroutine via SendMessage for the two delayed lava passes.
			this.gameObject.SendMessage("laavat");

		}

		// The garage's daily event ride (showoptions2 13) saves "dailyevent" 1: this ride runs its
		// countdown and pays the daily bonus.
		if (PlayerPrefs.GetInt("dailyevent") == 1)
		{
			// The flag is cleared at once, so the event is set up only for this scene load.
			// restartmopo never reads it, and ollaankodailys stays 1 through later restarts in the
			// same scene.
			PlayerPrefs.SetInt("dailyevent", 0);
			ollaankodailys = 1;
			// The daily event prefab is instantiated at its own saved pose, with no parent.
			Instantiate(dailyevent);
		}
		// The bike number is read only after the map is built. restartmopo reuses this field
		// rather than reading the preference again.
		moponumero = PlayerPrefs.GetInt("mopo");

		// A "mopo" value outside 0 to 13 spawns nothing. The paint and sticker steps may still
		// run, but changeparts then fails to find the part slots.
		if (moponumero == 0)
		{

			// Same spawn sequence as in restartmopo: Canvas pose, then moved to "spawnplace", yaw
			// 90, renamed "mopo".
			GameObject bike = Instantiate(Resources.Load("mopo1manki"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 1)
		{

			GameObject bike = Instantiate(Resources.Load("mopo2isorengasmopo"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 2)
		{

			GameObject bike = Instantiate(Resources.Load("mopo3kevari"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 3)
		{

			GameObject bike = Instantiate(Resources.Load("mopo4street600"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";


		}
		else if (moponumero == 4)
		{

			GameObject bike = Instantiate(Resources.Load("mopo5cross"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 5)
		{
			GameObject bike = Instantiate(Resources.Load("mopo6fighter"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 6)
		{

			GameObject bike = Instantiate(Resources.Load("mopo7r1"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 7)
		{

			GameObject bike = Instantiate(Resources.Load("mopo8harley"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";


			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas;
		}
		else if (moponumero == 8)
		{

			GameObject bike = Instantiate(Resources.Load("mopo9busa"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 9)
		{

			GameObject bike = Instantiate(Resources.Load("mopo10turbine"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

			// Bike 9 is again the only one using the second tachometer sprite.
			GameObject.Find("Tachometer").GetComponent<Image>().sprite = mittarihidas2;
		}
		else if (moponumero == 10)
		{

			GameObject bike = Instantiate(Resources.Load("mopo11k8"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 11)
		{

			GameObject bike = Instantiate(Resources.Load("mopo12h2"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 12)
		{

			GameObject bike = Instantiate(Resources.Load("mopo13cbr"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}
		else if (moponumero == 13)
		{

			GameObject bike = Instantiate(Resources.Load("mopo14bking"), GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation) as GameObject;
			bike.transform.localPosition = GameObject.Find("spawnplace").transform.position;
			bike.transform.localEulerAngles = new Vector3(0, 90f, 0);
			bike.gameObject.name = "mopo";

		}



		///// paintjob

		if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 1)
		{



			// Paint pass on the freshly spawned bike. The value mapping is the same as in
			// restartmopo: 1 to 16 selects specialpaint1 to specialpaint16.
			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint1;


			}

			// The extra multi-material pass depends on the saved "mopo" value, which here equals
			// moponumero since both were just read from it.
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint1();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 2)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint2;


			}

			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint2();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 3)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint3;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint3();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 4)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint4;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint4();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 5)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint5;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint5();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 6)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint6;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint6();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 7)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint7;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint7();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 8)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint8;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint8();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 9)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint9;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint9();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 10)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint10;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint10();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 11)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint11;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint11();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 12)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint12;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint12();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 13)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint13;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint13();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 14)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint14;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint14();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 15)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint15;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint15();
			}
		}
		else if (PlayerPrefs.GetInt("paintmopo" + moponumero) == 16)
		{

			respawns = GameObject.FindGameObjectsWithTag("body");
			foreach (var respawn in respawns)
			{

				respawn.gameObject.GetComponent<Renderer>().material = specialpaint16;


			}
			if (PlayerPrefs.GetInt("mopo") == 11)
			{
				ispaint16();
			}
		}

		//stickers

		if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 1)
		{

			// Sticker mapping as in restartmopo: value v shows child v minus 1 of "stickerparent".
			GameObject.Find("stickerparent").transform.GetChild(0).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 2)
		{

			GameObject.Find("stickerparent").transform.GetChild(1).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 3)
		{

			GameObject.Find("stickerparent").transform.GetChild(2).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 4)
		{

			GameObject.Find("stickerparent").transform.GetChild(3).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 5)
		{

			GameObject.Find("stickerparent").transform.GetChild(4).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 6)
		{

			GameObject.Find("stickerparent").transform.GetChild(5).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 7)
		{

			GameObject.Find("stickerparent").transform.GetChild(6).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 8)
		{

			GameObject.Find("stickerparent").transform.GetChild(7).gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("stickermopo" + moponumero) == 9)
		{

			GameObject.Find("stickerparent").transform.GetChild(8).gameObject.SetActive(true);
		}


		// The delayed pass re-applies stickers and paint a second later. Parts are applied
		// immediately here, unlike restartmopo, because no old bike is being destroyed in the same
		// frame.
		this.gameObject.SendMessage("tarratmyohas");
		// Here the camera is retargeted directly with newtarget. restartmopo instead sets ready to
		// 0 and sends findparts2.
		GameObject.Find("Main Camera").GetComponent<BikeCamera>().newtarget();
		// changeparts also ends with colorize, so colours are applied only after all part toggles.
		changeparts();
	}

	/// <summary>
	/// Repaints every "lava"-tagged renderer after 0.2 s and again after 1 s more. This covers
	/// objects that become active or spawn after the level is instantiated. Each tagged object must
	/// have a Renderer.
	/// </summary>
	public IEnumerator laavat()
	{
		// Timeline from the start of the coroutine: the first pass runs at 0.2 s and the second at
		// 1.2 s.
		yield return new WaitForSeconds(0.2f);
		respawns = GameObject.FindGameObjectsWithTag("lava");
		foreach (var respawn in respawns)
		{

			respawn.GetComponent<Renderer>().material = lavatexture;

		}
		// The second search is fresh, so lava objects spawned between the two passes are painted
		// too.
		yield return new WaitForSeconds(1f);
		respawns = GameObject.FindGameObjectsWithTag("lava");
		foreach (var respawn in respawns)
		{

			respawn.GetComponent<Renderer>().material = lavatexture;

		}


	}
	/// <summary>
	/// Adds a loading icon centred on the Canvas. SetParent with false keeps the prefab's local
	/// layout values.
	/// </summary>
	public void makeloading()
	{
		// Created at the Canvas pose, then reparented.
		GameObject loading = Instantiate(loadingicon, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		loading.transform.SetParent(GameObject.Find("Canvas").transform, false);

		// Local origin of the Canvas puts the icon at its centre.
		loading.transform.localPosition = new Vector3(0, 0, 0);

	}
	/// <summary>
	/// Delayed re-run of the part setup for a restart. The one-second wait lets the bike spawned in
	/// restartmopo exist before its child slots are looked up by name. It also resets skidmarks
	/// first.
	/// </summary>
	public IEnumerator changeparts3()
	{
		yield return new WaitForSeconds(1f);
		// Needs an object named "Skidmarks" with a Skidmarks component. testtt runs before any
		// part is toggled.
		GameObject.Find("Skidmarks").GetComponent<Skidmarks>().testtt();
		// Part keys put the bike number first, for example "3exhaust". A value of 1 or 0 leaves
		// the exhaust children as they are, so the prefab's default stays visible.
		parts1 = PlayerPrefs.GetInt(moponumero + "exhaust");


		// Exhaust value v from 2 to 5 shows "putkenpaikka" child v minus 1 and hides the other
		// four. For example, 4 shows child 3 and hides 0, 1, 2 and 4. The slot needs at least five
		// children.
		if (parts1 == 2)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(false);



		}
		else if (parts1 == 3)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 4)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 5)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(true);

		}

		// The rim value picks the same index on both wheels, but the back wheel's rim children
		// start at index 1 while the front wheel's start at 0. For example, rim 3 activates
		// WheelBack child 3 and WheelFront child 2. WheelBack child 0 is never toggled here.
		parts1 = PlayerPrefs.GetInt(moponumero + "rim");
		if (parts1 == 1)
		{

			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);



		}
		else if (parts1 == 2)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 3)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 4)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 5)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(true);

		}


		// The "brake" key drives the "chassisparent" slot. Value v from 1 to 5 shows child v minus
		// 1 and hides the rest.
		number = PlayerPrefs.GetInt(moponumero + "brake");
		if (number == 1)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);


		}
		else if (number == 2)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 3)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 4)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 5)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(true);

		}

		// Value v from 1 to 5 shows "nitronpaikka" child v minus 1 and hides the other four.
		number = PlayerPrefs.GetInt(moponumero + "nitro");
		if (number == 1)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);


		}
		else if (number == 2)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 3)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 4)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 5)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(true);

		}
		// The turbo slot is driven by the "nitro" key, not a key of its own. Any saved value from
		// 2 to 5 shows child 1; only 1 shows child 0. Values of 0 or anything outside 1 to 5 leave
		// the slot untouched.
		number = PlayerPrefs.GetInt(moponumero + "nitro");
		if (number == 1)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(false);



		}
		else if (number == 2)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}
		else if (number == 3)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}
		else if (number == 4)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}
		else if (number == 5)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}

		// The "suspension" key drives "iskarinpaikka". Value v from 1 to 5 shows child v minus 1.
		number = PlayerPrefs.GetInt(moponumero + "suspension");
		if (number == 1)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);


		}
		else if (number == 2)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 3)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 4)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 5)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(true);

		}
		// The rear wheel and its collider are moved along x only, to the "takarenkaanpaikka"
		// anchor, while y and z are kept. This must run after the part swaps above, since the
		// active chassis or suspension child may own that anchor.
		GameObject.Find("WheelBack").transform.position = new Vector3(GameObject.Find("takarenkaanpaikka").transform.position.x, GameObject.Find("WheelBack").transform.position.y, GameObject.Find("WheelBack").transform.position.z);
		// The object named "WheelBackWheelCollider" gets the same x as the rear wheel. Unlike
		// changeparts, this path does not end with colorize, so the shared material tints keep
		// their last values.
		GameObject.Find("WheelBackWheelCollider").transform.position = new Vector3(GameObject.Find("takarenkaanpaikka").transform.position.x, GameObject.Find("WheelBackWheelCollider").transform.position.y, GameObject.Find("WheelBackWheelCollider").transform.position.z);
	}
	/// <summary>
	/// Applies the saved exhaust, rim, brake, nitro, turbo and suspension choices to the freshly
	/// spawned bike, then tints it. It relies on exactly one object with each slot name being in
	/// the scene. For each part, only values 1 to 5 (2 to 5 for exhaust) change anything.
	/// </summary>
	public void changeparts()
	{
		// Every slot below is found with GameObject.Find, which skips inactive objects. Each slot
		// parent must be active, but its children may be inactive. For example, a saved "2exhaust"
		// of 3 on bike 2 shows putkenpaikka child 2.
		parts1 = PlayerPrefs.GetInt(moponumero + "exhaust");


		if (parts1 == 2)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(false);



		}
		else if (parts1 == 3)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 4)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 5)
		{
			GameObject.Find("putkenpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka").transform.GetChild(4).gameObject.SetActive(true);

		}

		// Rim choice uses offset indices: WheelBack uses children 1 to 5 and WheelFront uses
		// children 0 to 4 for the same value 1 to 5.
		parts1 = PlayerPrefs.GetInt(moponumero + "rim");
		// As in changeparts3, WheelBack child 0 is never touched, and WheelFront child 4 is the
		// highest index used.
		if (parts1 == 1)
		{

			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);



		}
		else if (parts1 == 2)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 3)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 4)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(true);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (parts1 == 5)
		{
			GameObject.Find("WheelBack").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(4).gameObject.SetActive(false);
			GameObject.Find("WheelBack").transform.GetChild(5).gameObject.SetActive(true);
			GameObject.Find("WheelFront").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("WheelFront").transform.GetChild(4).gameObject.SetActive(true);

		}


		// The brake value v from 1 to 5 picks "chassisparent" child v minus 1, the same mapping as
		// in changeparts3.
		number = PlayerPrefs.GetInt(moponumero + "brake");
		if (number == 1)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 2)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 3)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 4)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 5)
		{
			GameObject.Find("chassisparent").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("chassisparent").transform.GetChild(4).gameObject.SetActive(true);

		}

		// Nitro value v from 1 to 5 picks "nitronpaikka" child v minus 1. The same key is read
		// again just below for the turbo slot.
		number = PlayerPrefs.GetInt(moponumero + "nitro");
		if (number == 1)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);


		}
		else if (number == 2)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 3)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 4)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 5)
		{
			GameObject.Find("nitronpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("nitronpaikka").transform.GetChild(4).gameObject.SetActive(true);

		}
		// Same as the nitro block: the turbo slot reads the "nitro" key, and every value from 2 to
		// 5 maps to child 1.
		number = PlayerPrefs.GetInt(moponumero + "nitro");
		if (number == 1)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(false);



		}
		else if (number == 2)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}
		else if (number == 3)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}
		else if (number == 4)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}
		else if (number == 5)
		{
			GameObject.Find("turbonpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("turbonpaikka").transform.GetChild(1).gameObject.SetActive(true);

		}

		// Suspension value v from 1 to 5 picks "iskarinpaikka" child v minus 1. Other values leave
		// the slot as the prefab set it.
		number = PlayerPrefs.GetInt(moponumero + "suspension");
		if (number == 1)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);


		}
		else if (number == 2)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 3)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 4)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(true);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(false);

		}
		else if (number == 5)
		{
			GameObject.Find("iskarinpaikka").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(3).gameObject.SetActive(false);
			GameObject.Find("iskarinpaikka").transform.GetChild(4).gameObject.SetActive(true);

		}
		// Aligns the rear wheel and its collider on x with "takarenkaanpaikka". This runs after
		// the part toggles so the anchor of the newly active part is the one that gets found.
		GameObject.Find("WheelBack").transform.position = new Vector3(GameObject.Find("takarenkaanpaikka").transform.position.x, GameObject.Find("WheelBack").transform.position.y, GameObject.Find("WheelBack").transform.position.z);
		GameObject.Find("WheelBackWheelCollider").transform.position = new Vector3(GameObject.Find("takarenkaanpaikka").transform.position.x, GameObject.Find("WheelBackWheelCollider").transform.position.y, GameObject.Find("WheelBackWheelCollider").transform.position.z);
		// Colours are applied last. colorize tints shared materials, so it affects whichever part
		// children are now active.
		colorize();

	}
	/// <summary>
	/// Garage preview: it reads parts for the bike shown by the rendercamera, not for moponumero.
	/// Only values 2 and 3 (exhaust, brake) or 1 to 3 (rim) change anything, since the preview
	/// slots have three children.
	/// </summary>
	public void changeparts2()
	{
		// The bike number comes from the "rendercamera" object's mopo field. For example, mopo 4
		// reads "4exhaust", "4rim" and "4brake". That object must exist and carry a rendercamera
		// component.
		parts1 = PlayerPrefs.GetInt(GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo + "exhaust");
		parts2 = PlayerPrefs.GetInt(GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo + "rim");
		parts3 = PlayerPrefs.GetInt(GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo + "brake");

		// Preview exhaust: 2 shows "putkenpaikka1" child 1 and 3 shows child 2. A saved 1 leaves
		// the slot as it was, possibly from the bike shown before.
		if (parts1 == 2)
		{
			GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka1").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka1").transform.GetChild(2).gameObject.SetActive(false);



		}
		else if (parts1 == 3)
		{
			GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka1").transform.GetChild(2).gameObject.SetActive(true);

		}
		// Same one-off offset as in game: "WheelBack1" uses children 1 to 3 and "WheelFront1" uses
		// children 0 to 2 for rim values 1 to 3.
		if (parts2 == 1)
		{

			GameObject.Find("WheelBack1").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("WheelBack1").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack1").transform.GetChild(3).gameObject.SetActive(false);

			GameObject.Find("WheelFront1").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("WheelFront1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront1").transform.GetChild(2).gameObject.SetActive(false);



		}
		else if (parts2 == 2)
		{
			GameObject.Find("WheelBack1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack1").transform.GetChild(2).gameObject.SetActive(true);
			GameObject.Find("WheelBack1").transform.GetChild(3).gameObject.SetActive(false);

			GameObject.Find("WheelFront1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront1").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("WheelFront1").transform.GetChild(2).gameObject.SetActive(false);

		}
		else if (parts2 == 3)
		{
			GameObject.Find("WheelBack1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelBack1").transform.GetChild(2).gameObject.SetActive(false);
			GameObject.Find("WheelBack1").transform.GetChild(3).gameObject.SetActive(true);

			GameObject.Find("WheelFront1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("WheelFront1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("WheelFront1").transform.GetChild(2).gameObject.SetActive(true);

		}

		// In the preview, the brake key drives "Steer1", while in game it drives "chassisparent".
		if (parts3 == 2)
		{
			GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(false);



		}
		else if (parts3 == 3)
		{
			GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(true);

		}

	}
	/// <summary>
	/// Menu variant driven by moponumero. Rims are not applied here, and brake value 1 also resets
	/// the steer slot to child 0.
	/// </summary>
	public void changepartsmenu()
	{
		// No "rim" key is read here, so the preview wheels keep whatever changeparts2 or the
		// prefab last set.
		parts1 = PlayerPrefs.GetInt(moponumero + "exhaust");
		
		parts3 = PlayerPrefs.GetInt(moponumero + "brake");

		// Exhaust still starts at 2, so a saved 1 leaves whichever "putkenpaikka1" child was shown
		// before, for example for a previously shown bike.
		if (parts1 == 2)
		{
			GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka1").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("putkenpaikka1").transform.GetChild(2).gameObject.SetActive(false);



		}
		else if (parts1 == 3)
		{
			GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("putkenpaikka1").transform.GetChild(2).gameObject.SetActive(true);

		}
		
		// Brake 1 restores "Steer1" child 0 here, which changeparts2 does not do.
		if (parts3 == 1)
		{
			GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(true);
			GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(false);



		}
		else if (parts3 == 2)
		{
			GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(true);
			GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(false);

		}
		else if (parts3 == 3)
		{
			GameObject.Find("Steer1").transform.GetChild(0).gameObject.SetActive(false);
			GameObject.Find("Steer1").transform.GetChild(1).gameObject.SetActive(false);
			GameObject.Find("Steer1").transform.GetChild(2).gameObject.SetActive(true);

		}

	}
	/// <summary>
	/// Tints the shared part materials from the saved per-bike colours, then caches the resulting
	/// channels. Because these are shared Material assets rather than per-renderer copies, every
	/// renderer using them changes colour at once.
	/// </summary>
	public void colorize()
	{
		// Each saved colour is stored as three floats per part, keyed by bike number plus a part
		// name, for example "3chassiscolor1". The keys ending in 1, 3 and 2 feed red, green and
		// blue in that order, so the "color3" key sets green and the "color2" key sets blue. A
		// missing key reads as 0, which gives a black channel.
		this.chassismaterial.color = new Color(PlayerPrefs.GetFloat(moponumero + "chassiscolor1"), PlayerPrefs.GetFloat(moponumero + "chassiscolor3"), PlayerPrefs.GetFloat(moponumero + "chassiscolor2"));
		// Rim materials use separate key sets: vanne1material reads the "rim1" keys and
		// vanne2material reads the "rim2" keys.
		this.vanne1material.color = new Color(PlayerPrefs.GetFloat(moponumero + "rim1color1"), PlayerPrefs.GetFloat(moponumero + "rim1color3"), PlayerPrefs.GetFloat(moponumero + "rim1color2"));
		this.vanne2material.color = new Color(PlayerPrefs.GetFloat(moponumero + "rim2color1"), PlayerPrefs.GetFloat(moponumero + "rim2color3"), PlayerPrefs.GetFloat(moponumero + "rim2color2"));
		// Example: saved "3bodycolor1" 0.9, "3bodycolor2" 0.1 and "3bodycolor3" 0.4 give
		// Color(0.9, 0.4, 0.1), that is red 0.9, green 0.4, blue 0.1.
		this.bodymaterial.color = new Color(PlayerPrefs.GetFloat(moponumero + "bodycolor1"), PlayerPrefs.GetFloat(moponumero + "bodycolor3"), PlayerPrefs.GetFloat(moponumero + "bodycolor2"));
		// The three-argument Color constructor sets alpha to 1, so every call resets these
		// materials to fully opaque.
		this.seatmaterial.color = new Color(PlayerPrefs.GetFloat(moponumero + "seatcolor1"), PlayerPrefs.GetFloat(moponumero + "seatcolor3"), PlayerPrefs.GetFloat(moponumero + "seatcolor2"));


		// The stored fields read red, blue, green, mirroring the key order above. So
		// storedchassis2 holds the "color2" value and storedchassis3 holds the "color3" value.
		// Keep both blocks in step if either changes.
		this.storedchassis1 = chassismaterial.color.r;
		this.storedchassis2 = chassismaterial.color.b;
		this.storedchassis3 = chassismaterial.color.g;

		this.storedrim11 = vanne1material.color.r;
		this.storedrim12 = vanne1material.color.b;
		this.storedrim13 = vanne1material.color.g;

		this.storedrim21 = vanne2material.color.r;
		this.storedrim22 = vanne2material.color.b;
		this.storedrim23 = vanne2material.color.g;

		this.storedbody1 = bodymaterial.color.r;
		this.storedbody2 = bodymaterial.color.b;
		this.storedbody3 = bodymaterial.color.g;

		this.storedseat1 = seatmaterial.color.r;
		this.storedseat2 = seatmaterial.color.b;
		this.storedseat3 = seatmaterial.color.g;


	}
	/// <summary>
	/// Pop-up for the coins amount held in the coins field. It only displays that amount and
	/// changes no balance.
	/// </summary>
	public void spawncoins()
	{

		// Every pop-up here follows the same steps. It is created at the Canvas pose and
		// reparented with SetParent(..., false) so the prefab keeps its local layout. Then it is
		// set to a fixed y offset so different kinds do not overlap: -100 coins, -140 exp, -160
		// stunts, -200 flips and donuts, -220 wheelies, 220 lap time.
		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		// Offset -100 places the coin line below the screen centre.
		coinpopup.transform.localPosition = new Vector3(0, -100, 0);
		// "#" drops the fraction and prints nothing for 0. For example, coins 0 shows "+ Coins"
		// and coins 12.6 shows "+13 Coins".
		coinpopup.GetComponent<Text>().text = "+" + coins.ToString("#") + " Coins";


	}

	public void spawnexp()
	{

		// The exp pop-ups sit at y -140, between the coin line and the stunt lines.
		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -140, 0);
		// Shows the multiplier itself as the exp gained. With expkerroin 2, this reads "+2 exp".
		// spawnexp2 and spawnexp3 show 3x and 5x, giving 6 and 10.
		coinpopup.GetComponent<Text>().text = "+" + expkerroin + " exp";


	}
	/// <summary>
	/// Exp pop-up for three times the multiplier.
	/// </summary>
	public void spawnexp2()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -140, 0);
		// With expkerroin 0, which is what a missing preference gives, this still reads "+0 exp".
		coinpopup.GetComponent<Text>().text = "+" + (3 * expkerroin) + " exp";


	}
	/// <summary>
	/// Exp pop-up for five times the multiplier.
	/// </summary>
	public void spawnexp3()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -140, 0);
		coinpopup.GetComponent<Text>().text = "+" + (5 * expkerroin) + " exp";


	}

	/// <summary>
	/// Shows the new-player helper at the centre of the Canvas. No preference is read or written
	/// here.
	/// </summary>
	public void newplayer2()
	{


		// Created at the Canvas pose, then parented with SetParent(..., false), then moved to
		// local origin, as for the other Canvas pop-ups.
		GameObject helper = Instantiate(newplayerhelper, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		helper.transform.SetParent(GameObject.Find("Canvas").transform, false);

		helper.transform.localPosition = new Vector3(0, 0, 0);




	}
	public void newplayer()
	{
		// Random default name from "Bomber0" to "Bomber9999998", since the int upper bound is
		// excluded. It is written to three UI fields and saved as "myname".
		string name = "Bomber" + UnityEngine.Random.Range(0, 9999999);
		// "namemenu" must have at least four children, since child index 3 is shown here.
		GameObject.Find("namemenu").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
		GameObject.Find("namemenu").transform.GetChild(3).gameObject.SetActive(true);
		// The same generated string goes to the display text, the input label and the InputField
		// value, so all three match before the player edits anything.
		GameObject.Find("nametext").GetComponent<Text>().text = name;
		GameObject.Find("inputfieldtextt").GetComponent<Text>().text = name;
		GameObject.Find("InputFieldname").GetComponent<InputField>().text = name;
		// PlayerPrefs changes are held in memory until PlayerPrefs.Save or a normal application
		// quit writes them out.
		PlayerPrefs.SetString("myname", name);



	}
	public void newplayergarage()
	{
		// Same name generation as newplayer, from "Bomber0" to "Bomber9999998". This variant does
		// not move "namemenu" and opens the test drive panel instead.
		string name = "Bomber" + UnityEngine.Random.Range(0, 9999999);

		GameObject.Find("nametext").GetComponent<Text>().text = name;
		GameObject.Find("inputfieldtextt").GetComponent<Text>().text = name;
		GameObject.Find("InputFieldname").GetComponent<InputField>().text = name;
		PlayerPrefs.SetString("myname", name);

		// Test drive panel centred on the Canvas, using the same parenting steps as the pop-ups.
		GameObject testdrive = Instantiate(testdrivee, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		testdrive.transform.SetParent(GameObject.Find("Canvas").transform, false);

		testdrive.transform.localPosition = new Vector3(0, 0, 0);



	}
	/// <summary>
	/// Lap pop-up. Only the text mentions coins; no balance is changed here.
	/// </summary>
	public void spawncoinslap()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, 220, 0);
		// The "\n" splits the text into two lines. For example, laptime 45.4 gives "Laptime: 45
		// S." over "+20k coins". With laptime 0, "#" prints nothing.
		coinpopup.GetComponent<Text>().text = "Laptime: " + laptime.ToString("#") + " S.\n+20k coins";
		// The lap message is placed high on screen and given a longer maxtime on its coinprefab so
		// it stays up longer than the default.
		coinpopup.GetComponent<coinprefab>().maxtime = 200;


	}
	/// <summary>
	/// Flip pop-up with a fixed text. No balance is changed here.
	/// </summary>
	public void spawncoinsvoltti()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -200, 0);
		// Shown at y -200, the same spot as the donut and other flip pop-ups.
		coinpopup.GetComponent<Text>().text = "+200 Flip Coins";


	}
	/// <summary>
	/// Donut pop-up with a fixed text.
	/// </summary>
	public void spawncoinsdonitsi()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -200, 0);
		coinpopup.GetComponent<Text>().text = "+100 Donuts Coins";


	}
	/// <summary>
	/// Donut count pop-up.
	/// </summary>
	public void spawncoinsdonitsi2()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -200, 0);
		// Built from the donut count. For example, donitsit 4 shows "4x Donuts +100 Coins". The
		// 100 is fixed text and does not grow with the count.
		coinpopup.GetComponent<Text>().text = donitsit + "x Donuts" + " +100 Coins";


	}
	/// <summary>
	/// Flip total pop-up that shows the count and the multiplied amount.
	/// </summary>
	public void spawncoinsvoltti2()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -200, 0);
		// The shown total is flips times 200. For example, 3 flips read "3 Flips 600+ Coins". Only
		// the text changes here, not the coin balance.
		coinpopup.GetComponent<Text>().text = flips.ToString() + " Flips " + (flips * 200).ToString() + "+ Coins";


	}
	/// <summary>
	/// Flip count only, with no coin amount.
	/// </summary>
	public void spawncoinsvoltti3()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -200, 0);
		// For example, flips 2 shows "2 Flips".
		coinpopup.GetComponent<Text>().text = flips.ToString() + " Flips";


	}
	/// <summary>
	/// Combo pop-up built from the tricks count.
	/// </summary>
	public void spawncoinstuntti()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -200, 0);
		// For example, tricks 3 shows "3x Combo stunt".
		coinpopup.GetComponent<Text>().text = tricks.ToString() + "x Combo stunt";


	}
	/// <summary>
	/// Near-wheelie pop-up with a fixed text at y -220.
	/// </summary>
	public void spawncoinswheelie()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -220, 0);
		// Text only. Unlike spawncoinswheelie2, this method pays nothing.
		coinpopup.GetComponent<Text>().text = "+200 Near wheelie Coins";


	}
	/// <summary>
	/// Unlike the other pop-ups, this one also pays out. It adds 200, or 1000 when ollaankodailys
	/// is non-zero, to both the saved coins and the bike's roundcoins. It also counts one more
	/// "bowlings". Both keys are read and written in the same call, so repeated calls accumulate.
	/// </summary>
	public void spawncoinswheelie2()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -220, 0);
		if (ollaankodailys == 0)
		{
			coinpopup.GetComponent<Text>().text = "+200  Bowling Coins!";
			// The coins field is loaded from the saved total and advanced by the same amount. For
			// example, saved 1500 gives coins 1700, and the saved key also becomes 1700.
			coins = PlayerPrefs.GetInt("coins");
			coins = coins + 200f;
			// Needs an active "mopo" with a BikeControl component. The round total grows by the
			// same amount as the saved coins.
			GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins = GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins + 200;
			// The saved coins are added as an int: a float loses units above about 16.7 million.
			PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + 200);
		}
		else
		{
			coinpopup.GetComponent<Text>().text = "+1000  Bowling Coins!";
			coins = PlayerPrefs.GetInt("coins");
			coins = coins + 1000f;
			GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins = GameObject.Find("mopo").GetComponent<BikeControl>().roundcoins + 1000;
			PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + 1000);
		}
		// The bowling count rises by one per call, whichever amount was paid.
		paidpart = PlayerPrefs.GetInt("bowlings");
		paidpart = paidpart + 1;
		PlayerPrefs.SetInt("bowlings", paidpart);


	}

	/// <summary>
	/// Loop bonus pop-up with a fixed text at y -160.
	/// </summary>
	public void spawnloopcoins()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -160, 0);
		coinpopup.GetComponent<Text>().text = "+500 loop bonus!";



	}

	/// <summary>
	/// Wheelie shift pop-up at y -210, between the flip and wheelie lines.
	/// </summary>
	public void spawnshiftcoins()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -210, 0);
		coinpopup.GetComponent<Text>().text = "+100 Wheelie Shift bonus!";



	}
	/// <summary>
	/// Stunt pop-up showing the coins field.
	/// </summary>
	public void spawnstuntcoins()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -160, 0);
		// For example, coins 250 shows "250+ Stunt bonus!". With coins 0, "#" prints nothing and
		// the text starts with "+".
		coinpopup.GetComponent<Text>().text = coins.ToString("#") + "+ Stunt bonus!";


	}

	/// <summary>
	/// Fixed combo stunt text at y -160.
	/// </summary>
	public void spawnstuntcoins2()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -160, 0);
		coinpopup.GetComponent<Text>().text = "+300 Combo Stunt bonus!";


	}
	/// <summary>
	/// Fixed text at y -160.
	/// </summary>
	public void spawnstuntcoins3()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -160, 0);
		coinpopup.GetComponent<Text>().text = "+50 Clutch bomb!";


	}
	/// <summary>
	/// Spawns the effect at the bike and shows a red warning in the middle of the screen.
	/// </summary>
	public void createexplosion()
	{

		// Created at the Canvas pose, then moved to the bike.
		GameObject dood = Instantiate(explosion, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);
		// The explosion is spawned at the bike; it requires an object named "mopo".
		dood.transform.position = GameObject.Find("mopo").transform.position;
		// The rotation is reset to zero on all axes, whatever the Canvas rotation was.
		dood.transform.localEulerAngles = new Vector3(0, 0f, 0);

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, 0, 0);
		// At local origin, the warning appears at the Canvas centre.
		coinpopup.GetComponent<Text>().text = "Engine overheat!";
		coinpopup.GetComponent<Text>().color = Color.red;
		// A negative starting mytime on the coinprefab lengthens how long this warning stays
		// before that component's timer expires.
		coinpopup.GetComponent<coinprefab>().mytime = -300;

	}
	/// <summary>
	/// Fixed text at y -160.
	/// </summary>
	public void spawnstuntcoins4()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -160, 0);
		coinpopup.GetComponent<Text>().text = "+100 Plate destroyed!";


	}
	/// <summary>
	/// Fixed text at y -160, the same line as the stunt pop-ups.
	/// </summary>
	public void spawncratecoins()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -160, 0);
		coinpopup.GetComponent<Text>().text = "+100 Crate destroyed!";


	}
	/// <summary>
	/// Pop-up showing the coins field, at y -100.
	/// </summary>
	public void spawnstuntcoins5()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -100, 0);
		// Unlike the "#" pop-ups, this uses the default float formatting. For example, 12.5 shows
		// "12.5+ Tail to ground!" and 0 shows "0+ Tail to ground!".
		coinpopup.GetComponent<Text>().text = coins + "+ Tail to ground!";


	}
	/// <summary>
	/// Same text as spawncoins, placed at y -160 instead of -100.
	/// </summary>
	public void spawncoinspoltto()
	{

		GameObject coinpopup = Instantiate(coinprefab, GameObject.Find("Canvas").transform.position, GameObject.Find("Canvas").transform.rotation);

		coinpopup.transform.SetParent(GameObject.Find("Canvas").transform, false);

		coinpopup.transform.localPosition = new Vector3(0, -160, 0);
		// With coins 0 the amount prints empty, giving "+ Coins".
		coinpopup.GetComponent<Text>().text = "+" + coins.ToString("#") + " Coins";


	}

	/// <summary>
	/// Overwrites rather than adds: coins, the premium flag and exp are each set to a fixed value.
	/// </summary>
	public void givemoney()
	{

		// The coin value fits in an int, so the cast is exact.
		PlayerPrefs.SetInt("coins", (int)400000000);
		PlayerPrefs.SetInt("ispremium", 1);
		PlayerPrefs.SetInt("exp", (int)999991);

	}
/// <summary>
/// Extra paint pass for bike 11. Whole material arrays are replaced, because assigning .material
/// only sets the first slot. The arrays hold 3, 4 and 5 entries, matching the submesh counts of
/// those meshes. Each named object must exist or Find returns null and this throws.
/// </summary>
public void ispaint1(){



		// A new array is built for each renderer, so each renderer keeps its own array of three
		// slots all holding the same paint.
		var materialss = new Material[] { specialpaint1, specialpaint1, specialpaint1 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	// Four slots for this renderer, every one set to the same paint.
	var materialss2 = new Material[] { specialpaint1, specialpaint1, specialpaint1, specialpaint1 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	// Five slots for this renderer.
	var materialss3 = new Material[] { specialpaint1, specialpaint1, specialpaint1, specialpaint1, specialpaint1 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;


		// Renderers tagged "body1" are painted too, and only their first material slot changes.
		// Each must have a Renderer.
		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint1;


		}


	}

/// <summary>
/// Same three renderers and "body1" pass as ispaint1, with specialpaint2.
/// </summary>
public void ispaint2(){


var materialss = new Material[] { specialpaint2, specialpaint2, specialpaint2 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint2, specialpaint2, specialpaint2, specialpaint2 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint2, specialpaint2, specialpaint2, specialpaint2, specialpaint2 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint2;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint3.
/// </summary>
public void ispaint3(){

var materialss = new Material[] { specialpaint3, specialpaint3, specialpaint3 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint3, specialpaint3, specialpaint3, specialpaint3 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint3, specialpaint3, specialpaint3, specialpaint3, specialpaint3 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint3;


		}

	}

/// <summary>
/// Same as ispaint1 with specialpaint4.
/// </summary>
public void ispaint4(){

var materialss = new Material[] { specialpaint4, specialpaint4, specialpaint4 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint4, specialpaint4, specialpaint4, specialpaint4 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint4, specialpaint4, specialpaint4, specialpaint4, specialpaint4 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint4;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint5.
/// </summary>
public void ispaint5(){

var materialss = new Material[] { specialpaint5, specialpaint5, specialpaint5 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint5, specialpaint5, specialpaint5, specialpaint5 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint5, specialpaint5, specialpaint5, specialpaint5, specialpaint5 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint5;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint6.
/// </summary>
public void ispaint6(){

var materialss = new Material[] { specialpaint6, specialpaint6, specialpaint6 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint6, specialpaint6, specialpaint6, specialpaint6 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint6, specialpaint6, specialpaint6, specialpaint6, specialpaint6 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint6;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint7.
/// </summary>
public void ispaint7(){

var materialss = new Material[] { specialpaint7, specialpaint7, specialpaint7 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint7, specialpaint7, specialpaint7, specialpaint7 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint7, specialpaint7, specialpaint7, specialpaint7, specialpaint7 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint7;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint8.
/// </summary>
public void ispaint8(){

var materialss = new Material[] { specialpaint8, specialpaint8, specialpaint8 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint8, specialpaint8, specialpaint8, specialpaint8 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint8, specialpaint8, specialpaint8, specialpaint8, specialpaint8 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint8;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint9.
/// </summary>
public void ispaint9(){

var materialss = new Material[] { specialpaint9, specialpaint9, specialpaint9 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint9, specialpaint9, specialpaint9, specialpaint9 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint9, specialpaint9, specialpaint9, specialpaint9, specialpaint9 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint9;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint10.
/// </summary>
public void ispaint10(){

var materialss = new Material[] { specialpaint10, specialpaint10, specialpaint10 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint10, specialpaint10, specialpaint10, specialpaint10 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint10, specialpaint10, specialpaint10, specialpaint10, specialpaint10 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint10;


		}
	
	}

/// <summary>
/// Same as ispaint1 with specialpaint11.
/// </summary>
public void ispaint11(){

var materialss = new Material[] { specialpaint11, specialpaint11, specialpaint11 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint11, specialpaint11, specialpaint11, specialpaint11 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint11, specialpaint11, specialpaint11, specialpaint11, specialpaint11 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint11;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint12.
/// </summary>
public void ispaint12(){

var materialss = new Material[] { specialpaint12, specialpaint12, specialpaint12 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint12, specialpaint12, specialpaint12, specialpaint12 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint12, specialpaint12, specialpaint12, specialpaint12, specialpaint12 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint12;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint13.
/// </summary>
public void ispaint13(){

var materialss = new Material[] { specialpaint13, specialpaint13, specialpaint13 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint13, specialpaint13, specialpaint13, specialpaint13 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint13, specialpaint13, specialpaint13, specialpaint13, specialpaint13 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint13;


		}
	
	}

/// <summary>
/// Same as ispaint1 with specialpaint14.
/// </summary>
public void ispaint14(){

var materialss = new Material[] { specialpaint14, specialpaint14, specialpaint14 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint14, specialpaint14, specialpaint14, specialpaint14 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint14, specialpaint14, specialpaint14, specialpaint14, specialpaint14 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint14;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint15.
/// </summary>
public void ispaint15(){

var materialss = new Material[] { specialpaint15, specialpaint15, specialpaint15 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint15, specialpaint15, specialpaint15, specialpaint15 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	
	var materialss3 = new Material[] { specialpaint15, specialpaint15, specialpaint15, specialpaint15, specialpaint15 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint15;


		}
	}

/// <summary>
/// Same as ispaint1 with specialpaint16, the highest paint value that the callers pass on.
/// </summary>
public void ispaint16(){

	var materialss = new Material[] { specialpaint16, specialpaint16, specialpaint16 };
		GameObject.Find("h2r tankki").GetComponent<Renderer>().materials = materialss;


	

	var materialss2 = new Material[] { specialpaint16, specialpaint16, specialpaint16, specialpaint16 };
		GameObject.Find("h2r etukate").GetComponent<Renderer>().materials = materialss2;


	

	var materialss3 = new Material[] { specialpaint16, specialpaint16, specialpaint16, specialpaint16, specialpaint16 };
		GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials = materialss3;

		// The tag search runs after the three named renderers are set. If any of those Find calls
		// returned null, this pass is never reached.
		respawns = GameObject.FindGameObjectsWithTag("body1");
		foreach (var respawn in respawns)
		{

			respawn.gameObject.GetComponent<Renderer>().material = specialpaint16;


		}
	}

}

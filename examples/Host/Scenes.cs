// The start: builds the objects of the garage (scene 0) and the ride (scene 1) that the game's
// scripts look up by name, with the game's components and their inspector values, and registers
// the prefabs the scripts load. Art is blank placeholders.
using System;
using System.Linq;
using System.Reflection;
using CompleteProject;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects on load: Start hooks the load event to Build, which makes the shared
/// prefabs and then the garage or the ride. Obj makes every object, Script adds a game script and
/// lets Art fill its unset art fields, and Prefab turns a built hierarchy into a template. The
/// static prefab fields link Prefabs to Map, Garage and Ride, so Prefabs must run first.
/// </summary>
public static class Scenes
{
	/// <summary>Bikes in the order of their numbers, with name and price in coins.</summary>
	public static readonly (string prefab, string name, int prize)[] Bikes =
	{
		("mopo1manki", "Scooter 50cc", 0), ("mopo2isorengasmopo", "Big Wheel 50cc", 5000), ("mopo3kevari", "Light 125cc", 15000),
		("mopo4street600", "Street 600", 30000), ("mopo5cross", "Cross 450", 50000), ("mopo6fighter", "Fighter 800", 80000),
		("mopo7r1", "Sport 1000", 120000), ("mopo8harley", "Cruiser 1200", 160000), ("mopo9busa", "Hyper 1300", 220000),
		("mopo10turbine", "Turbine", 300000), ("mopo11k8", "Premium 1", 0), ("mopo12h2", "Premium 2", 0),
		("mopo13cbr", "Premium 3", 0), ("mopo14bking", "Super 1300", 400000),
	};

	/// <summary>The showoptions2 buttons of each scene, by shownumber: object "showopti" + number.</summary>
	static readonly int[] GaragePanels = { 1, 2, 3, 33, 4, 5, 6, 600, 66, 666, 7, 8, 9, 10, 100, 12, 13, 14, 15 };

	/// <summary>Loads scenes through the engine: each load builds that scene's objects.</summary>
	public static void Start()
	{
		// The handler is added before the load, so loading scene 0 already builds the garage;
		// index 0 builds the garage and any other index builds the ride.
		SceneManager.sceneLoaded += (scene, mode) => Build(scene.buildIndex);
		SceneManager.LoadScene(0);
		Engine.Run(1);
	}

	public static void Build(int index)
	{
		// Prefabs are built again on every load, so the static prefab fields hold the newest
		// copies before the scene's scripts take them.
		Prefabs();
		if (index == 0) Garage();
		else Ride();
	}

	/// <summary>A scene object with the plain UI, sound and render holders every look-up may ask for.</summary>
	public static GameObject Obj(string name, GameObject parent = null)
	{
		// Every object carries the same set of UI, render, sound and animation components, so a
		// script's GetComponent<Text>() or GetComponent<Button>() on any looked-up object finds
		// one, and Program.Show can read text and button state from it.
		GameObject g = new GameObject(name, typeof(RectTransform), typeof(Text), typeof(Image), typeof(Button), typeof(Slider), typeof(Toggle),
			typeof(InputField), typeof(RawImage), typeof(EventTrigger), typeof(MeshRenderer), typeof(AudioSource), typeof(Animation));
		// Passing false keeps the local position, rotation and scale as the child's own.
		if (parent != null) g.transform.SetParent(parent.transform, false);
		return g;
	}

	/// <summary>Adds n children named name + index.</summary>
	static GameObject Children(GameObject parent, string name, int n, bool active = true)
	{
		// For example, Children(p, "putki", 5) adds putki0 to putki4 under p.
		for (int i = 0; i < n; i++) Obj(name + i, parent).SetActive(active);
		return parent;
	}

	/// <summary>Adds a game script, with its missing art filled by blank placeholders.</summary>
	public static T Script<T>(GameObject g, Action<T> setup = null) where T : Component
	{
		T c = g.AddComponent<T>();
		// setup runs before Art, so any field it sets is kept; Art only fills what is still null.
		setup?.Invoke(c);
		Art(c);
		return c;
	}

	/// <summary>Fills every unset Material, Sprite, AudioClip, Texture, Mesh or Shader field (and array of them) with a blank one.</summary>
	static void Art(object c)
	{
		// Only public instance fields are filled.
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			Type t = f.FieldType;
			// An art array gets blanks only in its null slots, each named after the field plus its
			// index, as textures0 to textures3 for TextureAnimator; a null array field stays null.
			if (IsArt(t) && f.GetValue(c) == null) f.SetValue(c, Blank(t, f.Name));
			else if (t.IsArray && IsArt(t.GetElementType()) && f.GetValue(c) is Array a)
				for (int i = 0; i < a.Length; i++) if (a.GetValue(i) == null) a.SetValue(Blank(t.GetElementType(), f.Name + i), i);
		}
	}

	static bool IsArt(Type t) { return t == typeof(Material) || t == typeof(Sprite) || t == typeof(AudioClip) || t == typeof(Texture) || t == typeof(Mesh) || t == typeof(Shader); }

	static UnityEngine.Object Blank(Type t, string name)
	{
		// Each blank is a new instance made with the type's parameterless constructor and named
		// after the field.
		UnityEngine.Object o = (UnityEngine.Object)Activator.CreateInstance(t);
		o.name = name;
		return o;
	}

	/// <summary>Builds a prefab hierarchy outside the scene and returns its root.</summary>
	static GameObject Prefab(string name, Action<GameObject> build)
	{
		GameObject root = Obj(name);
		// The root is inactive while its children and scripts are added, and the result of
		// Engine.Prefab is what gets returned.
		root.SetActive(false);
		build(root);
		return Engine.Prefab(root);
	}

	/// <summary>The part holders of a bike; the garage's display bikes name them with the suffix "1".</summary>
	static void Parts(GameObject bike, string suffix)
	{
		// The first four holders take the suffix, giving WheelBack or WheelBack1; the others keep
		// one name on both the bike prefab and the garage's display bikes.
		Children(Obj("putkenpaikka" + suffix, bike), "putki", 5);
		Children(Obj("WheelBack" + suffix, bike), "takavanne", 6);
		Children(Obj("WheelFront" + suffix, bike), "etuvanne", 5);
		Children(Obj("Steer" + suffix, bike), "jarru", 3);
		Children(Obj("chassisparent", bike), "runko", 5);
		Children(Obj("iskarinpaikka", bike), "iskari", 5);
		Children(Obj("nitronpaikka", bike), "nitro", 5);
		Children(Obj("turbonpaikka", bike), "turbo", 2);
		Children(Obj("coolerpaikka", bike), "cooler", 2);
		Children(Obj("takarenkaanpaikka", bike), "takarengas", 5);
		Obj("turbo2", bike);
		foreach (string name in new[] { "h2r tankki", "h2r etukate", "ksk ninj00" }) Obj(name, bike);
		// The objects are named rimosa and bodyosa and tagged rim and body.
		foreach (string t in new[] { "rim", "body" }) Obj(t + "osa", bike).tag = t;
	}

	/// <summary>
	/// Set by Prefabs and read by Map, Garage and Ride on the same load.
	/// </summary>
	static GameObject loadingicon, coinprefabObject, playerrigid, explosionPrefab, brokenwood, ghost;

	/// <summary>The prefabs the scripts instantiate, and those Resources.Load finds by path.</summary>
	static void Prefabs()
	{
		loadingicon = Prefab("loadingicon", g => g.tag = "loading");
		coinprefabObject = Prefab("coinprefab", g => { g.tag = "coinprefab"; Script<coinprefab>(g); });
		playerrigid = Prefab("playerrigid", g => g.AddComponent<Rigidbody>());
		explosionPrefab = Prefab("explosion", g => Script<explosion>(g));
		brokenwood = Prefab("brokenwood", g => g.AddComponent<Rigidbody>());
		// One placeholder bike stands for every bike: all fourteen prefab names in Bikes are
		// registered to the same template.
		GameObject bike = Prefab("mopo", Bike);
		foreach (var b in Bikes) Resources.Register(b.prefab, bike);
		ghost = Prefab("ghost", g => Obj("haamu", g));
		GameObject map = Prefab("map", Map);
		// All eight map names share one plain track.
		foreach (string name in new[] { "CityPrefabWithColliders2", "cityroads", "country", "endless", "endless2", "endless3", "endless4", "survival" })
			Resources.Register(name, map);
		// The city holds the police car that the city modes look up (its own script is not in the game's files).
		Resources.Register("city", Prefab("citymap", g => { Map(g); Obj("policecar", g); }));
		// The time-attack track (maa 3000) times laps; challenge levels (lava) run against the clock.
		Resources.Register("CityPrefabWithColliders2f", Prefab("timeattackmap", g => { Map(g); Script<timeattack>(Obj("timeattack", g), t => t.ghostt = ghost); }));
		GameObject challenge = Prefab("challengelevel", g =>
		{
			Map(g);
			Script<timechallengetimer>(Obj("timechallengetimer", g));
			Obj("lava", g).AddComponent<BoxCollider>().gameObject.tag = "lava";
		});
		// Paths lava/challengelevel0 to lava/challengelevel899 are all registered to the same
		// challenge level.
		for (int i = 0; i < 900; i++) Resources.Register("lava/challengelevel" + i, challenge);
		Resources.Register("dragsss", Prefab("dragsss", g =>
		{
			GameObject lights = Obj("startlights", g);
			lights.AddComponent<SpriteRenderer>();
			Obj("startlights2", g).AddComponent<SpriteRenderer>();
			Obj("startlights3", g).AddComponent<SpriteRenderer>();
			Obj("timetogold", g);
			Obj("maali", g).AddComponent<BoxCollider>().gameObject.tag = "maali";
			// draglogic goes on the track root, with its text, lap time and start lights pointing
			// at children made just above.
			Script<draglogic>(g, d => { d.textt = Obj("dragtext", g); d.laptime = Obj("draglaptime", g); d.valot = lights; });
		}));
	}

	/// <summary>A ragdoll: child 0 holds the body, whose parts are rigid bodies; children 1 to 4 are loose parts.</summary>
	static GameObject Ragdoll(string name, Action<GameObject> script)
	{
		return Prefab(name, g =>
		{
			// Child 0 is keho, holding rinta and lantio; lantio holds the rigid hips, the arms
			// olka with kasi and olka2 with kasi2, and the head paa.
			GameObject body = Obj("keho", g);
			Obj("rinta", body);
			GameObject hips = Obj("lantio", body);
			hips.AddComponent<Rigidbody>();
			Obj("kasi", Obj("olka", hips).AddComponent<Rigidbody>().gameObject).AddComponent<Rigidbody>();
			Obj("kasi2", Obj("olka2", hips).AddComponent<Rigidbody>().gameObject).AddComponent<Rigidbody>();
			Obj("paa", hips).AddComponent<Rigidbody>();
			// osa0 to osa3 follow keho, so they are children 1 to 4.
			Children(g, "osa", 4);
			g.AddComponent<Rigidbody>();
			// The ragdoll's script is added last, after every part exists.
			script(g);
		});
	}

	/// <summary>
	/// Every track: the finish line, walkers and animals who fall as ragdolls, a crate, a breaking
	/// stand and a tipping plate (both sent "kaantyy" through their "painopiste" trigger) and effects.
	/// </summary>
	static void Map(GameObject map)
	{
		Obj("maali", map).AddComponent<BoxCollider>().gameObject.tag = "maali";
		Obj("Bottom", map).AddComponent<BoxCollider>();
		// Each walker gets a ragdoll prefab of its own: every Ragdoll call builds a new template,
		// so the cat and the sitting cat each get a separate kissarigidbody.
		GameObject walker = Script<kavelija>(Obj("kavelija", map), k => k.rigidbodyhahmo = Ragdoll("kavelijarigidbody", g => Script<kavelijarigidbody>(g))).gameObject;
		GameObject cat = Script<kissakavelija>(Obj("kissakavelija", map), k => k.rigidbodyhahmo = Ragdoll("kissarigidbody", g => Script<kissarigidbody>(g))).gameObject;
		GameObject sitter = Script<seisovakissa>(Obj("seisovakissa", map), k => k.rigidbodyhahmo = Ragdoll("kissarigidbody", g => Script<kissarigidbody>(g))).gameObject;
		GameObject pig = Script<seisovapossu>(Obj("seisovapossu", map), k => k.rigidbodyhahmo = Ragdoll("possurigidbody", g => Script<possurigidbody>(g))).gameObject;
		GameObject rider = Obj("polkija", map);
		rider.AddComponent<Animator>();
		Script<polkija>(rider, k => k.rigidbodyhahmo = Ragdoll("polkijarigidbody", g => Script<polkijarigidbody>(g)));
		int place = 0;
		// The five standers are tagged seisoja and spaced along x: ++place gives 20, 40, 60, 80
		// and 100, all at z 100.
		foreach (GameObject g in new[] { walker, cat, sitter, pig, rider })
		{
			g.tag = "seisoja";
			g.transform.position = new Vector3(20 * ++place, 0, 100);
		}
		GameObject crate = Obj("crate", map);
		crate.tag = "crate";
		crate.AddComponent<BoxCollider>();
		Script<crate>(crate, c => c.brokenwood = brokenwood);
		// Children returns the parent, so stand is hajoavateline with lauta0 to lauta4.
		GameObject stand = Children(Obj("hajoavateline", map), "lauta", 5);
		Script<hajoavateline>(stand, h => h.brokenwood = brokenwood);
		// ridiglaatta is added with AddComponent rather than Script, so Art does not fill its
		// fields; its child painopiste is the trigger.
		GameObject plate = Obj("painopiste", Obj("ridiglaatta", map).AddComponent<ridiglaatta>().gameObject);
		// The triggers are the plate's painopiste and the stand's first board, lauta0; both get
		// the painopiste tag and a box collider.
		foreach (GameObject trigger in new[] { plate, stand.transform.GetChild(0).gameObject })
		{
			trigger.tag = "painopiste";
			trigger.AddComponent<BoxCollider>();
		}
		Script<flarekoodi>(Obj("flare", map));
		Script<pyoriirengas>(Children(Obj("rengas", map), "pyora", 3));
		// The show models and the random cars start inactive.
		Script<showmopot>(Children(Obj("showmopot", map), "malli", 2, false));
		Script<randomautot>(Children(Obj("randomautot", map), "auto", 3, false));
		// The texture array is set to four empty slots, which Art then fills with blanks.
		Script<TextureAnimator>(Obj("laava", map), t => { t.speed = 5; t.material = new Material(); t.textures = new Texture[4]; });
	}

	/// <summary>The placeholder bike: Rigidbody, BikeControl with wheels, steer and sounds, the rider "Player" and parts holders.</summary>
	static void Bike(GameObject mopo)
	{
		// The bike's rigid body has a mass of 200.
		mopo.AddComponent<Rigidbody>().mass = 200;
		GameObject body = Obj("Body", mopo);
		Obj("taustakameranpaikka", body);
		Parts(body, "");
		Children(Obj("stickerparent", body), "tarra", 9, false);
		GameObject steer = Obj("ohjaustanko", body);
		Obj("Lefthandle", steer);
		Obj("Righthandle", steer);
		Obj("tuli", body).AddComponent<ParticleSystem>();
		// Parts must run first, because the wheels are found by the unsuffixed names it made.
		GameObject front = body.transform.Find("WheelFront").gameObject;
		GameObject back = body.transform.Find("WheelBack").gameObject;
		front.AddComponent<SphereCollider>();
		back.AddComponent<SphereCollider>();
		// The front wheel sits 0.8 ahead of the body and the back wheel 0.8 behind it, both 0.3
		// up.
		front.transform.localPosition = new Vector3(0, 0.3f, 0.8f);
		back.transform.localPosition = new Vector3(0, 0.3f, -0.8f);
		GameObject player = Obj("Player", body);
		player.AddComponent<Animator>();
		Script<BikeAnimation>(player);
		foreach (string bone in new[] { " R Thigh", " R Calf", " L Thigh", " L Calf", " L UpperArm", " L ForeArm", " L Hand", " Pelvis", " R Hand" })
			Obj(bone, player);
		Obj("helmet", player);
		GameObject passenger = Obj("katumies2", body);
		passenger.AddComponent<Rigidbody2D>();
		Script<kyytilainen>(passenger);
		Obj("takarengas", body).AddComponent<Rigidbody2D>();
		// Both joints on the bike root connect to the passenger's 2D rigid body.
		mopo.AddComponent<SpringJoint2D>().connectedBody = passenger.GetComponent<Rigidbody2D>();
		mopo.AddComponent<HingeJoint2D>().connectedBody = passenger.GetComponent<Rigidbody2D>();
		Script<BikeControl>(mopo, c =>
		{
			// hitGround is an empty array, so no ground-hit entries are set.
			c.bikeSetting = new BikeControl.BikeSetting { bikeSteer = steer.transform, MainBody = body.transform, bikerMan = player.transform, hitGround = new BikeControl.HitGround[0] };
			c.bikeWheels = new BikeControl.BikeWheels
			{
				wheels = new BikeControl.ConnectWheel { wheelFront = front.transform, wheelBack = back.transform, AxleFront = front.transform, AxleBack = back.transform },
				setting = new BikeControl.WheelSetting(),
			};
			c.bikeSounds = new BikeControl.BikeSounds();
			// Each public field of BikeSounds gets the AudioSource of a new child of the bike
			// named after that field.
			foreach (FieldInfo f in typeof(BikeControl.BikeSounds).GetFields()) f.SetValue(c.bikeSounds, Obj(f.Name, mopo).GetComponent<AudioSource>());
			c.bikeLights = new BikeControl.BikeLights { brakeLights = new[] { Obj("brakelight", body).AddComponent<Light>() } };
			// The brake particle is its own prefab, built anew each time a bike prefab is built.
			c.bikeParticles = new BikeControl.BikeParticles
			{
				brakeParticlePrefab = Prefab("jarrupoly", g => g.AddComponent<ParticleSystem>()),
				shiftParticle1 = Obj("shift1", mopo).AddComponent<ParticleSystem>(),
				shiftParticle2 = Obj("shift2", mopo).AddComponent<ParticleSystem>(),
			};
		});
	}

	/// <summary>
	/// Builds the objects both scenes share: camera, lights, canvas, sound, coins, shop menu, event
	/// tracker and helmet save button.
	/// </summary>
	static void Common()
	{
		GameObject camera = Obj("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		Obj("kameraefekti", camera).SetActive(false);
		GameObject light = Obj("Directional Light");
		light.AddComponent<Light>();
		Obj("valo", light).AddComponent<Light>();
		Obj("Canvas");
		Script<sound1>(Obj("sound1"));
		Obj("coins");
		// Menus wait far off at x 9990; gamemenu is shown by being moved to the origin in
		// BikeAnimation.kaatuunytt.
		Obj("shopmenu").transform.localPosition = new Vector3(9990, 0, 0);
		Script<eventtracker>(Obj("eventtracker"));
		Script<savehelmet>(Children(Obj("savehelmetbutton"), "teksti", 2));
	}

	/// <summary>Scene 0: the garage.</summary>
	public static void Garage()
	{
		Common();
		// The garage's bikespawn starts disabled, and its loading icon, test drive and new player
		// helper all point at the loading icon prefab.
		Script<bikespawn>(Obj("bikespawn"), b => { b.enabled = false; b.loadingicon = b.testdrivee = b.newplayerhelpergarage = loadingicon; b.coinprefab = coinprefabObject; });
		Script<paintcolors>(Obj("paintcolors"));
		GameObject renderplace = Obj("renderplace");
		for (int i = 0; i < Bikes.Length; i++)
		{
			// Each display bike is child i of renderplace, which rendercamera.Awake uses to show
			// only the saved bike.
			GameObject model = Obj("bike" + i, renderplace);
			Parts(model, "1");
			int number = i;
			// Every display bike has a child named mopo33 that holds that bike's number, name and
			// price; only bike 0 starts unlocked.
			Script<rendertiedot>(Obj("mopo33", model), r => { r.mopo = number; r.name = Bikes[number].name; r.prize = Bikes[number].prize; r.unlocked = number == 0 ? 1 : 0; });
		}
		// rendercamera sits both on renderplace and on a childless rendercamera object; the
		// childless one skips checkstatus in Start, and nextmopo copies mopo to it.
		Script<rendercamera>(renderplace);
		Script<renderpyoritys>(renderplace);
		Script<rendercamera>(Obj("rendercamera"));
		foreach (string name in new[] { "globalname", "gotoplay", "openpartsmenu", "openpaintmenu", "openupgradesmenu", "dailyeventbutton",
			"selectglobalmopotext", "selectglobalprize", "airslider", "camshaftslider", "nitroslider", "wheelslider", "scaleacc", "scaledura",
			"scalegrip", "scalespeed", "scalestability", "scalewheelie", "menuparent", "menuparent2", "mopoinfopaikka", "camerapivot",
			"driftingrecord", "wheelie record", "endo record", "max wheeliespeed", "total wheelie", "time record3", "time record4",
			"tracklavaleveltext", "trackdriftleveltext", "nametext", "InputFieldname", "mydailyscore", "premiumpaintimage",
			"selecthelmetcolor6", "selectvisorcolor6", "restoremenuopen" })
			Obj(name);
		// These menus start parked off-screen at x 9990, y 150.
		foreach (string name in new[] { "paintmenu", "partsmenu", "upgradeskehys", "drivermenu", "mopoinfomenu", "levelwindow", "myachwindow", "mystatswindow", "namemenu" })
			Obj(name).transform.localPosition = new Vector3(9990, 150, 0);
		// partsmenu is found by name right after it is made; it gets rows osarivi0 to osarivi6,
		// each with osa0 to osa5.
		for (int row = 0; row < 7; row++) Children(Obj("osarivi" + row, GameObject.Find("partsmenu")), "osa", 6);
		Children(GameObject.Find("namemenu"), "nimi", 4);
		GameObject driverplace = Obj("driverplace");
		Obj("kuljettaja", driverplace).SetActive(false);
		// driverplace holds an inactive kuljettaja and a Player wearing a helmet.
		Obj("helmet", Obj("Player", driverplace));
		Children(Obj("Viewportachi"), "saavutukset", 1, false);
		Children(Obj("levelmenu"), "tasot", 1, false);
		Children(Obj("dailyrankingmenu"), "ranking", 1, false);
		Script<selectglobalmopo>(Obj("selectglobalmopo"));
		Script<saveparts>(Children(Obj("savepartsbutton"), "teksti", 2));
		Script<savepaint>(Children(Obj("savepaint"), "teksti", 2));
		Script<playfaboma>(Obj("playfab"), p =>
		{
			p.loading = loadingicon;
			p.ranking = GameObject.Find("dailyrankingmenu");
			p.rankingcontent = Obj("rankingcontent");
			// Each of the 100 rows, rankingrivi0 to rankingrivi99, gets a child rivi; the dailytag
			// tag goes on the row itself, reached through the child's parent.
			for (int i = 0; i < 100; i++) Obj("rivi", Obj("rankingrivi" + i, p.rankingcontent)).transform.parent.gameObject.tag = "dailytag";
		});
		Script<LeaderboardManager>(Obj("rankingbutton"));
		for (int i = 1; i <= 4; i++) Obj("buybutton" + i);
		Script<Purchaser>(Obj("purchaser"));
		Script<facebutton>(Obj("facebutton"));
		Script<restart>(Obj("restart"));
		Script<move>(Obj("move"));
		Script<rewardd>(Obj("rewardd"));
		Script<selectlavalevel>(Children(Obj("selectlavalevel"), "nuoli", 2));
		Script<selectdriftlevel>(Children(Obj("selectdriftlevel"), "nuoli", 2));
		// Each track button sets maanumero to its track and has one child, teksti0.
		foreach (int track in new[] { 999, 3000, 3001, 3002, 3003, 3004, 3005, 3006, 3007, 3008 })
			Script<selecttrack>(Children(Obj("selecttrack" + track), "teksti", 1), s => s.maanumero = track);
		// For each kind, buyupgrade goes on upgrade plus the kind, and minuslevel goes on its
		// child minuslevel; buyupgrade.minuspower saves under "mopo" + bike + kind.
		foreach (string kind in new[] { "motor", "suspension", "rpm", "turbo" })
			Script<minuslevel>(Obj("minuslevel", Script<buyupgrade>(Obj("upgrade" + kind), u => u.laji = kind).gameObject));
		GameObject levels = Obj("contentlevels");
		GameObject achievements = Obj("contentachi");
		// Levels taso0 to taso99 each have two text children and start with their button switched
		// off.
		for (int i = 0; i < 100; i++) Script<startchallenge>(Children(Obj("taso" + i, levels), "tasoteksti", 2)).GetComponent<Button>().interactable = false;
		string[] records = { "stuntsrecord", "bowlings", "donutsrecord", "laprecord", "driftmeter", "challengeopened", "paidmoped" };
		// Records cycle every seven entries, and the goal grows by 10 per cycle through integer
		// division: entry 0 watches stuntsrecord with goal 1, entry 7 stuntsrecord with goal 11,
		// entry 13 paidmoped with goal 11, and entry 49 stuntsrecord with goal 71.
		for (int i = 0; i < 50; i++) Script<achi>(Obj("saavutus" + i, achievements), a => { a.ennatys = records[i % records.Length]; a.tavoite = 1 + i / records.Length * 10; });
		// One showoptions2 per GaragePanels number, named showopti plus that number, as in
		// showopti600.
		foreach (int n in GaragePanels)
			Script<showoptions2>(Obj("showopti" + n), s => { s.shownumber = n; s.contentlevels = levels; s.contentachi = achievements; });
	}

	/// <summary>Scene 1: the ride. bikespawn spawns the saved bike on the saved track.</summary>
	public static void Ride()
	{
		Common();
		// The main camera gets a child, taustakamera, with a camera of its own.
		Obj("taustakamera", GameObject.Find("Main Camera")).AddComponent<Camera>();
		// BikeCamera starts idle and follows mopo once newtarget runs.
		Script<BikeCamera>(GameObject.Find("Main Camera"));
		Script<gyro>(GameObject.Find("Main Camera"));
		Children(Obj("taustapeiliparent"), "peili", 1, false);
		// spawnplace stands one unit above the origin.
		Obj("spawnplace").transform.position = new Vector3(0, 1, 0);
		foreach (string name in new[] { "Tachometer", "current wheelie", "menuinfoa", "menurestarttext", "gasbutton", "refillwindow", "Brake",
			"gearplace1", "gearplace2", "gearplace3", "gearplace4", "gearplace5", "gearstext", "gearstext2",
			"stuntbutton", "nitroslider", "motorslider", "warninglight", "timeattacktext", "lap record", "sound5", "LowCrashSound",
			"InputFieldname", "nametext", "inputfieldtextt", "graphicstext", "speedtext", "namemenu" })
			Obj(name);
		Children(Obj("nitrobutton"), "nitrovalo", 1, false);
		Script<Skidmarks>(Obj("Skidmarks"));
		Script<turbosound>(Obj("sound4"));
		Script<unityadsgamemode>(Obj("unityads"));
		Script<restart>(Obj("restartmenu"));
		Script<restart>(Obj("restart"));
		// The game menu holds valikko0 to valikko6, all inactive, and waits off-screen until
		// kaatuunytt moves it to the origin.
		Script<gamemenu>(Children(Obj("gamemenu"), "valikko", 7, false)).transform.localPosition = new Vector3(9990, 0, 0);
		// Only gearup sets isup to 1; geardown keeps the default.
		Script<gearchange>(Obj("gearup"), g => g.isup = 1);
		Script<gearchange>(Obj("geardown"));
		Script<shadowsettings>(Obj("shadowsettings"));
		Obj("gearbutton");
		Obj("Toggle");
		Script<expertmodee>(Obj("expertmode"), e => e.ready = 1);
		Script<ImageEffectBase>(GameObject.Find("Main Camera"));
		Script<FPSDisplay>(Obj("fps"));
		Script<sykkii3>(Obj("sydan"));
		Script<imagechange>(Obj("ohjekuva"));
		Obj("renderimage").GetComponent<RawImage>().texture = new Texture();
		Script<RTtest>(Obj("rttest"));
		Script<Cat_Lite_Demo>(Obj("catdemo"), c => c.camRotateCheck = Obj("camrotatecheck").GetComponent<Text>());
		// The loop runs once, for panel 11.
		for (int n = 11; n <= 11; n++) Script<showoptions2>(Obj("showopti" + n), s => s.shownumber = n);
		// Unlike the garage's, this bikespawn stays enabled and gets every prefab it spawns,
		// including a dailyevent with tehtava0 to tehtava3 and an endlessghost template.
		Script<bikespawn>(Obj("bikespawn"), b =>
		{
			b.loadingicon = loadingicon;
			b.coinprefab = coinprefabObject;
			b.playerrigid = playerrigid;
			b.explosion = explosionPrefab;
			b.newplayerhelper = b.newplayerhelpergarage = b.testdrivee = loadingicon;
			b.dailyevent = Prefab("dailyevent", g => Script<dailyevent>(Children(g, "tehtava", 4)));
			b.ghost = ghost;
			b.endlessghost = Prefab("endlessghost", g => Script<endlessghostlaskuri>(g));
		});
	}
}

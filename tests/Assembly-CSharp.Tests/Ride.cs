/*
 * Each test checks the ride scene through Game.Ride, which loads scene 1 for a saved track (maa)
 * and bike (mopo) and runs 60 frames, or through the garage buttons that start a ride. Input comes
 * from setting bike fields such as accelFwd, from sending messages, or from Program.Command, and
 * time moves forward in Engine.Run frame counts. Results are read from PlayerPrefs, UI text and
 * component state. Many assertions depend on those frame counts: 500 frames give a lap time of 10,
 * so changing a count can move an event across a timer limit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>What the ride (scene 1) does, through the host's ride scene and the frame loop.</summary>
public class Ride
{
	static GameObject Find(string name) { return GameObject.Find(name); }

	/// <summary>
	/// Looks the bike up again on each read, so after a restart or scene load it reports the
	/// current bike, not a destroyed one.
	/// </summary>
	static bool Crashed { get { return Game.Bike.crash; } }

	[Fact]
	public void TheSavedBikeSpawnsOnTheSavedTrackWithItsPaintStickersAndParts()
	{
		// Three nextmopo presses from bike 0 show bike 3. Its saved paint 2, sticker 4 and exhaust
		// 2 must appear on the spawned bike as specialpaint2 on the first body, sticker child 3
		// and exhaust child 1.
		Game.Garage(("paintmopo3", 2), ("stickermopo3", 4), ("3exhaust", 2));
		Game.Send("renderplace", "nextmopo");
		Game.Send("renderplace", "nextmopo");
		Game.Send("renderplace", "nextmopo");
		Game.Send("showopti12", "showopti");
		Engine.Run(60);
		Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
		GameObject mopo = Find("mopo");
		Assert.Equal(Find("spawnplace").transform.position, mopo.transform.position);
		Assert.True(Find("endless"));
		Assert.Equal(3, Game.Bike.mopo);
		Assert.Same(Find("bikespawn").GetComponent<bikespawn>().specialpaint2, GameObject.FindGameObjectsWithTag("body")[0].GetComponent<Renderer>().material);
		Assert.True(Find("stickerparent").transform.GetChild(3).gameObject.activeSelf);
		Assert.True(Find("putkenpaikka").transform.GetChild(1).gameObject.activeSelf);
		Assert.Same(mopo.transform, Find("Main Camera").GetComponent<BikeCamera>().target);
		Assert.Empty(Game.Errors);
	}

	[Fact]
	public void EveryTrackSpawnsTheBikeAndRestarts()
	{
		// Every listed track number must spawn a ready bike both on load and after restart2;
		// ispremium lets restart2 respawn the bike straight away.
		foreach (int maa in new[] { 0, 999, 3000, 3001, 30011, 3002, 3003, 3004, 3005, 3006, 3007, 3008, 105, 312 })
		{
			Game.Ride(maa, 0, ("ispremium", 1));
			Assert.Equal(1, Game.Bike.ready);
			Game.Send("restartmenu", "restart2");
			Engine.Run(60);
			Assert.Equal(1, Game.Bike.ready);
			// Errors reading has no receiver are the only ones tolerated; any other Error line
			// fails the track.
			Assert.All(Game.Errors, e => Assert.Contains("has no receiver", e));
		}
	}

	[Fact]
	public void GasDrivesTheRearWheelAndACrashShowsTheRoundsCoins()
	{
		Game.Garage();
		// showopti1 and then showopti9 start a ride from the garage; after 100 frames of full gas
		// the rear wheel collider must have positive motor torque.
		Game.Send("showopti1", "showopti");
		Game.Send("showopti9", "showopti");
		Engine.Run(60);
		BikeControl bike = Game.Bike;
		Assert.Equal(1, bike.ready);
		bike.accelFwd = 1;
		Engine.Run(100);
		Assert.True(Find("WheelBackWheelCollider").GetComponent<WheelCollider>().motorTorque > 0);
		// roundcoins is set directly so that the crash menu shows a known total. kaatuunytt
		// crashes the rider, cuts the gas to 0, shows the game menu with 250 coins and spawns the
		// rider's playerrigid clone.
		bike.roundcoins = 250;
		Game.Send("Player", "kaatuunytt");
		Engine.Run(1);
		Assert.True(Crashed);
		Assert.Equal(0, bike.accelFwd);
		Assert.True(Game.OnScreen("gamemenu"));
		Assert.Equal("Crashed!\n250 coins", Game.Text("menuinfoa"));
		Assert.True(Find("playerrigid(Clone)"));
		Assert.Empty(Game.Errors);
	}

	[Fact]
	public void AutomaticGearsShiftThroughNeutralAndManualGearsWaitForTheShiftDelay()
	{
		// arvoacc 50 with gears unset gives automatic shifting: the bike waits in gear 0 and takes
		// gear 1 one frame after the gas is applied.
		BikeControl bike = Game.Ride(0, 0, ("arvoacc", 50));
		Assert.Equal(0, bike.currentGear);
		bike.accelFwd = 1;
		Engine.Run(1);
		Assert.Equal(1, bike.currentGear);

		// gears 1 gives manual shifting, starting in gear 1. Down to 0 is neutral. After ten
		// frames an up shift works, but a second one straight after is refused, and 30 frames
		// later the next one reaches gear 2, so the shift delay is longer than zero frames and at
		// most 30.
		bike = Game.Ride(0, 0, ("gears", 1));
		Assert.Equal(1, bike.currentGear);
		Game.Send("geardown", "changegear");
		Assert.Equal(0, bike.currentGear);
		Assert.True(bike.NeutralGear);
		Engine.Run(10);
		Game.Send("gearup", "changegear");
		Assert.Equal(1, bike.currentGear);
		Assert.False(bike.NeutralGear);
		Game.Send("gearup", "changegear");
		Assert.Equal(1, bike.currentGear);
		Engine.Run(30);
		Game.Send("gearup", "changegear");
		Assert.Equal(2, bike.currentGear);
	}

	[Fact]
	public void AWheeliePaysPerMetreAndOneOver100CrashesTheRider()
	{
		Game.Garage(("coins", 1000));
		Game.Send("showopti1", "showopti");
		Game.Send("showopti9", "showopti");
		Engine.Run(60);
		BikeControl bike = Game.Bike;
		foreach (string wheel in new[] { "WheelFrontWheelCollider", "WheelBackWheelCollider" })
		{
			// A Program.Command set line forces a component field from text; both wheels are made
			// grounded on Bottom so that the wheelie check finds ground under them.
			Program.Command("set " + wheel + " WheelCollider.groundHit Bottom");
			Program.Command("set " + wheel + " WheelCollider.isGrounded True");
		}
		bike.accelFwd = 1;
		Engine.Run(1);
		// A speed of 10 along z gives the wheelie a distance to count.
		Program.Command("set mopo Rigidbody.velocity 0,0,10");
		Engine.Run(100);
		Assert.StartsWith("Wheelie : ", Game.Text("current wheelie"));
		bike.accelFwd = 0;
		Engine.Run(100);
		// Each wheelie metre pays 3.9 coins, rounded on the total: a 20 m record pays 78, ending
		// at 1 078.
		float metres = PlayerPrefs.GetFloat("myrecord");
		Assert.True(metres > 10);
		Assert.Equal(1000 + Mathf.RoundToInt(metres * 3.9f), Game.Coins);
		Assert.False(Crashed);
		// The first wheelie, ended by releasing the gas, caused no crash; with maxWheelie raised
		// to 120, holding the gas again must end in one.
		bike.bikeSetting.maxWheelie = 120;
		bike.accelFwd = 1;
		Engine.Run(100);
		Assert.True(Crashed);
	}

	[Fact]
	public void EachCountedStuntAddsATenthToTheNextStuntsBonus()
	{
		// Each stunt pays 180 plus a tenth more for every stunt already counted: 180, 198, 216,
		// 234 and 252, 1 080 in all, with 60 frames between starting and finishing each one.
		BikeControl bike = Game.Ride(0, 0, ("coins", 0));
		for (int i = 0; i < 5; i++)
		{
			bike.createstunt();
			Engine.Run(60);
			bike.createstunt2();
		}
		Assert.Equal(180 + 198 + 216 + 234 + 252, Game.Coins);
		Assert.Equal(5, bike.howmanytrick);
	}

	[Fact]
	public void TheFinishLineOpensTheNextLevelAndPinsProgressAt199()
	{
		// Finishing lava level 105 as the newest level raises maxlavalevel to 106, saves
		// maaunlocked6 and pays 2 000 for the round.
		BikeControl bike = Game.Ride(105, 0, ("maxlavalevel", 105), ("newplayer", 1));
		bike.SendMessage("OnTriggerEnter", Find("maali").GetComponent<Collider>());
		Assert.Equal(106, PlayerPrefs.GetInt("maxlavalevel"));
		Assert.Equal(1, PlayerPrefs.GetInt("maaunlocked6"));
		Assert.EndsWith("New level opened!", Game.Text("menuinfoa"));
		Assert.Equal(2000, bike.roundcoins);

		// At level 250 both the maximum and the current track are pinned to 199.
		bike = Game.Ride(250, 0, ("maxlavalevel", 250), ("newplayer", 1));
		bike.SendMessage("OnTriggerEnter", Find("maali").GetComponent<Collider>());
		Assert.Equal(199, PlayerPrefs.GetInt("maxlavalevel"));
		Assert.Equal(199, PlayerPrefs.GetInt("maa"));

		// Replaying the older level 103 keeps the maximum at 110 but moves maa on to 104.
		bike = Game.Ride(103, 0, ("maxlavalevel", 110), ("newplayer", 1));
		bike.SendMessage("OnTriggerEnter", Find("maali").GetComponent<Collider>());
		Assert.Equal(110, PlayerPrefs.GetInt("maxlavalevel"));
		Assert.Equal(104, PlayerPrefs.GetInt("maa"));
	}

	[Fact]
	public void InRideControlsMoveTheButtonsAndGoBackToTheGarage()
	{
		// buttons 2 is shown as layout 3, and in that layout Brake sits at gearplace5; changegears
		// switches the saved manual gears (1) to 0.
		Game.Ride(0, 0, ("buttons", 2), ("gears", 1));
		Assert.Equal("Buttons:\nlayout 3", Game.Text("gearstext2"));
		Assert.Equal(Find("gearplace5").transform.localPosition, Find("Brake").transform.localPosition);
		Game.Send("gamemenu", "changegears");
		Engine.Run(1);
		Assert.Equal(0, PlayerPrefs.GetInt("gears"));
		Game.Send("gamemenu", "togaragee");
		Engine.Run(2);
		Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
	}

	[Fact]
	public void PauseFreezesTimeAndResumeRestoresIt()
	{
		// Pausing sets timeScale to 0 and disables the bike, and timeSinceLevelLoad stays the same
		// over 20 frames; resuming restores scale 1 and a ready bike with the menu off screen.
		BikeControl bike = Game.Ride();
		Game.Send("showopti11", "showopti");
		Assert.Equal(0, Time.timeScale);
		Assert.False(bike.enabled);
		float paused = Time.timeSinceLevelLoad;
		Engine.Run(20);
		Assert.Equal(paused, Time.timeSinceLevelLoad);
		Game.Send("showopti11", "hideoptions");
		Assert.Equal(1, Time.timeScale);
		Assert.True(bike.enabled);
		Assert.Equal(1, bike.ready);
		Assert.False(Game.OnScreen("gamemenu"));
	}

	[Fact]
	public void RestartRespawnsAtOnceForPremiumAndAfterTheVideoOtherwise()
	{
		// With premium, restart2 after a crash respawns the bike within 60 frames and sets the
		// menu text back to Menu.
		Game.Ride(0, 0, ("ispremium", 1));
		Game.Send("Player", "kaatuunytt");
		Game.Send("restartmenu", "restart2");
		Engine.Run(60);
		Assert.False(Game.Bike.crash);
		Assert.Equal(1, Game.Bike.ready);
		Assert.Equal("Menu", Game.Text("menuinfoa"));

		// Without premium the restart still clears the crash. The restart counter is then checked
		// directly: minusone saves 3 - 1 = 2, fill5 sets 5, and the refill video returns to the
		// garage.
		Game.Ride();
		Game.Send("Player", "kaatuunytt");
		Game.Send("restartmenu", "restart2");
		Engine.Run(60);
		Assert.False(Game.Bike.crash);
		Assert.Equal(1, Find("sound4").GetComponent<turbosound>().ready);
		restart fuel = Find("restart").GetComponent<restart>();
		fuel.howmany = 3;
		fuel.minusone();
		Assert.Equal(2, PlayerPrefs.GetInt("howmany"));
		fuel.isold();
		fuel.fill5();
		Assert.Equal(5, fuel.howmany);
		Game.Send("unityads", "playrefillvideo2");
		Engine.Run(2);
		Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
	}

	[Fact]
	public void ATimeAttackLapCountsAfterTwoCheckpointsAndKeepsTheFasterLap()
	{
		// A single checkpoint is not a lap: the startrace after it leaves the record at 9999 and
		// pays nothing. With two checkpoints, 500 frames give a lap time of 10 and pay 20 000.
		Game.Ride(3000, 0, ("coins", 0));
		Game.Send("timeattack", "startrace");
		Engine.Run(100);
		Game.Send("timeattack", "checkpointnow");
		Game.Send("timeattack", "startrace");
		Assert.Equal(9999, PlayerPrefs.GetInt("6timeattack"));
		Assert.Equal(0, Game.Coins);
		Engine.Run(500);
		Game.Send("timeattack", "checkpointnow");
		Game.Send("timeattack", "checkpointnow");
		Game.Send("timeattack", "startrace");
		Assert.Equal(10, PlayerPrefs.GetInt("6timeattack"));
		Assert.Equal("Lap time: 10", Game.Text("lap record"));
		Assert.Equal(20000, Game.Coins);
		// A second timeattack for track 7 is added beside the first; it keeps its own record and
		// ghost under keys that start with 7.
		timeattack track7 = new GameObject("timeattack7").AddComponent<timeattack>();
		track7.maa = 7;
		track7.ghostt = new GameObject("ghost7");
		// The next lap on the first track takes 750 frames, 15 at the rate of 500 frames to 10, so
		// the record stays at 10 while another 20 000 is paid; startrace2 then ends the run as a
		// crash with the Lap over! message.
		Engine.Run(750);
		Game.Send("timeattack", "checkpointnow");
		Game.Send("timeattack", "checkpointnow");
		Game.Send("timeattack", "startrace2");
		Assert.Equal(10, PlayerPrefs.GetInt("6timeattack"));
		Assert.Equal(40000, Game.Coins);
		Assert.Equal(40000, Game.Bike.roundcoins);
		Assert.True(Crashed);
		Assert.StartsWith("Lap over!", Game.Text("menuinfoa"));

		// Another track keeps its own record and ghost, whatever the faster lap on track 6.
		track7.startrace();
		// Track 7's own 750-frame lap saves 15 as its record and writes ghost positions starting
		// from index 0.
		Engine.Run(750);
		track7.checkpointnow();
		track7.checkpointnow();
		track7.startrace();
		Assert.Equal(15, PlayerPrefs.GetInt("7timeattack"));
		Assert.True(PlayerPrefs.HasKey("7positionx0"));
	}

	[Fact]
	public void TheDragRaceTimesTheReactionAndKeepsTheRecord()
	{
		BikeControl bike = Game.Ride(3007, 0, ("coins", 0));
		// After 350 frames the third start light shows valo2. Releasing the gas for ten frames and
		// pressing it again must record a reaction between 0.36 and 0.4, saved under reaction.
		Engine.Run(350);
		draglogic drag = Find("dragsss").GetComponent<draglogic>();
		Assert.Same(drag.valo2, Find("startlights3").GetComponent<SpriteRenderer>().sprite);
		bike.accelFwd = 0;
		Engine.Run(10);
		bike.accelFwd = 1;
		Engine.Run(1);
		float reaction = drag.myreaction;
		Assert.InRange(reaction, 0.36f, 0.4f);
		Assert.Equal(reaction, PlayerPrefs.GetFloat("reaction"));
		Engine.Run(300);
		// Reaching maali 300 frames later pays 5 000 for a first record, saves a best time between
		// 6.3 and 6.5 and stops the bike (ready 0).
		bike.SendMessage("OnTriggerEnter", Find("maali").GetComponent<Collider>());
		Assert.StartsWith("New record!\n5000 coins", Game.Text("menuinfoa"));
		Assert.Equal(5000, Game.Coins);
		Assert.InRange(PlayerPrefs.GetFloat("besttime1"), 6.3f, 6.5f);
		Assert.Equal(0, bike.ready);
		Assert.InRange(PlayerPrefs.GetFloat("ennatystime"), 1, 97);
	}

	[Fact]
	public void DailyEventAndChallengeClocksCrashTheRiderAtZero()
	{
		Game.Garage();
		// showopti13 starts the daily event. Its clock text ends in S. time left, and the rider
		// must last 1 300 frames but crash within 160 more, when the clock runs out.
		Game.Send("showopti13", "showopti");
		Engine.Run(60);
		Assert.Equal(0, PlayerPrefs.GetInt("dailyevent"));
		Assert.EndsWith("S. time left", Game.Text("timeattacktext"));
		Engine.Run(1300);
		Assert.False(Crashed);
		Engine.Run(160);
		Assert.True(Crashed);

		// Track 450 runs a challenge clock that reads 1 S. after 600 frames and crashes the rider
		// within 50 more.
		Game.Ride(450);
		Engine.Run(600);
		Assert.Equal("1 S.", Game.Text("timeattacktext"));
		Assert.False(Crashed);
		Engine.Run(50);
		Assert.True(Crashed);
	}

	[Fact]
	public void AWalkerKnockedOverFallsOncePaysOnceAndMoreInADailyEvent()
	{
		Game.Ride(0, 0, ("coins", 0));
		foreach (string name in new[] { "kavelija", "kissakavelija" })
			Find(name).transform.position = Find("mopo").transform.position;
		Engine.Run(200);
		// The walker pays through spawncoinswheelie2 alone; the cat pays its own 200 besides.
		Assert.Equal(600, Game.Coins);
		Assert.False(Find("kavelija"));
		Assert.Equal(2, PlayerPrefs.GetInt("bowlings"));
		Engine.Run(250);
		Assert.False(Find("kavelijarigidbody(Clone)"));

		GameObject passenger = Find("katumies2");
		// A collision on the passenger removes the spring joints from the mopo, parents the
		// passenger to Bottom with gravity scale 3, and destroys it within 100 frames.
		passenger.SendMessage("OnCollisionEnter2D", new Collision2D());
		Engine.Run(1);
		Assert.Empty(Find("mopo").GetComponents<SpringJoint2D>());
		Assert.Same(Find("Bottom").transform, passenger.transform.parent);
		Assert.Equal(3, passenger.GetComponent<Rigidbody2D>().gravityScale);
		Engine.Run(100);
		Assert.False(passenger);

		// A walker that a restart does not tell finds the new bike by itself.
		Game.Ride(0, 0, ("coins", 0), ("ispremium", 1));
		// The walker starts 50 ahead along z so that it is not hit before the restart; after the
		// respawn it is moved onto the new bike and must still be knocked away.
		Find("kavelija").transform.position = Find("mopo").transform.position + new Vector3(0, 0, 50);
		Engine.Run(150);
		Find("kavelija").tag = "Untagged";
		Game.Send("restartmenu", "restart2");
		Engine.Run(60);
		Find("kavelija").transform.position = Find("mopo").transform.position;
		Engine.Run(200);
		Assert.False(Find("kavelija"));

		Game.Garage(("coins", 0));
		Game.Send("showopti13", "showopti");
		Engine.Run(60);
		foreach (string name in new[] { "seisovapossu", "seisovakissa", "polkija" })
			Find(name).transform.position = Find("mopo").transform.position;
		Engine.Run(200);
		Assert.Equal(3000, Game.Coins);
		Assert.Empty(Game.Errors);
	}

	[Fact]
	public void BreakablesPayAndFall()
	{
		BikeControl bike = Game.Ride(0, 0, ("coins", 0));
		// The crate pays 100 to both the saved coins and the round total and is replaced by
		// brokenwood. The plank must tip by at least 10 degrees, and the stand's counter must
		// reach 1.
		bike.SendMessage("OnTriggerEnter", Find("crate").GetComponent<Collider>());
		Engine.Run(1);
		Assert.Equal(100, Game.Coins);
		Assert.Equal(100, bike.roundcoins);
		Assert.False(Find("crate"));
		Assert.True(Find("brokenwood(Clone)"));
		bike.SendMessage("OnTriggerEnter", Find("ridiglaatta").transform.GetChild(0).GetComponent<Collider>());
		Engine.Run(20);
		Assert.True(Find("ridiglaatta").transform.localEulerAngles.x >= 10);
		bike.SendMessage("OnTriggerEnter", Find("hajoavateline").transform.GetChild(0).GetComponent<Collider>());
		Engine.Run(5);
		Assert.Equal(1, Find("hajoavateline").GetComponent<hajoavateline>().laskee);
		// createexplosion adds an Engine overheat! text as the Canvas's last child, and the
		// explosion clone is gone within 201 frames.
		Game.Send("bikespawn", "createexplosion");
		Assert.Equal("Engine overheat!", Find("Canvas").transform.GetChild(Find("Canvas").transform.childCount - 1).GetComponent<Text>().text);
		Engine.Run(201);
		Assert.False(Find("explosion(Clone)"));
		Assert.Empty(Game.Errors);
	}

	[Fact]
	public void GraphicsSettingCyclesAndSpeedUnitToggles()
	{
		Game.Ride();
		Engine.Run(60);
		Assert.Equal("Graphics:\nMedium", Game.Text("graphicstext"));
		string first = Game.Text("graphicstext");
		// Four changes bring the text back to Medium, so the setting cycles through four values;
		// changespeed saves ismails as 1 and shows Mph.
		for (int i = 0; i < 4; i++) Game.Send("shadowsettings", "change");
		Assert.Equal(first, Game.Text("graphicstext"));
		Game.Send("shadowsettings", "change");
		Assert.NotEqual(first, Game.Text("graphicstext"));
		Game.Send("shadowsettings", "changespeed");
		Assert.Equal(1, PlayerPrefs.GetInt("ismails"));
		Assert.Equal("Speed unit:\nMph", Game.Text("speedtext"));
		Assert.Empty(Game.Errors);
	}

	[Fact]
	public void GroundedSkiddingWheelsLeaveMarksThatARestartClears()
	{
		Game.Ride(0, 0, ("shadow", 1), ("ispremium", 1));
		WheelCollider back = Find("WheelBackWheelCollider").GetComponent<WheelCollider>();
		// The back wheel is forced onto the ground at (1, 0, 2) against the maali collider;
		// Skidmarks must record that point within ten frames, and restart2 empties the list.
		back.isGrounded = true;
		back.groundHit = new WheelHit { point = new Vector3(1, 0, 2), collider = Find("maali").GetComponent<Collider>() };
		Engine.Run(10);
		Assert.Empty(Game.Errors);
		Skidmarks marks = Find("Skidmarks").GetComponent<Skidmarks>();
		Assert.Contains(new Vector3(1, 0, 2), marks.jaljet);
		Game.Send("restartmenu", "restart2");
		Engine.Run(60);
		Assert.Empty(marks.jaljet);
	}

	[Fact]
	public void EffectsAndHudRunOnTheFrameLoop()
	{
		Game.Ride();
		Game.Bike.accelFwd = 1;
		Engine.Run(50);
		// Engine pitch is motorRPM / 3000 kept within 0.5 to 3, so 4 500 rpm gives 1.5 and 900 rpm
		// gives 0.5; after 50 frames of gas it must differ from 1.
		Assert.Equal(Mathf.Clamp(Game.Bike.motorRPM / 3000f, 0.5f, 3f), Find("sound4").GetComponent<AudioSource>().pitch);
		Assert.NotEqual(1, Find("sound4").GetComponent<AudioSource>().pitch);
		imagechange hint = Find("ohjekuva").GetComponent<imagechange>();
		// With mytime set to 30, ten frames show kuva3 and the frame after that shows kuva2.
		hint.mytime = 30;
		Engine.Run(10);
		Assert.Same(hint.kuva3, Find("ohjekuva").GetComponent<Image>().sprite);
		Engine.Run(1);
		Assert.Same(hint.kuva2, Find("ohjekuva").GetComponent<Image>().sprite);
		// sykkiiny grows the heart above scale 1 within 51 frames, and eisyki snaps it back to 1.
		Game.Send("sydan", "sykkiiny");
		Engine.Run(51);
		Assert.True(Find("sydan").transform.localScale.x > 1);
		Game.Send("sydan", "eisyki");
		Assert.Equal(1, Find("sydan").transform.localScale.x);
		// The flare's renderer must switch on or off within 21 frames, and exactly one of the
		// first two showmopot models is active.
		MeshRenderer flare = Find("flare").GetComponent<MeshRenderer>();
		bool lit = flare.enabled;
		Engine.Run(21);
		Assert.NotEqual(lit, flare.enabled);
		Transform models = Find("showmopot").transform;
		Assert.NotEqual(models.GetChild(0).gameObject.activeSelf, models.GetChild(1).gameObject.activeSelf);
		// A captured texture put on renderimage must be copied to rttest within 60 frames.
		Find("renderimage").GetComponent<RawImage>().texture = RenderTextureFree.Capture();
		Engine.Run(60);
		Assert.Same(Find("renderimage").GetComponent<RawImage>().texture, Find("rttest").GetComponent<RawImage>().texture);
		// A tilt of 0.3 along x reaches gyropower after one frame; CamRotate then removes
		// camrotatecheck and leaves a GUI label drawn.
		Input.acceleration = new Vector3(0.3f, 0, 0);
		Engine.Run(1);
		Assert.Equal(0.3f, Find("Main Camera").GetComponent<gyro>().gyropower);
		Game.Send("catdemo", "CamRotate");
		Assert.False(Find("camrotatecheck"));
		Assert.NotNull(GUI.lastLabel);
		Assert.Empty(Game.Errors);
	}
}

/*
 * Each test checks the garage scene end to end. It rebuilds the world through Game.Garage, seeding
 * chosen PlayerPrefs, then drives the scene's scripts with SendMessage or direct calls and reads
 * back PlayerPrefs, UI text, button states and the active scene index. Tests share static state:
 * PlayerPrefs, Game.Errors and the Analytics event list. That only works because Game.cs turns off
 * parallel test runs.
 */
using CompleteProject;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>What the garage (scene 0) does, through the host's garage scene.</summary>
public class Garage
{
	/// <summary>
	/// Read fresh on each use, so a check after Engine.Run sees whether a scene load has taken
	/// effect (0 is the garage, 1 the ride).
	/// </summary>
	static int Scene { get { return SceneManager.GetActiveScene().buildIndex; } }

	[Fact]
	public void BrowsingShowsTheNextBikeLockedWithItsPriceAndWrapsAround()
	{
		// Starting from bike 0, one nextmopo shows bike 1 with its price grouped by a space as 5
		// 000, and gotoplay is locked because a fresh world owns no bike 1.
		Game.Garage();
		Game.Send("renderplace", "nextmopo");
		Assert.Equal("Big Wheel 50cc", Game.Text("globalname"));
		Assert.Equal("5 000", Game.Text("selectglobalprize"));
		Assert.False(Game.Interactable("gotoplay"));
		Assert.Equal(1, GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo);
		// One press plus Bikes.Length - 1 more makes Bikes.Length presses from bike 0, so the
		// index wraps back to 0; for example, with 4 bikes the presses land on 1, 2, 3 and then 0.
		for (int i = 1; i < Scenes.Bikes.Length; i++) Game.Send("renderplace", "nextmopo");
		Assert.Equal("Scooter 50cc", Game.Text("globalname"));
		Assert.True(Game.Interactable("gotoplay"));
		// stop must leave the turntable's y angle at 90 after five frames, and ok must set it
		// moving again so that it reads 91 five frames later; RoundToInt absorbs small float
		// drift.
		Game.Send("renderplace", "stop");
		Engine.Run(5);
		Assert.Equal(90, Mathf.RoundToInt(GameObject.Find("renderplace").transform.localEulerAngles.y));
		Game.Send("renderplace", "ok");
		Engine.Run(5);
		Assert.Equal(91, Mathf.RoundToInt(GameObject.Find("renderplace").transform.localEulerAngles.y));
		Assert.Empty(Game.Errors);
	}

	[Fact]
	public void UnlockingABikeChargesItsPriceAndGroupsTheCoinText()
	{
		// 12 350 678 - 5 000 = 12 345 678, so the unlock charges the 5 000 shown for bike 1, and
		// the coin text groups the result in threes with spaces.
		Game.Garage(("coins", 12350678));
		Game.Send("renderplace", "nextmopo");
		Game.Send("selectglobalmopo", "click");
		Assert.Equal(12345678, Game.Coins);
		Assert.Equal("12 345 678", Game.Text("coins"));
		Assert.Equal(1, PlayerPrefs.GetInt("unlocked1"));
		Assert.True(Game.Interactable("gotoplay"));
	}

	[Fact]
	public void WithTooFewCoinsNothingIsChargedAndTheShopOpens()
	{
		Game.Garage(("coins", 4999));
		Game.Send("renderplace", "nextmopo");
		Game.Send("selectglobalmopo", "click");
		// With 4 999 coins, one short of the 5 000 price, nothing is unlocked and the shop menu
		// moves to local position zero, which Game.OnScreen counts as shown.
		Assert.Equal(0, PlayerPrefs.GetInt("unlocked1"));
		Assert.True(Game.OnScreen("shopmenu"));

		// Each case starts a fresh world, so a shop left open by the previous case cannot make the
		// next OnScreen check pass by itself.
		Game.Garage(("coins", 4999));
		saveparts parts = GameObject.Find("savepartsbutton").GetComponent<saveparts>();
		// The fields are set directly to pick exhaust 2 at a price of 5 000; savepartsnow must
		// then leave 0exhaust unset, which reads as 0.
		parts.exhaust = 2;
		parts.prize = 5000;
		parts.savepartsnow();
		Assert.Equal(0, PlayerPrefs.GetInt("0exhaust"));
		Assert.True(Game.OnScreen("shopmenu"));

		Game.Garage(("coins", 4999));
		Game.Send("savehelmetbutton", "ishelmet2");
		Game.Send("savehelmetbutton", "savehelmetnow");
		Assert.False(PlayerPrefs.HasKey("helmet"));
		Assert.True(Game.OnScreen("shopmenu"));

		Game.Garage(("coins", 4999));
		Game.Send("savepaint", "loadmopo");
		Game.Send("savepaint", "paint1", 3);
		Game.Send("savepaint", "savepainttomopo");
		// One frame runs before the checks, so a charge or save the paint script made on the next
		// frame would still be caught.
		Engine.Run(1);
		Assert.Equal(4999, Game.Coins);
		Assert.False(PlayerPrefs.HasKey("0bodycolor"));
	}

	[Fact]
	public void BoughtPartsAreChargedSavedAndUnlockTheirButtons()
	{
		// 10 000 - 6 000 leaves 4 000 coins after buying exhaust 4. check first writes the price,
		// ungrouped as 6000, into the button's second child, and the saved key carries the shown
		// bike's index 0 as its prefix.
		Game.Garage(("coins", 10000));
		saveparts parts = GameObject.Find("savepartsbutton").GetComponent<saveparts>();
		parts.exhaust = 4;
		parts.prize = 6000;
		Game.Send("savepartsbutton", "check");
		Assert.Equal("6000", GameObject.Find("savepartsbutton").transform.GetChild(1).GetComponent<Text>().text);
		Game.Send("savepartsbutton", "savepartsnow");
		Assert.Equal(4000, Game.Coins);
		Assert.Equal(4, PlayerPrefs.GetInt("0exhaust"));
		// The fifth button under the second child of partsmenu, matching exhaust 4, must become
		// interactable after the purchase.
		Assert.True(GameObject.Find("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable);
		// Within ten frames loadpartss shows the saved exhaust 4 as child 3 of putkenpaikka1 and
		// hides child 0; clear then sets exhaust back to 0 and shows child 0 again.
		Game.Send("savepartsbutton", "loadpartss");
		Engine.Run(10);
		Assert.True(GameObject.Find("putkenpaikka1").transform.GetChild(3).gameObject.activeSelf);
		Assert.False(GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.activeSelf);
		Game.Send("savepartsbutton", "clear");
		Assert.Equal(0, parts.exhaust);
		Assert.True(GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.activeSelf);
		Assert.Empty(Game.Errors);
	}

	[Fact]
	public void TuningAndUpgradesAreSavedForTheShownBike()
	{
		// mopo0motor starts at 1 so that the first click on the upgrade control's first child has
		// a level to take away.
		Game.Garage(("mopo0motor", 1));
		GameObject.Find("wheelslider").GetComponent<Slider>().value = 1.5f;
		Game.Send("mopo33", "savetunes");
		Assert.Equal(1.5f, PlayerPrefs.GetFloat("0wheelamount"));
		// Speed 60 at wheel 1.5 with the stock camshaft and air: 60 * 1.3 * 1.5 * 1.1 = 128.7.
		Assert.Equal(129, GameObject.Find("scalespeed").GetComponent<Slider>().value);
		// tallennastatsit stores the speed the slider shows, 129, as arvospeed.
		Game.Send("mopo33", "tallennastatsit");
		Assert.Equal(129, PlayerPrefs.GetInt("arvospeed"));
		// resettunes puts the wheel amount back to 1, so speed becomes 60 * 1.3 * 1 * 1.1 = 85.8,
		// shown as 86.
		Game.Send("mopo33", "resettunes");
		Assert.Equal(1, PlayerPrefs.GetFloat("0wheelamount"));
		Assert.Equal(86, GameObject.Find("scalespeed").GetComponent<Slider>().value);
		GameObject.Find("upgrademotor").transform.GetChild(0).SendMessage("click");
		Assert.Equal(0, PlayerPrefs.GetInt("mopo0motor"));
		Assert.Equal("0", GameObject.Find("upgrademotor").GetComponent<Text>().text);
		// The second click finds the level already at 0 and leaves it there, so the level never
		// drops below zero.
		GameObject.Find("upgrademotor").transform.GetChild(0).SendMessage("click");
		Assert.Equal(0, PlayerPrefs.GetInt("mopo0motor"));
	}

	[Fact]
	public void PaintIsPricedByTierAndSavedToTheBike()
	{
		// unlocked1 lets bike 1 be shown and painted. Paint tier 9 on bike 1 costs 25 000, taking
		// 100 000 down to 75 000, and paint2 index 3 is saved as 1rimcolor.
		Game.Garage(("coins", 100000), ("unlocked1", 1));
		Game.Send("renderplace", "nextmopo");
		Game.Send("savepaint", "loadmopo");
		Game.Send("savepaint", "paint1", 9);
		Game.Send("savepaint", "paint2", 3);
		Assert.Equal("25000", GameObject.Find("savepaint").transform.GetChild(1).GetComponent<Text>().text);
		Game.Send("savepaint", "savepainttomopo");
		// Three frames let the save finish. The garage must stay on scene 0 with bike 1 still
		// playable, and the first rim-tagged object must use rimcolor3 from paintcolors.
		Engine.Run(3);
		Assert.Equal(75000, Game.Coins);
		Assert.Equal(3, PlayerPrefs.GetInt("1rimcolor"));
		Assert.Equal(0, Scene);
		Assert.Equal("Big Wheel 50cc", Game.Text("globalname"));
		Assert.True(Game.Interactable("gotoplay"));
		GameObject rim = GameObject.FindGameObjectsWithTag("rim")[0];
		Assert.Same(GameObject.Find("paintcolors").GetComponent<paintcolors>().rimcolor3, rim.GetComponent<Renderer>().material);

		// Pointing the render camera at bike 7 raises the same tier 9 to 40 000, so the price
		// depends on the bike as well as the tier; ispaint2 then puts specialpaint2 into material
		// slot 4 of the ksk ninj00 model.
		GameObject.Find("rendercamera").GetComponent<rendercamera>().mopo = 7;
		Game.Send("savepaint", "paint1", 9);
		Assert.Equal("40000", GameObject.Find("savepaint").transform.GetChild(1).GetComponent<Text>().text);
		Game.Send("bikespawn", "ispaint2");
		Assert.Same(GameObject.Find("bikespawn").GetComponent<bikespawn>().specialpaint2, GameObject.Find("ksk ninj00").GetComponent<Renderer>().materials[4]);
	}

	[Fact]
	public void HelmetAndVisorArePricedBoughtAndWorn()
	{
		// Helmet 2 with visor 2 costs 40 000 together, leaving 10 000 of the 50 000; loadhelmet
		// then puts helmet2 on the helmet model's first material.
		Game.Garage(("coins", 50000));
		Game.Send("savehelmetbutton", "ishelmet2");
		Game.Send("savehelmetbutton", "isvisor2");
		Assert.Equal("40000", GameObject.Find("savehelmetbutton").transform.GetChild(1).GetComponent<Text>().text);
		Game.Send("savehelmetbutton", "savehelmetnow");
		Assert.Equal(10000, Game.Coins);
		Assert.Equal(2, PlayerPrefs.GetInt("helmet"));
		savehelmet gear = GameObject.Find("savehelmetbutton").GetComponent<savehelmet>();
		Game.Send("savehelmetbutton", "loadhelmet");
		Assert.Same(gear.helmet2, GameObject.Find("helmet").GetComponent<Renderer>().materials[0]);
		// Once helmet 2 is owned, choosing it again must set the button's first child label to
		// save.
		Game.Send("savehelmetbutton", "ishelmet2");
		Assert.Equal("save", GameObject.Find("savehelmetbutton").transform.GetChild(0).GetComponent<Text>().text);
	}

	[Fact]
	public void EveryGaragePanelOpensAndCloses()
	{
		Game.Garage();
		// Each number names a showopti object; every panel is opened and closed in turn, and any
		// logged line starting with Error fails the test through Game.Errors.
		foreach (int n in new[] { 1, 2, 3, 33, 4, 5, 6, 600, 66, 666, 7, 8, 10, 100, 14, 15 })
		{
			Game.Send("showopti" + n, "showopti");
			Game.Send("showopti" + n, "hideoptions");
		}
		Assert.Empty(Game.Errors);
		Game.Send("showopti2", "showopti");
		// An open panel takes menuparent's local position, and hiding moves partsmenu back out to
		// (9990, 150, 0).
		Assert.Equal(GameObject.Find("menuparent").transform.localPosition, GameObject.Find("partsmenu").transform.localPosition);
		Game.Send("showopti2", "hideoptions");
		Assert.Equal(new Vector3(9990, 150, 0), GameObject.Find("partsmenu").transform.localPosition);
	}

	[Fact]
	public void StartingARideSavesTheTrackAndLoadsTheRide()
	{
		// showopti12 saves track 999 with the shown bike 1 and has loaded scene 1 one frame later.
		Game.Garage();
		Game.Send("renderplace", "nextmopo");
		Game.Send("showopti12", "showopti");
		Engine.Run(1);
		Assert.Equal(1, Scene);
		Assert.Equal(999, PlayerPrefs.GetInt("maa"));
		Assert.Equal(1, PlayerPrefs.GetInt("mopo"));

		// Track 3006 costs the whole 10 000 coins; buying it saves unlockedmaa3006 and starts the
		// ride.
		Game.Garage(("coins", 10000), ("maxlavalevel", 105));
		Game.Send("selecttrack3006", "click");
		Engine.Run(1);
		Assert.Equal(0, Game.Coins);
		Assert.Equal(1, PlayerPrefs.GetInt("unlockedmaa3006"));
		Assert.Equal(1, Scene);

		// With maxlavalevel 105 the lava picker starts at that level, so its click saves 105 as
		// maa and loads the ride.
		Game.Garage(("maxlavalevel", 105));
		Game.Send("selectlavalevel", "click");
		Engine.Run(1);
		Assert.Equal(105, PlayerPrefs.GetInt("maa"));
		Assert.Equal(1, Scene);

		// After a ride in a world with no saved lava progress, going back to scene 0 shows the
		// picker at level 1 out of its cap of 149.
		Game.Ride();
		SceneManager.LoadScene(0);
		Engine.Run(2);
		Assert.Equal("Level 1 /149", Game.Text("tracklavaleveltext"));
	}

	[Fact]
	public void BikesAndTracksAlreadyBoughtAreChosenFreeAndUnboughtTracksNeedTheirPrice()
	{
		// Bike 1 and track 3001 are already owned. gotoplay is enabled and showopti1 saves mopo 1.
		// Track 3001 loads the ride and leaves the 9 999 coins untouched, while the unowned 3002
		// stays on scene 0 and also leaves the coins unchanged.
		Game.Garage(("coins", 9999), ("unlockedmaa3001", 1), ("unlocked1", 1));
		Game.Send("renderplace", "nextmopo");
		Assert.True(Game.Interactable("gotoplay"));
		Game.Send("showopti1", "showopti");
		Assert.Equal(1, PlayerPrefs.GetInt("mopo"));
		Game.Send("selecttrack3002", "click");
		Engine.Run(1);
		Assert.Equal(0, Scene);
		Assert.Equal(9999, Game.Coins);
		Game.Send("selecttrack3001", "click");
		Engine.Run(1);
		Assert.Equal(1, Scene);
		Assert.Equal(9999, Game.Coins);
		Assert.Equal(3001, PlayerPrefs.GetInt("maa"));
	}

	[Fact]
	public void LevelPickersStayWithinTheirBounds()
	{
		// Saved maxima above the caps are shown clamped: lava 250 as 149 of 149 and drift 40 as 35
		// of 35. At 149, minus then plus returns to 149 and the plus arrow (child 1) is hidden.
		// Two hundred minus presses stop at 1 and hide the minus arrow (child 0).
		Game.Garage(("maxlavalevel", 250), ("maxdriftlevel", 40));
		selectlavalevel lava = GameObject.Find("selectlavalevel").GetComponent<selectlavalevel>();
		Assert.Equal("Level 149 /149", Game.Text("tracklavaleveltext"));
		Assert.Equal("Level 35 /35", Game.Text("trackdriftleveltext"));
		lava.minuslevel();
		lava.pluslevel();
		Assert.Equal(149, lava.selectedlevel);
		Assert.False(GameObject.Find("selectlavalevel").transform.GetChild(1).gameObject.activeSelf);
		for (int i = 0; i < 200; i++) lava.minuslevel();
		Assert.Equal(1, lava.selectedlevel);
		Assert.False(GameObject.Find("selectlavalevel").transform.GetChild(0).gameObject.activeSelf);
	}

	[Fact]
	public void StatsAndAchievementsShowWhatIsSaved()
	{
		// driftmeter 321 prints as 321M., and with stuntsrecord 5 only saavutus0 among the checked
		// badges turns green.
		Game.Garage(("driftmeter", 321), ("stuntsrecord", 5));
		Game.Send("showopti5", "showopti");
		Assert.Equal("Drifting record: 321M.", Game.Text("driftingrecord"));
		Game.Send("showopti14", "showopti");
		Assert.Equal(Color.green, GameObject.Find("saavutus0").GetComponent<Image>().color);
		Assert.Equal(Color.grey, GameObject.Find("saavutus1").GetComponent<Image>().color);
		Assert.Equal(Color.grey, GameObject.Find("saavutus7").GetComponent<Image>().color);
	}

	[Fact]
	public void LeaderboardAsksForANameFirstThenListsTheTopScores()
	{
		Game.Garage();
		// With no saved name, gotoleadernow opens the name menu first; savename then posts the
		// daily record 812 under Ace and fills row 0 and the player's own line.
		PlayerPrefs.SetFloat("dailyrecord", 812);
		Game.Send("playfab", "gotoleadernow");
		Assert.True(Game.OnScreen("namemenu"));
		GameObject.Find("InputFieldname").GetComponent<InputField>().text = "Ace";
		Game.Send("playfab", "savename");
		Assert.Equal("Ace", Game.Text("nametext"));
		Assert.Equal("1. Ace 812 M.", GameObject.Find("rankingrivi0").transform.GetChild(0).GetComponent<Text>().text);
		Assert.Equal("My daily wheelie: 812 M.", Game.Text("mydailyscore"));
		Engine.Run(1);
		Assert.Empty(GameObject.FindGameObjectsWithTag("loading"));

		// A name the server refuses still shows the board.
		Game.Garage();
		// With myname already set the name menu is skipped. The refused name leaves the name part
		// of row 0 empty, hence the double space. In both cases every loading-tagged object must
		// be gone after one frame.
		PlayerPrefs.SetFloat("dailyrecord", 812);
		PlayerPrefs.SetString("myname", "Al");
		Game.Send("playfab", "gotoleadernow");
		Assert.Equal("1.  812 M.", GameObject.Find("rankingrivi0").transform.GetChild(0).GetComponent<Text>().text);
		Engine.Run(1);
		Assert.Empty(GameObject.FindGameObjectsWithTag("loading"));
	}

	[Fact]
	public void CloudCoinsComeBackOnAClearedDevice()
	{
		Game.Garage(("coins", 7000), ("ispremium", 1));
		// kirjaaennenostoo opens the shop. Registering saves coins and ispremium to PlayFab, so
		// after DeleteAll the login must bring both back from the account rather than from local
		// prefs.
		Game.Send("rankingbutton", "kirjaaennenostoo");
		Assert.True(Game.OnScreen("shopmenu"));
		Game.Send("playfab", "reggausfabiinjatallennus");
		PlayerPrefs.DeleteAll();
		Game.Send("playfab", "loginfabiinjalataus");
		Assert.Equal(7000, Game.Coins);
		Assert.Equal(1, PlayerPrefs.GetInt("ispremium"));
	}

	[Fact]
	public void ShopPurchasesStayUnpaidUnlessTheStoreCompletesThem()
	{
		Game.Garage(("coins", 100));
		Purchaser shop = GameObject.Find("purchaser").GetComponent<Purchaser>();
		// BuyConsumable5 and RestorePurchases change nothing by themselves; only ProcessPurchase
		// pays out. pack5 adds 10 000 000 (100 becomes 10 000 100), pack1 sets ispremium and pack2
		// sets unlocked13.
		shop.BuyConsumable5();
		Assert.Equal(100, Game.Coins);
		shop.RestorePurchases();
		Assert.Equal(0, PlayerPrefs.GetInt("ispremium"));

		shop.ProcessPurchase(new PurchaseEventArgs(new Product(new ProductDefinition("pack5", ProductType.Consumable))));
		Assert.Equal(10000100, Game.Coins);
		shop.ProcessPurchase(new PurchaseEventArgs(new Product(new ProductDefinition("pack1", ProductType.NonConsumable))));
		Assert.Equal(1, PlayerPrefs.GetInt("ispremium"));
		shop.ProcessPurchase(new PurchaseEventArgs(new Product(new ProductDefinition("pack2", ProductType.NonConsumable))));
		Assert.Equal(1, PlayerPrefs.GetInt("unlocked13"));
		Assert.Equal("Big Wheel 50cc", Game.Text("globalname"));
	}

	[Fact]
	public void SocialRewardGives50000Coins()
	{
		Game.Garage(("coins", 1));
		// buyy adds 50 000 to the single saved coin, and the text shows the total grouped as 50
		// 001.
		Game.Send("facebutton", "buyy");
		Assert.Equal(50001, Game.Coins);
		Assert.Equal("50 001", Game.Text("coins"));
	}

	[Fact]
	public void ResetForgetsEverythingSaved()
	{
		Game.Garage(("coins", 5));
		// removeall must remove the coins key altogether, so HasKey fails rather than the value
		// reading 0.
		Game.Send("restart", "removeall");
		Assert.False(PlayerPrefs.HasKey("coins"));
	}

	[Fact]
	public void EveryAnalyticsEventIsSentUnderItsName()
	{
		Game.Garage(("coins", 42));
		// Events logged while the garage started up are cleared, so the count covers only the
		// sends below.
		Analytics.events.Clear();
		// DeclaredOnly leaves out methods inherited from MonoBehaviour and object, so only
		// eventtracker's own public methods are sent by name. Together they must log 20 events,
		// one of them doublecoins carrying the 42 saved coins.
		foreach (var m in typeof(eventtracker).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
			Game.Send("eventtracker", m.Name);
		Assert.Equal(20, Analytics.events.Count);
		Assert.Contains(Analytics.events, e => e.name == "doublecoins" && (int)e.data["coins"] == 42);
	}

	[Fact]
	public void HintPanelGoesAwayForGoodAndRewardReportsItself()
	{
		Game.Garage();
		Analytics.events.Clear();
		// clickme saves showed as 1; a fresh garage with showed set then parks the hint panel at
		// world position (9999, 9999, 0).
		Game.Send("move", "clickme");
		Assert.Equal(1, PlayerPrefs.GetInt("showed"));
		Game.Garage(("showed", 1));
		Assert.Equal(new Vector3(9999, 9999, 0), GameObject.Find("move").transform.position);
		// click then killme on the reward object must log at least one analytics event by the next
		// frame.
		Game.Send("rewardd", "click");
		Game.Send("rewardd", "killme");
		Engine.Run(1);
		Assert.NotEmpty(Analytics.events);
	}
}

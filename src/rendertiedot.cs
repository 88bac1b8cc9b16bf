/*
 * Holds one motorbike's base stats and shows them in the garage menus: checkstatus picks the
 * locked or unlocked layout, and calculatepowers turns the saved part levels and tuning amounts
 * into the stat sliders. Every stored value is keyed by the bike number mopo, so part levels and
 * tunings stay separate per bike, while tallennastatsit writes the last computed totals to keys
 * shared by all bikes. savetunes and resettunes write tunings to PlayerPrefs before recomputing,
 * because calculatepowers reloads everything from PlayerPrefs and overwrites the on-screen
 * sliders. All UI is reached by GameObject.Find by name, so those objects must be active when
 * these methods run.
 */
using UnityEngine;
using UnityEngine.UI;

public class rendertiedot : MonoBehaviour {
	/// <summary>
	/// Read as 1 for an unlocked bike; any other value takes the locked branch of checkstatus. For
	/// mopo above 0, checkstatus overwrites it from PlayerPrefs, so only bike 0 keeps the inspector
	/// value.
	/// </summary>
	public int unlocked;
	
	/// <summary>
	/// Bike number used as the prefix of every per-bike PlayerPrefs key; bikes 10 through 13 are
	/// shown as premium with no price.
	/// </summary>
	public int mopo;
	
	public string name = "Scooter 50cc";
	
	/// <summary>
	/// Unlock price; checkstatus copies it to the selectglobalmopo component and prints it with
	/// space thousands separators, e.g. 100000 as "100 000".
	/// </summary>
	public int prize = 100000;
	
	/// <summary>
	/// Base stats before parts and tuning; the calculate methods read these but write their results
	/// only into the total fields.
	/// </summary>
	public int speed=60;
	
	public int acc=50;
	
	public int wheelie=50;
	
	public int grip=100;

	public int durability=100;

	public int stability=50;
	public int totalstability=50;
	
	/// <summary>
	/// Part levels for the seven partsmenu groups, normally 1 to 5. Each one is also the child
	/// index highlighted green in its group, so it must stay within the range of option children.
	/// </summary>
	public int boughtrim=1;
	public int boughtmotor=1;
	public int boughtchasis=1;
	public int boughtsuspension=1;
	public int boughtturbo=1;
	public int boughtnitro=1;
	public int boughtcooler=1;
	
	/// <summary>
	/// Computed totals shown on the scale sliders and saved by tallennastatsit; they hold 1 until a
	/// calculate method runs.
	/// </summary>
	public int totalspeed=1;
	
	public int totalacc=1;
	
	public int totalwheelie=1;
	
	public int totalgrip=1;
	
	public int totaldurability=1;
	
	/// <summary>
	/// Tuning multipliers from the four tuning sliders. A stored 0, which includes a missing key,
	/// is loaded as 1, the value the formulas treat as neutral. nitroamount is loaded and shown but
	/// enters no formula here.
	/// </summary>
	public float nitroamount=1f;
	
	public float camshaftamount=1f;

	public float wheelamount=1f;

	public float airamount=1f;
	
	public void checkstatus(){
		GameObject.Find("globalname").GetComponent<Text>().text=name;
		
		// Bike 0 keeps its inspector unlock value. Other bikes read "unlocked"+mopo, which GetInt
		// returns as 0 when the key is absent, i.e. locked.
		if(mopo>0){
		unlocked=PlayerPrefs.GetInt("unlocked"+mopo);
		}
		
		// Unlocked enables the menus and hides the purchase panel. Any other value locks the bike:
		// options 3 to 5 of all seven part groups and the four menu buttons are disabled, and the
		// purchase panel is shown with its price. Stats are still computed in both branches so the
		// bike's stats display either way.
		if(unlocked==1){
		GameObject.Find("gotoplay").GetComponent<Button>().interactable=true;
		GameObject.Find("openpartsmenu").GetComponent<Button>().interactable=true;
		GameObject.Find("openpaintmenu").GetComponent<Button>().interactable=true;
		GameObject.Find("openupgradesmenu").GetComponent<Button>().interactable=true;

		// The purchase panel is moved far off screen in world space rather than disabled; the
		// locked branch brings it back by local position, so the two positions must be changed
		// together.
		GameObject.Find("selectglobalmopo").transform.position=new Vector3(9990,0,0);
		
		// SendMessage calls loadpartss on the savepartsbutton object's components before the stats
		// are computed.
		GameObject.Find("savepartsbutton").SendMessage("loadpartss");
		
		calculatepowers();
		}
		else{
		
		//Locked segment
		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Button>().interactable=false;
		
		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Button>().interactable=false;

		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Button>().interactable=false;

		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable=false;

		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable=false;
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Button>().interactable=false;
		
		// Same four buttons the unlocked branch enables.
		GameObject.Find("gotoplay").GetComponent<Button>().interactable=false;
		GameObject.Find("openpartsmenu").GetComponent<Button>().interactable=false;
		GameObject.Find("openpaintmenu").GetComponent<Button>().interactable=false;
		GameObject.Find("openupgradesmenu").GetComponent<Button>().interactable=false;

		// Puts the purchase panel back at its parent's origin, undoing the off-screen move in the
		// unlocked branch.
		GameObject.Find("selectglobalmopo").transform.localPosition=new Vector3(0,0,0);
		
		// Bikes 10 to 13 get premium text instead of "Unlock". The price text cleared here is
		// rewritten by the formatting below and cleared again after it.
		if(mopo==10 || mopo==11 || mopo==12 || mopo==13){
			GameObject.Find("selectglobalmopotext").GetComponent<Text>().text="Premium\nBike";
			GameObject.Find("selectglobalprize").GetComponent<Text>().text="";
		}
		else{
			GameObject.Find("selectglobalmopotext").GetComponent<Text>().text="Unlock";
	
		}
		
		
		
		
		// The single selectglobalmopo object is reused for whichever bike was checked last, so its
		// bike number and price are refreshed on every locked check.
		GameObject.Find("selectglobalmopo").GetComponent<selectglobalmopo>().mopo=mopo;
		
		
		GameObject.Find("selectglobalmopo").GetComponent<selectglobalmopo>().prize=prize;
		
		// Spaces are inserted right to left so the earlier insert position stays valid: 12345678
		// becomes "12345 678", then "12 345 678".
		if(prize>9999999 && prize<99999999){
		GameObject.Find("selectglobalprize").GetComponent<Text>().text=prize.ToString("#").Insert(5," ").Insert(2," ");
		}
		else if(prize>999999 && prize<9999999){
		// 1500000 becomes "1500 000", then "1 500 000".
		GameObject.Find("selectglobalprize").GetComponent<Text>().text=prize.ToString("#").Insert(4," ").Insert(1," ");
		}
		else if(prize>99999 && prize<999999){
		// 250000 becomes "250 000".
		GameObject.Find("selectglobalprize").GetComponent<Text>().text=prize.ToString("#").Insert(3," ");
		}		
		else if(prize>9999 && prize<99999){
		// 50000 becomes "50 000".
		GameObject.Find("selectglobalprize").GetComponent<Text>().text=prize.ToString("#").Insert(2," ");
		}

		else if(prize>999 && prize<9999){
		// 5000 becomes "5 000".
		GameObject.Find("selectglobalprize").GetComponent<Text>().text=prize.ToString().Insert(1," ");
		}
		else{
		// Values matched by no range above, such as 999 or less, print without separators.
		GameObject.Find("selectglobalprize").GetComponent<Text>().text=prize.ToString();
		}
		// Must come after the formatting above, which rewrote the price text already cleared for
		// premium bikes.
		if(mopo==10 || mopo==11 || mopo==12 || mopo==13){
			GameObject.Find("selectglobalprize").GetComponent<Text>().text="";
		}
		
		calculatepowers();
		
		
		}		
	}







	////// Calculate the power when buying parts and choosing what motorbike we're gonna use

	public void calculatepowers2(){


			// Same formulas as calculatepowers, but works on the part levels and tuning fields as
			// they are now instead of reloading them from PlayerPrefs. It also leaves the tuning
			// sliders and the savepartsbutton price text untouched.
			totalspeed=Mathf.RoundToInt(speed+(boughtmotor-1)*5+(boughtturbo-1)*5);

			totalacc=Mathf.RoundToInt(acc+(boughtmotor-1)*1f);

			if(boughtrim==5){
				totalgrip=Mathf.RoundToInt(grip-(boughtmotor-1)*10-(boughtturbo-1)*20-(boughtchasis-1)*10+(boughtsuspension-1)*10+(boughtrim-1)*40);
			}
			else{
				totalgrip=Mathf.RoundToInt(grip-(boughtmotor-1)*10-(boughtturbo-1)*20-(boughtchasis-1)*10+(boughtsuspension-1)*10+(boughtrim-1)*10);
			}
			totaldurability=Mathf.RoundToInt(durability-((boughtmotor-1)*5)-((boughtturbo-1)*5)-((boughtnitro-1)*5)+(boughtcooler*10));
		
			
			totalspeed=Mathf.RoundToInt(totalspeed*(1+camshaftamount*0.3f)*wheelamount*(1+airamount*0.1f));
			
			if(wheelamount>1){
				totalacc=Mathf.RoundToInt(totalacc*(1/(wheelamount*1.4f)));				
				totalwheelie=Mathf.RoundToInt(((wheelie+((boughtmotor-1)*10)+((boughtturbo-1)*20)-((boughtchasis-1)*20)-((boughtsuspension-1)*10))*0.8f));
			}
			else if(wheelamount==1){
				totalacc=Mathf.RoundToInt(totalacc*(1/wheelamount));
				totalwheelie=Mathf.RoundToInt(wheelie+((boughtmotor-1)*10)+((boughtturbo-1)*20)-((boughtchasis-1)*20)-((boughtsuspension-1)*10));
			}
			else{
				totalacc=Mathf.RoundToInt(totalacc*(1/wheelamount));
				totalwheelie=Mathf.RoundToInt(((wheelie+((boughtmotor-1)*10)+((boughtturbo-1)*20)-((boughtchasis-1)*20)-((boughtsuspension-1)*10))*1.2f));
			}
			
			if(camshaftamount>1){
			totalwheelie=Mathf.RoundToInt(totalwheelie*(camshaftamount*1.2f));
			totaldurability=Mathf.RoundToInt(totaldurability*(1/(camshaftamount*1.5f)));	
			}
			else{
				totalwheelie=Mathf.RoundToInt(totalwheelie*camshaftamount);
				totaldurability=Mathf.RoundToInt(totaldurability*(1/camshaftamount));				
			}
			
			totalgrip=Mathf.RoundToInt(totalgrip*(1/camshaftamount)*(1/airamount));
			totalgrip=Mathf.RoundToInt(totalgrip*(1/airamount));
			
			totalstability=stability+(boughtchasis*10)-(boughtturbo*5);




			GameObject.Find("scalespeed").GetComponent<Slider>().value=totalspeed;

			GameObject.Find("scaleacc").GetComponent<Slider>().value=totalacc;

			GameObject.Find("scalewheelie").GetComponent<Slider>().value=totalwheelie;

			GameObject.Find("scalegrip").GetComponent<Slider>().value=totalgrip;

			GameObject.Find("scaledura").GetComponent<Slider>().value=totaldurability;

			GameObject.Find("scalestability").GetComponent<Slider>().value=totalstability;


			// Greys options 1 to 5 of each group, then greens the option at the current level.
			// Groups 0 to 6 are rim, motor, chasis, suspension, turbo, nitro and cooler, in that
			// order.
			GameObject.Find("partsmenu").transform.GetChild(0).GetChild(1).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Image>().color=Color.grey;

			GameObject.Find("partsmenu").transform.GetChild(0).GetChild(boughtrim).GetComponent<Image>().color=Color.green;

			GameObject.Find("partsmenu").transform.GetChild(1).GetChild(1).GetComponent<Image>().color=Color.grey;

			GameObject.Find("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Image>().color=Color.grey;
			
			GameObject.Find("partsmenu").transform.GetChild(1).GetChild(boughtmotor).GetComponent<Image>().color=Color.green;

			GameObject.Find("partsmenu").transform.GetChild(2).GetChild(1).GetComponent<Image>().color=Color.grey;

			GameObject.Find("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Image>().color=Color.grey;
			
			GameObject.Find("partsmenu").transform.GetChild(2).GetChild(boughtchasis).GetComponent<Image>().color=Color.green;
			
			GameObject.Find("partsmenu").transform.GetChild(3).GetChild(1).GetComponent<Image>().color=Color.grey;

			GameObject.Find("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Image>().color=Color.grey;
			
			GameObject.Find("partsmenu").transform.GetChild(3).GetChild(boughtsuspension).GetComponent<Image>().color=Color.green;

			GameObject.Find("partsmenu").transform.GetChild(4).GetChild(1).GetComponent<Image>().color=Color.grey;

			GameObject.Find("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Image>().color=Color.grey;
			
			GameObject.Find("partsmenu").transform.GetChild(4).GetChild(boughtturbo).GetComponent<Image>().color=Color.green;

			GameObject.Find("partsmenu").transform.GetChild(5).GetChild(1).GetComponent<Image>().color=Color.grey;

			GameObject.Find("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Image>().color=Color.grey;
			
			GameObject.Find("partsmenu").transform.GetChild(5).GetChild(boughtnitro).GetComponent<Image>().color=Color.green;

			GameObject.Find("partsmenu").transform.GetChild(6).GetChild(1).GetComponent<Image>().color=Color.grey;

			GameObject.Find("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Image>().color=Color.grey;
		
			GameObject.Find("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Image>().color=Color.grey;
			
			GameObject.Find("partsmenu").transform.GetChild(6).GetChild(boughtcooler).GetComponent<Image>().color=Color.green;

	}
	
	

	
	public void resettunes(){
	// All four tunings are stored as the neutral 1 first, so the following calculatepowers reloads
	// 1s rather than the old values.
	PlayerPrefs.SetFloat(mopo+"nitroamount",1);
	PlayerPrefs.SetFloat(mopo+"camshaftamount",1);	
	PlayerPrefs.SetFloat(mopo+"wheelamount",1);
	PlayerPrefs.SetFloat(mopo+"airamount",1);
	
		// calculatepowers sets these sliders again from the values just stored, so the two always
		// agree.
		GameObject.Find("nitroslider").GetComponent<Slider>().value=1;
	GameObject.Find("camshaftslider").GetComponent<Slider>().value=1;	
	GameObject.Find("wheelslider").GetComponent<Slider>().value=1;
	GameObject.Find("airslider").GetComponent<Slider>().value=1;
	
			calculatepowers();	
	
	}
	
	public void savetunes(){
		
	// Slider values must be stored before calculatepowers, which reloads tunings from PlayerPrefs
	// and writes them back into these same sliders; in the other order, unsaved slider moves would
	// be lost. A slider at 0 is stored as 0 and reloaded as 1.
	PlayerPrefs.SetFloat(mopo+"nitroamount",GameObject.Find("nitroslider").GetComponent<Slider>().value);
	PlayerPrefs.SetFloat(mopo+"camshaftamount",GameObject.Find("camshaftslider").GetComponent<Slider>().value);	
	PlayerPrefs.SetFloat(mopo+"wheelamount",GameObject.Find("wheelslider").GetComponent<Slider>().value);
	PlayerPrefs.SetFloat(mopo+"airamount",GameObject.Find("airslider").GetComponent<Slider>().value);
	
			calculatepowers();		
	
	}
	
	public void tallennastatsit(){
		// Stores the last computed totals under keys shared by all bikes, so calculatepowers for
		// the chosen bike must run first. Stability is not stored.
		PlayerPrefs.SetInt("arvospeed",totalspeed);
		PlayerPrefs.SetInt("arvoacc",totalacc);
		PlayerPrefs.SetInt("arvowheelie",totalwheelie);
		PlayerPrefs.SetInt("arvogrip",totalgrip);
		PlayerPrefs.SetInt("arvodura",totaldurability);
			
	}
	
	////// Calculate the power when buying parts and choosing what motorbike we're gonna use
	
	public void calculatepowers(){
	
		// Key names differ from field names: "exhaust" fills boughtmotor and "brake" fills
		// boughtchasis.
		boughtrim=PlayerPrefs.GetInt(mopo+"rim");	
		boughtmotor=PlayerPrefs.GetInt(mopo+"exhaust");	
		boughtchasis=PlayerPrefs.GetInt(mopo+"brake");	
		boughtsuspension=PlayerPrefs.GetInt(mopo+"suspension");	
		boughtturbo=PlayerPrefs.GetInt(mopo+"turbo");	
		boughtnitro=PlayerPrefs.GetInt(mopo+"nitro");	
		boughtcooler=PlayerPrefs.GetInt(mopo+"cooler");	

			// GetInt returns 0 for a missing key, so a bike with no saved part starts at level 1.
			// Level 1 adds nothing in the (level-1) terms below.
			if(boughtrim==0){boughtrim=1;}
			if(boughtmotor==0){boughtmotor=1;}
			if(boughtchasis==0){boughtchasis=1;}
			if(boughtsuspension==0){boughtsuspension=1;}
			if(boughtturbo==0){boughtturbo=1;}
			if(boughtnitro==0){boughtnitro=1;}
			if(boughtcooler==0){boughtcooler=1;}

		// Tunings load the same way, with 0 meaning unset and becoming the neutral 1.
		nitroamount=PlayerPrefs.GetFloat(mopo+"nitroamount");		
		camshaftamount=PlayerPrefs.GetFloat(mopo+"camshaftamount");		
		wheelamount=PlayerPrefs.GetFloat(mopo+"wheelamount");		
		airamount=PlayerPrefs.GetFloat(mopo+"airamount");

			if(nitroamount==0){nitroamount=1;}
			if(camshaftamount==0){camshaftamount=1;}
			if(wheelamount==0){wheelamount=1;}
			if(airamount==0){airamount=1;}

		// Pushes the loaded tunings into the tuning sliders so they match the stored state.
		GameObject.Find("nitroslider").GetComponent<Slider>().value=nitroamount;	
		GameObject.Find("camshaftslider").GetComponent<Slider>().value=camshaftamount;
		GameObject.Find("wheelslider").GetComponent<Slider>().value=wheelamount;
		GameObject.Find("airslider").GetComponent<Slider>().value=airamount;
	
	
			// Each part level adds (level-1) steps, so level 1 is the base stat: with speed 60,
			// motor 3 and turbo 2, 60+10+5 = 75.
			totalspeed=Mathf.RoundToInt(speed+(boughtmotor-1)*5+(boughtturbo-1)*5);

			// Acceleration gains 1 per motor level above 1.
			totalacc=Mathf.RoundToInt(acc+(boughtmotor-1)*1f);

			// Rim level 5 gives 40 grip per level step instead of 10: +160 at level 5 against +30
			// at level 4.
			if(boughtrim==5){
				totalgrip=Mathf.RoundToInt(grip-(boughtmotor-1)*10-(boughtturbo-1)*20-(boughtchasis-1)*10+(boughtsuspension-1)*10+(boughtrim-1)*40);
			}
			else{
				totalgrip=Mathf.RoundToInt(grip-(boughtmotor-1)*10-(boughtturbo-1)*20-(boughtchasis-1)*10+(boughtsuspension-1)*10+(boughtrim-1)*10);
			}
			// Unlike the other parts, cooler adds its full level times 10, so even level 1 gives
			// +10. With every part at 1 and durability 100, this gives 110.
			totaldurability=Mathf.RoundToInt(durability-((boughtmotor-1)*5)-((boughtturbo-1)*5)-((boughtnitro-1)*5)+(boughtcooler*10));
		
			
			// Speed scales with all three tunings: 75 with every tuning at 1 gives 75*1.3*1*1.1 =
			// 107.25, rounded to 107.
			totalspeed=Mathf.RoundToInt(totalspeed*(1+camshaftamount*0.3f)*wheelamount*(1+airamount*0.1f));
			
			// Wheel tuning above 1 divides acceleration by 1.4*wheel and cuts wheelie to 80%.
			// Below 1, it divides acceleration by wheel, which raises it, and raises wheelie to
			// 120%. With acc 50 and wheel 2, 50/2.8 rounds to 18.
			if(wheelamount>1){
				totalacc=Mathf.RoundToInt(totalacc*(1/(wheelamount*1.4f)));				
				totalwheelie=Mathf.RoundToInt(((wheelie+((boughtmotor-1)*10)+((boughtturbo-1)*20)-((boughtchasis-1)*20)-((boughtsuspension-1)*10))*0.8f));
			}
			else if(wheelamount==1){
				totalacc=Mathf.RoundToInt(totalacc*(1/wheelamount));
				totalwheelie=Mathf.RoundToInt(wheelie+((boughtmotor-1)*10)+((boughtturbo-1)*20)-((boughtchasis-1)*20)-((boughtsuspension-1)*10));
			}
			else{
				totalacc=Mathf.RoundToInt(totalacc*(1/wheelamount));
				totalwheelie=Mathf.RoundToInt(((wheelie+((boughtmotor-1)*10)+((boughtturbo-1)*20)-((boughtchasis-1)*20)-((boughtsuspension-1)*10))*1.2f));
			}
			
			// Camshaft above 1 multiplies wheelie by 1.2*cam and divides durability by 1.5*cam. At
			// or below 1, it scales wheelie by cam and divides durability by cam. With durability
			// 110 and cam 2, 110/3 rounds to 37.
			if(camshaftamount>1){
			totalwheelie=Mathf.RoundToInt(totalwheelie*(camshaftamount*1.2f));
			totaldurability=Mathf.RoundToInt(totaldurability*(1/(camshaftamount*1.5f)));	
			}
			else{
				totalwheelie=Mathf.RoundToInt(totalwheelie*camshaftamount);
				totaldurability=Mathf.RoundToInt(totaldurability*(1/camshaftamount));				
			}
			
			// Air divides grip here and again on the next line, with rounding each time: grip 120
			// with cam 1 and air 2 becomes 60, then 30.
			totalgrip=Mathf.RoundToInt(totalgrip*(1/camshaftamount)*(1/airamount));
			totalgrip=Mathf.RoundToInt(totalgrip*(1/airamount));
			
			// Stability uses the full chasis and turbo levels, not level-1: with stability 50 and
			// both at 1, 50+10-5 = 55. No rounding is needed because every term is an int.
			totalstability=stability+(boughtchasis*10)-(boughtturbo*5);

		// The stat sliders show the totals; values outside a slider's own min and max are clamped
		// by the slider.
		GameObject.Find("scalespeed").GetComponent<Slider>().value=totalspeed;

		GameObject.Find("scaleacc").GetComponent<Slider>().value=totalacc;

		GameObject.Find("scalewheelie").GetComponent<Slider>().value=totalwheelie;

		GameObject.Find("scalegrip").GetComponent<Slider>().value=totalgrip;

		GameObject.Find("scaledura").GetComponent<Slider>().value=totaldurability;

		GameObject.Find("scalestability").GetComponent<Slider>().value=totalstability;


		// Same highlight pass as in calculatepowers2: options 1 to 5 of each group go grey, then
		// the owned level goes green.
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(1).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Image>().color=Color.grey;

		GameObject.Find("partsmenu").transform.GetChild(0).GetChild(boughtrim).GetComponent<Image>().color=Color.green;

		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(1).GetComponent<Image>().color=Color.grey;

		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(1).GetChild(boughtmotor).GetComponent<Image>().color=Color.green;

		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(1).GetComponent<Image>().color=Color.grey;

		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(2).GetChild(boughtchasis).GetComponent<Image>().color=Color.green;
		
		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(1).GetComponent<Image>().color=Color.grey;

		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(3).GetChild(boughtsuspension).GetComponent<Image>().color=Color.green;

		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(1).GetComponent<Image>().color=Color.grey;

		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(4).GetChild(boughtturbo).GetComponent<Image>().color=Color.green;

		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(1).GetComponent<Image>().color=Color.grey;

		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(5).GetChild(boughtnitro).GetComponent<Image>().color=Color.green;

		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(1).GetComponent<Image>().color=Color.grey;

		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Image>().color=Color.grey;
		
		GameObject.Find("partsmenu").transform.GetChild(6).GetChild(boughtcooler).GetComponent<Image>().color=Color.green;
		
		// After every recompute, including those from savetunes and resettunes, the saveparts
		// component's clearprizes runs and the text under the button's second child is reset to
		// "0".
		GameObject.Find("savepartsbutton").GetComponent<saveparts>().clearprizes();
		GameObject.Find("savepartsbutton").transform.GetChild(1).GetComponent<Text>().text="0";

	}
	


}

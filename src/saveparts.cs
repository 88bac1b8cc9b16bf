/*
 * Drives a bike garage screen. It reads the saved part tiers for the bike number held by
 * rendercamera, switches child models under fixed scene holders to match, charges coins for a
 * pending selection and records which tiers were paid. Data leaves through PlayerPrefs keys built
 * from the bike number plus the part name, or plus part name, "paid" and tier. loadpartss waits
 * briefly, loads all seven parts, zeroes the prices and rebuilds the partsmenu locks, while
 * loadparts does a shorter load of three parts. savepartsnow writes the selection and then calls
 * avaalukot, which only unlocks and uses whatever bike number the last load or save left in mopo.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


/// <summary>
/// Garage logic for the selected bike. Each part has a tier from 1 to 5, saved in PlayerPrefs under
/// the bike number plus the part name. Loading a tier shows one child model per part. Saving
/// charges the sum of the seven prize fields. Tiers already paid for unlock the matching buttons in
/// "partsmenu".
/// </summary>
public class saveparts : MonoBehaviour
{
	/// <summary>
	/// Selected tier per part, from 1 to 5. 0 means none was picked or saved, and it is also what
	/// PlayerPrefs returns for a missing key.
	/// </summary>
	public int exhaust;
	/// <summary>
	/// Both load methods fill this from the "&lt;mopo&gt;rim" key, and savepartsnow writes it back
	/// as it stands. If nothing changes the field between a load and a save, the stored rim tier is
	/// kept. Rim tiers also decide which rim buttons unlock, through the
	/// "&lt;mopo&gt;rimpaid&lt;tier&gt;" flag set on purchase.
	/// </summary>
	public int rim = 0;
	/// <summary>
	/// Only loadpartss reads this from PlayerPrefs, and loadparts leaves it alone. After loadparts
	/// alone, the field can still hold a previous bike's value while mopo already names the new
	/// bike. A save in that state writes the old value under the new bike's key.
	/// </summary>
	public int suspension = 0;
	/// <summary>
	/// A load shows the same model for any tier from 2 to 5, but the exact number is saved and sets
	/// its own paid flag. That flag decides how many turbo buttons unlock. As with suspension, only
	/// loadpartss reloads it.
	/// </summary>
	public int turbo = 0;
	/// <summary>
	/// There are five models, one per tier, under nitronpaikka. loadpartss is the only method that
	/// loads this field, and the nitro unlock row is row 5 of partsmenu.
	/// </summary>
	public int nitro = 0;
	/// <summary>
	/// Both loaders read this field. Tier n shows chassisparent child n-1, and brake unlocks use
	/// row 2 of partsmenu.
	/// </summary>
	public int brake = 0;
	/// <summary>
	/// The seven prize fields hold the pending cost of the current selection. Their sum is what
	/// savepartsnow charges and what check displays.
	/// </summary>
	public int prize = 0;
/// <summary>
/// Every method here treats the seven prize fields as one total, and only the sum is compared with
/// coins or shown. Which field carries a cost does not change the charge. For example, prize2 500
/// plus prize7 500 charges the same as prize 1000.
/// </summary>
public int prize2 = 0;
	
	/// <summary>
	/// No method here raises any prize field. They are only set to 0: after a load, in both clear
	/// methods, after a successful purchase, and in check while "osto4" is 1.
	/// </summary>
	public int prize3 = 0;
	public int prize4 = 0;
	public int prize5 = 0;
	public int prize6 = 0;
	public int prize7 = 0;
	/// <summary>
	/// Bike number used as the prefix of every per-bike PlayerPrefs key. It is set from
	/// rendercamera before any key is built.
	/// </summary>
	public int mopo;
	/// <summary>
	/// Only loadpartss reloads this field, and its holder has two models like turbo. clearprizes
	/// and clear set it to 0, but clear does not switch the coolerpaikka models back. The scene can
	/// therefore still show a cooler model while the field reads 0.
	/// </summary>
	public int cooler = 0;
	/// <summary>
	/// Working copy of the "coins" PlayerPrefs value, read fresh on each purchase.
	/// </summary>
	public int coins;

	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// Coroutine that shows the saved parts of the current bike and rebuilds the part-menu locks.
	/// Each GameObject.Find call only finds active objects, so the part holders and "partsmenu"
	/// must be active when it resumes.
	/// </summary>
	public IEnumerator loadpartss()
	{
		// The bike number is read 0.15 s after the coroutine starts, so any change to
		// rendercamera.mopo made within that time is picked up here.
		yield return new WaitForSeconds(0.15f);
		// rendercamera on "renderplace" supplies the bike number. Every PlayerPrefs key below is
		// built from it.
		mopo = GameObject.Find("renderplace").GetComponent<rendercamera>().mopo;
		// The key is the bike number followed by the part name. For example, mopo 3 reads
		// "3exhaust".
		exhaust = PlayerPrefs.GetInt (""+mopo+"exhaust");  
		// PlayerPrefs.GetInt returns 0 for a key never written, so an unsaved bike shows tier 1
		// for exhaust, rim and brake. Any value outside 0 to 5 matches no branch and leaves the
		// children as they were.
		if (exhaust == 1 || exhaust==0)  {  
			// Each branch calls GameObject.Find five times on the same name. If putkenpaikka1 is
			// absent or inactive, Find returns null and the .transform access throws. The
			// coroutine then stops here, so no later part, price reset or button lock runs.
			// GetChild also throws when the holder has fewer than five children.
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (true);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);} 
		else if (exhaust==2) {
			// Exhaust tier 2 enables child 1 and disables the other four. Exactly one exhaust
			// model is active afterwards, whichever one was active before.
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (true);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false); 
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		} 
		else if (exhaust==3) {
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		} 
		else if (exhaust==4) {
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		} 
		else if (exhaust==5) {
			// Tier 5 enables child 4, the highest index this code uses on putkenpaikka1. The
			// holder needs at least five children for every branch to run.
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (true);
		} 
		// Rim tiers switch the back and front wheel models together, so both wheels always show
		// the same tier.
		rim = PlayerPrefs.GetInt (""+mopo+"rim");    
		if (rim == 1 || rim==0) { 
			// WheelBack1 holds its rim models at children 1 to 5, while WheelFront1 uses children
			// 0 to 4. Child 0 of WheelBack1 is never switched by this code.
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (true);  
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false); 
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false); 
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (true);  
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false); 
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false); } 
		else if (rim==2) {
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (true);  
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false); 
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (true);  
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false); 
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (rim==3) {
			// Rim tier 3 traced: WheelBack1 child 3 and WheelFront1 child 2 are enabled, and every
			// other rim child on both wheels is disabled. The back index equals the tier and the
			// front index is the tier minus one.
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false);  
		} 
		else if (rim==4) {
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (true);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (true);  
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false);  
		} 
		else if (rim==5) {
			// Tier 5 reaches WheelBack1 child 5, so the back wheel needs six children while the
			// front wheel needs five.
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);  
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (true);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false);  
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (true); } 
		// The brake models are children 0 to 4 of "chassisparent". Tier n shows child n-1.
		brake = PlayerPrefs.GetInt (""+mopo+"brake");   
		if (brake == 1 || brake==0) {
			// With brake 0 or 1, chassisparent child 0 is shown. clear resets the same five
			// children to the same state, so clear and an unsaved load give the same brake model.
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (true);  
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);} 
		else if (brake==2) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (true);  
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		} 
		else if (brake==3) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		} 
		else if (brake==4) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		} 
		else if (brake==5) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);  
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (true);
		} 
		// For bike 3 the key is "3nitro". Nitro is read only in this coroutine, and loadparts
		// skips it.
		nitro = PlayerPrefs.GetInt (""+mopo+"nitro");
		// Unlike exhaust, rim and brake, nitro 0 (unsaved) matches no branch. The nitro children
		// then keep whatever state they already had. The same applies to turbo, suspension and
		// cooler below.
		if (nitro == 1) {
			// Tier 1 enables nitronpaikka child 0 and disables children 1 to 4, so nitronpaikka
			// needs five children.
			GameObject.Find ("nitronpaikka").transform.GetChild (0).gameObject.SetActive (true); 
			GameObject.Find ("nitronpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (nitro == 2) {
			GameObject.Find ("nitronpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (1).gameObject.SetActive (true); 
			GameObject.Find ("nitronpaikka").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (nitro == 3) {
			GameObject.Find ("nitronpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("nitronpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (nitro == 4) {
			GameObject.Find ("nitronpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("nitronpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (nitro == 5) {
			GameObject.Find ("nitronpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("nitronpaikka").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("nitronpaikka").transform.GetChild (4).gameObject.SetActive (true); 
		} 
		// The key is "<mopo>turbo". The saved value can range from 1 to 5 even though the holder
		// has only two models.
		turbo = PlayerPrefs.GetInt (""+mopo+"turbo");
		// The turbo holder has only two children. Tier 1 shows child 0, and every tier from 2 to 5
		// shows child 1.
		if (turbo == 1) {
			GameObject.Find ("turbonpaikka").transform.GetChild (0).gameObject.SetActive (true); 
			GameObject.Find ("turbonpaikka").transform.GetChild (1).gameObject.SetActive (false); 
		} 
		else if (turbo == 2) {
			// Branches 2 to 5 have identical bodies. The tier still matters elsewhere:
			// savepartsnow stores it, and the turbopaid flag for that tier sets how many turbo
			// buttons unlock.
			GameObject.Find ("turbonpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("turbonpaikka").transform.GetChild (1).gameObject.SetActive (true); 
			
		} 
		else if (turbo == 3) {
			GameObject.Find ("turbonpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("turbonpaikka").transform.GetChild (1).gameObject.SetActive (true); 
		} 
		else if (turbo == 4) {
			GameObject.Find ("turbonpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("turbonpaikka").transform.GetChild (1).gameObject.SetActive (true);  
		} 
		else if (turbo == 5) {
			GameObject.Find ("turbonpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("turbonpaikka").transform.GetChild (1).gameObject.SetActive (true); 
		} 
		// Suspension follows the same five-child pattern as nitro. Tier n shows child n-1, and 0
		// is left unhandled.
		suspension = PlayerPrefs.GetInt (""+mopo+"suspension"); 
		// Tier 1 selects iskarinpaikka child 0. Suspension switches only its own five children and
		// shares no holder with the other parts.
		if (suspension == 1) {
			GameObject.Find ("iskarinpaikka").transform.GetChild (0).gameObject.SetActive (true); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("iskarinpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("iskarinpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (suspension == 2) {
			GameObject.Find ("iskarinpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (1).gameObject.SetActive (true); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("iskarinpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("iskarinpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (suspension == 3) {
			GameObject.Find ("iskarinpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("iskarinpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("iskarinpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (suspension == 4) {
			GameObject.Find ("iskarinpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (2).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("iskarinpaikka").transform.GetChild (4).gameObject.SetActive (false); 
		} 
		else if (suspension == 5) {
			GameObject.Find ("iskarinpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (2).gameObject.SetActive (false); 
			GameObject.Find ("iskarinpaikka").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("iskarinpaikka").transform.GetChild (4).gameObject.SetActive (true); 
		} 
		
		// The cooler key is read the same way as the others. Tier 0 leaves both children
		// unchanged.
		cooler = PlayerPrefs.GetInt (""+mopo+"cooler"); 
		// Like turbo, the cooler holder has two models. Tier 1 shows child 0, and tiers 2 to 5 all
		// show child 1.
		if (cooler == 1) {
			GameObject.Find ("coolerpaikka").transform.GetChild (0).gameObject.SetActive (true); 
			GameObject.Find ("coolerpaikka").transform.GetChild (1).gameObject.SetActive (false); 
			
		} 
		else if (cooler == 2) {
			GameObject.Find ("coolerpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("coolerpaikka").transform.GetChild (1).gameObject.SetActive (true); 
			
		} 
		else if (cooler == 3) {
			GameObject.Find ("coolerpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("coolerpaikka").transform.GetChild (1).gameObject.SetActive (true); 
		} 
		else if (cooler == 4) {
			GameObject.Find ("coolerpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("coolerpaikka").transform.GetChild (1).gameObject.SetActive (true);  
		} 
		else if (cooler == 5) {
			GameObject.Find ("coolerpaikka").transform.GetChild (0).gameObject.SetActive (false); 
			GameObject.Find ("coolerpaikka").transform.GetChild (1).gameObject.SetActive (true); 
		} 
		
		// Pending prices are zeroed after loading, so savepartsnow charges nothing until a new
		// part is picked.
		prize3 = 0;
		// With all seven fields at 0, a check call right after loading shows "0". savepartsnow
		// then charges nothing, as long as coins is not negative, but still writes the loaded
		// tiers back.
		prize  = 0;
		prize2 = 0;
		prize4 = 0;
		prize5 = 0;
		prize6 = 0;
		prize7 = 0;
		
		// Moves the back wheel to the x of "takarenkaanpaikka" and keeps its own y and z. This
		// repositions it after the part models are switched.
		GameObject.Find("WheelBack1").transform.position = new Vector3(GameObject.Find("takarenkaanpaikka").transform.position.x,GameObject.Find("WheelBack1").transform.position.y,GameObject.Find("WheelBack1").transform.position.z);

		// Buttons 3 to 5 of every part row are locked first, so only the paid-tier checks below
		// can re-enable them. Without this step, buttons unlocked for a previously shown bike
		// would stay enabled. Button 2 is never locked here, only enabled.
		GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = false;
		// partsmenu needs at least seven row children, each with at least six children carrying a
		// Button. If GetComponent<Button>() finds none, it returns null and the interactable
		// assignment throws.
		GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Button>().interactable = false;
		// Row 5 is the nitro row, as the nitropaid checks below confirm.
		GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Button>().interactable = false;
		// Rows 3, 2, 1 and 0 follow, for suspension, brake, exhaust and rim. The order of the
		// locks does not matter, because all of them finish before any unlock runs.
		GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable = false;
		GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Button>().interactable = false;
		// Tiers are checked from 5 down to 2 and only the first match applies, so the highest paid
		// tier wins. A paid tier n enables buttons 2 to n+1, capped at 5. For example, paid 3
		// enables buttons 2, 3 and 4, and paid 4 or 5 enables 2 to 5. Buttons 0 and 1 are never
		// changed here.
		if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 5) == 1) {
			// The key joins bike number, part name, "paid" and tier, so bike 3 at tier 5 reads
			// "3exhaustpaid5". Only a stored 1 counts. A missing key reads 0 and falls through to
			// the next lower tier.
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 4) == 1) {
			// Tier 4 unlocks exactly what tier 5 does, because the n+1 rule is capped at button 5.
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 3) == 1) {
			// Tier 3 enables buttons 2, 3 and 4, and button 5 keeps the lock set above.
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 2) == 1) {
			// Paid tier 2 enables buttons 2 and 3. If the only paid flag is for tier 1 or 0, no
			// branch matches. Buttons 3 to 5 then stay locked, and button 2 keeps whatever state
			// it had.
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;    
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;   
		} 
		// Rims use row 0 of "partsmenu", with the same highest-tier-wins ladder as exhaust.
		if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 5) == 1) {
			// Row 0 is rim. A bike with both rimpaid3 and rimpaid5 set takes only the tier 5
			// branch, which already covers what tier 3 would unlock.
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;    
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;   
		} 

		// Brake uses row 2. From here on, each part repeats the exhaust ladder with its own row
		// and key name.
		if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;    
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;   
		} 
		// Suspension unlocks row 3 from the "<mopo>suspensionpaid<tier>" keys.
		if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;    
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;   
		} 
		// Turbo uses row 4. Its ladder has the same five steps as parts with five models, even
		// though only two turbo models exist.
		if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;    
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;   
		} 
		// Nitro uses row 5, the same row locked second in the block above.
		if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;    
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;   
		} 
		// Cooler uses row 6, the last row checked and the first one locked above.
		if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable= true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Button>().interactable= true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable= true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable= true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable= true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable = true;    
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = true;   
		} 
	}
	/// <summary>
	/// Immediate variant of loadpartss with no delay. It only switches exhaust, rim and brake
	/// models and does not touch turbo, nitro, suspension, cooler or the menu locks.
	/// </summary>
	public void loadparts()
	{
		// Reads the bike number without waiting, so it uses whatever rendercamera holds at the
		// moment of the call.
		mopo = GameObject.Find("renderplace").GetComponent<rendercamera>().mopo;
		 // This overwrites the exhaust field with the saved tier, so any tier picked but not yet
		 // saved is lost. The same happens to rim and brake below. Suspension, turbo, nitro and
		 // cooler keep their field values.
		 exhaust = PlayerPrefs.GetInt (""+mopo+"exhaust");  
		if (exhaust == 1 || exhaust == 0) {
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (true);
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (exhaust == 2) {
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (exhaust == 3) {
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (exhaust == 4) {
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (exhaust == 5) {
			GameObject.Find ("putkenpaikka1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (true);
		} 
		rim = PlayerPrefs.GetInt (""+mopo+"rim");    
		// This uses the same rim mapping as loadpartss: back wheel child n and front wheel child
		// n-1, with 0 treated as 1.
		if (rim == 1 || rim == 0) {
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (true);
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (rim == 2) {
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (rim == 3) {
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (rim == 4) {
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (true);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false);
		} else if (rim == 5) {
			GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
			GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (true);
			GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (true);
		} 
		brake = PlayerPrefs.GetInt (""+mopo+"brake");
		if (brake == 1 || brake==0) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (true);
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		} else if (brake==2) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (true);
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		} else if (brake==3) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (true);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		} else if (brake==4) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (true);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		} else if (brake==5) {
			GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (true);
		} 
		
		// As in loadpartss, zeroing the prices ensures that reloading never leaves a charge
		// pending.
		prize3 = 0;
		// The prices are zeroed only after the three parts are switched. If a Find above throws,
		// the prices keep their old values.
		prize = 0;
		prize2 = 0;
		prize4 = 0;
		prize5 = 0;
		prize6 = 0;
		prize7 = 0;
		
		// This matches the back-wheel alignment in loadpartss. y and z are read from WheelBack1
		// itself, so only x changes. For example, takarenkaanpaikka at x 2.5 and WheelBack1 at (1,
		// 0.4, 3) moves the wheel to (2.5, 0.4, 3).
		GameObject.Find("WheelBack1").transform.position = new Vector3(GameObject.Find("takarenkaanpaikka").transform.position.x,GameObject.Find("WheelBack1").transform.position.y,GameObject.Find("WheelBack1").transform.position.z);

	}
	/// <summary>
	/// Resets the selection and the pending prices in fields only. Models, texts and PlayerPrefs
	/// are not touched.
	/// </summary>
	public void clearprizes()
	{

	
		// After this reset every part field is 0. A savepartsnow that follows, with coins at 0 or
		// above, succeeds with a zero charge, stores tier 0 for all seven parts and sets the seven
		// "...paid0" flags. The next loadpartss then shows tier-1 exhaust, rim and brake models
		// and leaves the other four unchanged.
		prize = 0;
		prize2 = 0;
		prize3 = 0;
		prize4 = 0;
		prize5 = 0;
		prize6 = 0;
		prize7 = 0;
		 // Unlike clear, this changes nothing visible. Models, the price text and the partsmenu
		 // buttons stay as they were until another method redraws them.
		 exhaust = 0;
		prize = 0;
		 rim = 0;
		 suspension = 0;
		 turbo = 0;
		 nitro = 0;
		 brake = 0;
		 cooler = 0;
	}
	
	/// <summary>
	/// Resets the selection and prices and shows the first model of exhaust, rims and brakes, hiding
	/// the others. Nothing is written to PlayerPrefs.
	/// </summary>
	public void clear()
	{
		// The field resets come first, so the price text written below reads prize as 0. Writing
		// the text before the resets would show the old prize value.
		exhaust = 0;
		prize = 0;
		 rim = 0;
		 suspension = 0;
		 turbo = 0;
		 nitro = 0;
		 brake = 0;
		prize2 = 0;
		prize3 = 0;
		prize4 = 0;
		prize5 = 0;
		prize6 = 0;
		prize7 = 0;
		cooler = 0;
		// prize is 0 here, so the price text shows "0".
		transform.GetChild (1).GetComponent<Text> ().text = prize.ToString ();GameObject.Find("putkenpaikka1").transform.GetChild(0).gameObject.SetActive(true);
		// This shows putkenpaikka1 child 0, the exhaust model loadpartss shows for tier 0 or 1, so
		// the scene matches the zeroed exhaust field.
		GameObject.Find ("putkenpaikka1").transform.GetChild (1).gameObject.SetActive (false);
		GameObject.Find ("putkenpaikka1").transform.GetChild (2).gameObject.SetActive (false);
		GameObject.Find ("putkenpaikka1").transform.GetChild (3).gameObject.SetActive (false);
		GameObject.Find ("putkenpaikka1").transform.GetChild (4).gameObject.SetActive (false);
		// WheelBack1 child 1 with WheelFront1 child 0 is the tier-1 rim pair. WheelBack1 child 0
		// is left as it is, as in both loaders.
		GameObject.Find ("WheelBack1").transform.GetChild (1).gameObject.SetActive (true);
		GameObject.Find ("WheelBack1").transform.GetChild (2).gameObject.SetActive (false);
		GameObject.Find ("WheelBack1").transform.GetChild (3).gameObject.SetActive (false);
		GameObject.Find ("WheelBack1").transform.GetChild (4).gameObject.SetActive (false);
		GameObject.Find ("WheelBack1").transform.GetChild (5).gameObject.SetActive (false);
		GameObject.Find ("WheelFront1").transform.GetChild (0).gameObject.SetActive (true);
		GameObject.Find ("WheelFront1").transform.GetChild (1).gameObject.SetActive (false);
		GameObject.Find ("WheelFront1").transform.GetChild (2).gameObject.SetActive (false);
		GameObject.Find ("WheelFront1").transform.GetChild (3).gameObject.SetActive (false);
		GameObject.Find ("WheelFront1").transform.GetChild (4).gameObject.SetActive (false);
		// Brake returns to chassisparent child 0. The suspension, turbo, nitro and cooler fields
		// were zeroed above, but their models are not switched here.
		GameObject.Find ("chassisparent").transform.GetChild (0).gameObject.SetActive (true);
		GameObject.Find ("chassisparent").transform.GetChild (1).gameObject.SetActive (false);
		GameObject.Find ("chassisparent").transform.GetChild (2).gameObject.SetActive (false);
		GameObject.Find ("chassisparent").transform.GetChild (3).gameObject.SetActive (false);
		GameObject.Find ("chassisparent").transform.GetChild (4).gameObject.SetActive (false);
		// After the rim swap, this aligns the back wheel's x with takarenkaanpaikka and keeps its
		// y and z.
		GameObject.Find("WheelBack1").transform.position = new Vector3(GameObject.Find("takarenkaanpaikka").transform.position.x,GameObject.Find("WheelBack1").transform.position.y,GameObject.Find("WheelBack1").transform.position.z);

		
	}
	/// <summary>
	/// Buys and saves the selected part set for the current bike, updates the coin display and
	/// refreshes the menu unlocks.
	/// </summary>
	public void savepartsnow()
	{coins = PlayerPrefs.GetInt("coins");
		// The total of all seven pending prices is charged at once. If coins are short, nothing is
		// deducted or saved. Equal coins and total is allowed and leaves 0.
		if (coins >= prize+prize2+prize3+prize4+prize5+prize6+prize7) {
			// Example: 5000 coins with prize 1200 and prize3 800 leaves 3000, which is written
			// back to "coins" right away.
			coins = coins - (prize+prize2+prize3+prize4+prize5+prize6+prize7);
			// The new balance is stored before the bike lookup and the part writes below. If one
			// of those lines throws, the deducted coins are already saved while the parts are not.
			PlayerPrefs.SetInt("coins",coins);
			// The bike number is read again here, so the parts are saved to the bike currently
			// shown in renderplace. This also sets mopo for avaalukot at the end.
			mopo = GameObject.Find ("renderplace").GetComponent<rendercamera> ().mopo;
			// All seven parts are written on every purchase, including those whose prize was 0.
			// Each stored tier becomes whatever its field holds at this moment.
			PlayerPrefs.SetInt (""+mopo+"exhaust", exhaust);
			// Marks the saved tier as paid, for example "3exhaustpaid4" = 1. A part left at 0
			// writes "...paid0", which no unlock check reads. Paid flags are only ever set to 1
			// here, never cleared.
			PlayerPrefs.SetInt (""+mopo+"exhaustpaid" + exhaust, 1);
			// For bike 2 with rim 4, this writes "2rim" = 4 and "2rimpaid4" = 1. The next unlock
			// pass then makes rim buttons 2 to 5 interactable.
			PlayerPrefs.SetInt (""+mopo+"rim", rim);
			PlayerPrefs.SetInt (""+mopo+"rimpaid" + rim, 1);
			PlayerPrefs.SetInt (""+mopo+"brake", brake);
			PlayerPrefs.SetInt (""+mopo+"brakepaid" + brake, 1);
			PlayerPrefs.SetInt (""+mopo+"suspension", suspension);
			PlayerPrefs.SetInt (""+mopo+"suspensionpaid" + suspension, 1);
			// Turbo keeps its exact tier in PlayerPrefs, and the turbopaid flag and the unlock
			// ladder both depend on it.
			PlayerPrefs.SetInt (""+mopo+"turbo", turbo);
			PlayerPrefs.SetInt (""+mopo+"turbopaid" + turbo, 1);
			PlayerPrefs.SetInt (""+mopo+"nitro", nitro);
			PlayerPrefs.SetInt (""+mopo+"nitropaid" + nitro, 1);
			PlayerPrefs.SetInt (""+mopo+"cooler", cooler);
			// Cooler is written last. "<mopo>coolerpaid" plus the tier drives row 6 of partsmenu.
			PlayerPrefs.SetInt (""+mopo+"coolerpaid" + cooler, 1);
			// Also stores the bike number under the plain key "mopo".
			PlayerPrefs.SetInt("mopo",mopo);
			
			// The purchase sound is played only on the branch where coins were sufficient.
			GameObject.Find("sound1").GetComponent<sound1>().soitaosto();
			
			
			
			// Groups digits with spaces. Inserting at the higher index first keeps the lower index
			// valid, because both positions count on the unmodified string. For example, 12345678
			// becomes "12345 678" and then "12 345 678".
			if (coins > 9999999 && coins <= 99999999) {
				// The upper bounds are inclusive, so 99999999 still takes this branch while
				// 100000000 falls to the final else. For these positive values "#" gives the plain
				// digits, so the Insert positions count from the leftmost digit.
				GameObject.Find ("coins").GetComponent<Text>().text = (coins).ToString ("#").Insert(5," ").Insert(2," ");
			} else if (coins > 999999 && coins <= 9999999) {
				// Example: 1234567 becomes "1234 567" and then "1 234 567".
				GameObject.Find ("coins").GetComponent<Text>().text = (coins).ToString ("#").Insert(4," ").Insert(1," ");
			} else if (coins > 99999 && coins <= 999999) {
				// Example: 123456 becomes "123 456".
				GameObject.Find ("coins").GetComponent<Text>().text = (coins).ToString ("#").Insert(3," ");
			} else if (coins > 9999 && coins <= 99999) {
				// Example: 12345 becomes "12 345".
				GameObject.Find ("coins").GetComponent<Text>().text = (coins).ToString ("#").Insert(2," ");
			} else if (coins > 999 && coins <= 9999) {
				// Example: 1234 becomes "1 234". This branch uses plain ToString, but the result
				// for 4-digit values matches the "#" format.
				GameObject.Find ("coins").GetComponent<Text>().text = (coins).ToString ().Insert(1," ");                    
			} else {
				// This covers values under 1000 and 100000000 and up. All are shown without spaces.
				GameObject.Find ("coins").GetComponent<Text>().text = (coins).ToString ();
			}
			
			// Child 1 of this object shows the pending total. It is emptied after a purchase,
			// while clear and check write "0" there instead.
			transform.GetChild (1).GetComponent<Text> ().text = "";
			// Prices are zeroed only after a successful purchase. The part tiers stay as selected.
			prize = 0;
			// With the prices zeroed, a second savepartsnow before any new selection charges 0 and
			// rewrites the same tiers.
			prize2 = 0;
			
			prize3 = 0;
			prize4 = 0;
			prize5 = 0;
			prize6 = 0;
			prize7 = 0;
		} else {

			// When coins are short, "shopmenu" is moved to its parent's local origin. The pending
			// prices and selection are left in place.
			GameObject.Find("shopmenu").GetComponent<Transform>().localPosition = new Vector3(0,0,0);
		}
		// Runs on both branches, so unlock state is refreshed even when the purchase fails.
		avaalukot ();
	}
	/// <summary>
	/// Re-applies the paid-tier unlocks for the bike stored in mopo. The same unlock ladder runs at
	/// the end of loadpartss.
	/// </summary>
	public void avaalukot()
	{
		// This method only enables buttons and never locks them. It relies on loadpartss having
		// locked buttons 3 to 5 first. Row indices are 0 rim, 1 exhaust, 2 brake, 3 suspension, 4
		// turbo, 5 nitro, 6 cooler.
		if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 5) == 1) {
			// mopo is not read from rendercamera here. It holds the bike from the last load or
			// save. Before either has run it is 0, so keys such as "0exhaustpaid5" are checked.
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "exhaustpaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(1).GetChild(3).GetComponent<Button>().interactable = true;
		} 
		// The rim checks are separate from exhaust, so each part's buttons depend only on its own
		// paid keys.
		if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "rimpaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
		} 
		
		// Brake, row 2: paid tier n enables buttons 2 to n+1, capped at 5.
		if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "brakepaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
		} 
		// Suspension, row 3, from the "<mopo>suspensionpaid<tier>" flags.
		if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "suspensionpaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(3).GetChild(3).GetComponent<Button>().interactable = true;
		} 
		// Turbo, row 4, with the same ladder as the parts that have five models.
		if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "turbopaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(4).GetChild(3).GetComponent<Button>().interactable = true;
		} 
		// Nitro, row 5.
		if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "nitropaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(5).GetChild(3).GetComponent<Button>().interactable = true;
		} 
		// Cooler, row 6, ends the method. If the only cooler flag is for tier 1 or 0, row 6 is not
		// touched.
		if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 5) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 4) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(5).GetComponent<Button>().interactable = true;
			
		} else  if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 3) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(4).GetComponent<Button>().interactable = true;
		} else  if (PlayerPrefs.GetInt("" + mopo + "coolerpaid" + 2) == 1) {
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(2).GetComponent<Button>().interactable = true;
			GameObject.Find ("partsmenu").transform.GetChild(6).GetChild(3).GetComponent<Button>().interactable = true;
		} 
	}
	/// <summary>
	/// Refreshes the price text on child 1 of this object from the seven prize fields.
	/// </summary>
	public void check()
	{
		// When the "osto4" key is 1, the pending total is forced to 0 and all prices are cleared.
		// Otherwise the display shows the current sum without changing it.
		if (PlayerPrefs.GetInt("osto4") == 1) {
			// While "osto4" is 1, each check call zeroes all seven prices. A savepartsnow after it
			// charges nothing but still stores the selected tiers and their paid flags. The text
			// is set to "0" directly rather than from the sum.
			transform.GetChild (1).GetComponent<Text> ().text = "0";prize = 0;
			prize2 = 0;
			prize3 = 0;
			prize4 = 0;
			prize5 = 0;
			prize6 = 0;
			prize7 = 0;
		} else {


		// Example: prize 1200 and prize5 300 display "1500". The sum is recomputed on every call,
		// so it tracks changes to any prize field.
		transform.GetChild (1).GetComponent<Text> ().text = (prize+prize2+prize3+prize4+prize5+prize6+prize7).ToString ();}
	}
}

/*
 * Drives a physics motorbike with two WheelColliders and turns riding into coins, records and HUD
 * text kept in PlayerPrefs. Awake builds the wheel colliders and their friction. Start then reads
 * the saved bike choice and stats and calls laskearvoo to turn them into power, cooling and nitro
 * settings. Update smooths steering, grows or decays the Wheelie angle and tilts MainBody by it.
 * FixedUpdate applies forces, nitro, heat, stunts, drift and donut scoring, gyro steering, gear
 * changes, motor RPM, wheel torque and engine audio. The two loops share state through fields,
 * each reading values the other wrote on an earlier frame or step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Awake needs bikeWheels and bikeSetting.bikeSteer assigned in the inspector. Start needs scene
/// objects named gamemenu, nitrobutton, sound1, motorslider, nitroslider, Main Camera, current
/// wheelie, bikespawn, stuntbutton and savehelmetbutton, because the results of GameObject.Find are
/// used directly.
/// </summary>
public class BikeControl : MonoBehaviour
{
	/// <summary>
	/// Loads the per-stat values from PlayerPrefs and maps them onto bikeSetting. Start calls it
	/// last, after the nitrobutton and nitroprosent lookups it depends on. Missing keys read as 0,
	/// the GetInt and GetFloat default. A fresh profile therefore gets acc 0, which makes bikePower
	/// and shiftPower 0 as well.
	/// </summary>
	public void laskearvoo()
	{
		this.rim = PlayerPrefs.GetInt(this.mopo + "rim");
		this.speedarvo = PlayerPrefs.GetInt("arvospeed");
		this.acc = PlayerPrefs.GetInt("arvoacc");
		this.wheeliearvo = PlayerPrefs.GetInt("arvowheelie");
		// A missing or zero wheelie stat is raised to 1. At that value the speedWheelie penalty
		// below still applies.
		if (this.wheeliearvo < 1)
		{
			this.wheeliearvo = 1;
		}
		this.grip = PlayerPrefs.GetInt("arvogrip");
		// jaahytyskerroin scales heat gain and jaahytyskerroin2 scales cooling in FixedUpdate.
		// Above 110 gives 0.1 and 6, and 81 to 110 gives 0.2 and 4. Below 30 gives 2 and leaves
		// jaahytyskerroin2 unchanged, and 30 to 59 gives 1 and 2. Values from 60 to 80 match no
		// branch, so both keep their current values (1 and 1 on a fresh instance). Example: 100
		// heats 0.04 and cools 0.2 per step.
		if (PlayerPrefs.GetInt("arvodura") > 110)
		{
			this.jaahytyskerroin = 0.1f;
			this.jaahytyskerroin2 = 6f;
		}
		else
		{
			if (PlayerPrefs.GetInt("arvodura") > 80)
			{
				this.jaahytyskerroin = 0.2f;
				this.jaahytyskerroin2 = 4f;
			}
			else
			{
				if (PlayerPrefs.GetInt("arvodura") < 30)
				{
					this.jaahytyskerroin = 2f;
				}
				else
				{
					if (PlayerPrefs.GetInt("arvodura") < 60)
					{
						this.jaahytyskerroin = 1f;
						this.jaahytyskerroin2 = 2f;
					}
				}
			}
		}
		// The adjustment is made to the current speedWheelie, not to a stored base value. A
		// wheelie stat from 40 to 70 leaves it unchanged.
		if (this.wheeliearvo < 40)
		{
			this.bikeSetting.speedWheelie -= 10f;
		}
		else
		{
			if (this.wheeliearvo > 70)
			{
				this.bikeSetting.speedWheelie += 10f;
			}
		}
		// acc drives both torque settings. FixedUpdate also pushes with acc * 120, so acc 50 adds
		// a force of 6000 per step.
		this.bikeSetting.bikePower = this.acc;
		this.bikeSetting.shiftPower = this.acc;
		this.maxspeed = PlayerPrefs.GetInt("maxspeed");
		// airamount later sets drift slip to 2 * airamount. nossuutin scales the nitro push to
		// 8000 * nossuutin per physics step, and noslaskuri keeps a copy of it.
		this.airamount = PlayerPrefs.GetFloat(this.mopo + "airamount");
		this.nossuutin = PlayerPrefs.GetFloat(this.mopo + "nitroamount");
		this.noslaskuri = this.nossuutin;
		this.nosmaara = 100f;
		this.nospotku = PlayerPrefs.GetInt(this.mopo + "nitro");
		// Nitro is enabled only when the saved nitro level is 2 or more. Otherwise the button is
		// moved off-screen to x 9999 and nitroon stays 0, which also stops Update from refreshing
		// the nitro slider.
		if (PlayerPrefs.GetInt(this.mopo + "nitro") < 2)
		{
			GameObject.Find("nitrobutton").transform.position = new Vector3(9999f, 0f, 0f);
			this.nitroon = 0;
		}
		else
		{
			this.nitroon = 1;
		}
		if (this.nitroon == 1)
		{
			this.nitrobutton.transform.GetChild(0).gameObject.SetActive(true);
			this.nitroprosent.GetComponent<Slider>().value = this.nosmaara;
		}
	}

	/// <summary>
	/// Caches scene objects and saved values, and the order matters: laskearvoo, called near the
	/// end, reads mopo, nitrobutton and nitroprosent, which are set earlier here. On a first run,
	/// with no newplayer key, it calls newplayer2 and sets maxlavalevel to 101. OnTriggerEnter
	/// later compares maa against that value.
	/// </summary>
	public void Start()
	{
		GameObject.Find("gamemenu").transform.GetChild(0).gameObject.SetActive(true);
		if (PlayerPrefs.GetInt("Switch") == 2)
		{
			GameObject.Find("taustapeiliparent").transform.GetChild(0).gameObject.SetActive(true);
		}
		this.mopo = PlayerPrefs.GetInt("mopo");
		this.nitrobutton = GameObject.Find("nitrobutton");
		this.maa = PlayerPrefs.GetInt("maa");
		this.sound1 = GameObject.Find("sound1").gameObject;
		// Level 3007 locks X/Z position and X/Z rotation. FixedUpdate skips its per-step
		// constraint reset for this maa, so the lock stays until a crash clears every constraint.
		if (this.maa == 3007)
		{
			this.myRigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;
		}
		this.warninglight = GameObject.Find("warninglight");
		this.motorprosent = GameObject.Find("motorslider");
		this.nitrobutton.transform.GetChild(0).gameObject.SetActive(true);
		this.nitroprosent = GameObject.Find("nitroslider");
		this.speedarvo = PlayerPrefs.GetInt("arvospeed");
		this.fastestspeed = PlayerPrefs.GetInt("fastest");
		this.driftausmeterrecord = PlayerPrefs.GetInt("driftmeter");
		this.mopo = PlayerPrefs.GetInt("mopo");
		this.uppispeed = PlayerPrefs.GetInt("mopo" + this.mopo + "motor");
		this.suspensionuppi = PlayerPrefs.GetInt("mopo" + this.mopo + "suspension");
		this.kierrosuppi = PlayerPrefs.GetInt("mopo" + this.mopo + "rpm");
		this.turbouppi = PlayerPrefs.GetInt("mopo" + this.mopo + "turbo");
		// The forward speed cap comes straight from the speed stat. Thrust checks use
		// LimitForwardSpeed - 15 and wheelie checks use LimitForwardSpeed - 5. Each rpm upgrade
		// level adds 3000 to brakePower, so level 2 takes the default 8000 to 14000.
		this.bikeSetting.LimitForwardSpeed = this.speedarvo;
		this.bikeSetting.brakePower += 3000 * this.kierrosuppi;
		this.shadow = PlayerPrefs.GetInt("shadow");
		this.cameraa = GameObject.Find("Main Camera");
		this.coins = PlayerPrefs.GetInt("coins");
		this.mydailyrecord = PlayerPrefs.GetFloat("dailyrecord");
		this.myrecord = PlayerPrefs.GetFloat("myrecord");
		this.myrecord2 = PlayerPrefs.GetFloat("myrecord2");
		this.totalwheelies = PlayerPrefs.GetFloat("totalwheelies");
		this.hyppypituusennatys = PlayerPrefs.GetInt("hyppypituus");
		this.currentwheelie = GameObject.Find("current wheelie");
		this.bikespawn = GameObject.Find("bikespawn").gameObject;
		this.stuntbutton = GameObject.Find("stuntbutton").gameObject;
		this.stuntbutton.GetComponent<EventTrigger>().enabled = false;
		this.stuntbutton.GetComponent<Image>().color = Color.white;
		this.sound5 = GameObject.Find("sound5");
		// mytime and mytime2 are the wheelie and endo distance counters. They are zeroed so a new
		// run starts from nothing.
		this.mytime = 0f;
		this.mytime2 = 0f;
		// findparts2 waits one second, then fills playerr, tuli and the limb objects and sets
		// ready to 1. The stunt poses, paukkuu and the engine audio block in FixedUpdate all
		// depend on that having happened.
		this.gameObject.SendMessage("findparts2");
		PlayerPrefs.SetInt("playedthegame", 1);
		if (!PlayerPrefs.HasKey("newplayer"))
		{
			GameObject.Find("bikespawn").GetComponent<bikespawn>().newplayer2();
			PlayerPrefs.SetInt("newplayer", 1);
			PlayerPrefs.SetInt("maxlavalevel", 101);
		}
		// nitroon still holds its serialized value at this point. laskearvoo below sets it from
		// the saved nitro level and repeats this step.
		if (this.nitroon == 1)
		{
			this.nitrobutton.transform.GetChild(0).gameObject.SetActive(true);
			this.nitroprosent.GetComponent<Slider>().value = this.nosmaara;
		}
		this.laskearvoo();
		GameObject.Find("savehelmetbutton").GetComponent<savehelmet>().loadhelmet();
	}

	/// <summary>
	/// Waits one second, then finds the rider's limb bones by their exact names, which start with a
	/// space, along with the handle targets and the flame object. It then parents taustakamera to
	/// the first child of the object named mopo, using z 0.5 for bike 0 and 0.3 for any other bike.
	/// Setting ready enables engine audio in FixedUpdate and lets the finish trigger count.
	/// </summary>
	public IEnumerator findparts2()
	{
		yield return new WaitForSeconds(1f);
		this.playerr = GameObject.Find("Player");
		GameObject.Find("LowCrashSound").GetComponent<AudioSource>().volume = 1f;
		this.ready = 1;
		this.stuntosa1 = GameObject.Find(" R Thigh");
		this.stuntosa2 = GameObject.Find(" R Calf");
		this.stuntosa3 = GameObject.Find(" L Thigh");
		this.stuntosa4 = GameObject.Find(" L Calf");
		this.stuntosa5 = GameObject.Find(" L UpperArm");
		this.stuntosa6 = GameObject.Find(" L ForeArm");
		this.stuntosa7 = GameObject.Find(" L Hand");
		this.stuntosa8 = GameObject.Find(" Pelvis");
		this.stuntosa10kasi2 = GameObject.Find(" R Hand");
		this.lefthandle = GameObject.Find("Lefthandle");
		this.righthandle = GameObject.Find("Righthandle");
		this.tuli = GameObject.Find("tuli").gameObject;
		GameObject.Find("taustakamera").transform.parent = GameObject.Find("mopo").transform.GetChild(0);
		if (this.mopo == 0)
		{
			GameObject.Find("taustakamera").transform.localPosition = new Vector3(0f, 1.5f, 0.5f);
		}
		else
		{
			GameObject.Find("taustakamera").transform.localPosition = new Vector3(0f, 1.5f, 0.3f);
		}
		GameObject.Find("taustakamera").transform.localEulerAngles = new Vector3(20f, 180f, 0f);
		yield break;
	}

	/// <summary>
	/// Clears landingtext one second after the call. landingtext is an inspector reference.
	/// </summary>
	public IEnumerator cleartext()
	{
		yield return new WaitForSeconds(1f);
		this.landingtext.GetComponent<Text>().text = string.Empty;
		yield break;
	}

	/// <summary>
	/// Shows two hints in sequence: the first after 2 seconds and the second 6 seconds later. Both
	/// are cleared 8 seconds after that, 16 seconds from the start.
	/// </summary>
	public IEnumerator findparts()
	{
		yield return new WaitForSeconds(2f);
		this.landingtext.GetComponent<Text>().text = "Do tricks while on wheelie";
		yield return new WaitForSeconds(6f);
		this.landingtext.GetComponent<Text>().text = "Lean forward + Gas to enable drifting";
		yield return new WaitForSeconds(8f);
		this.landingtext.GetComponent<Text>().text = string.Empty;
		yield break;
	}

	/// <summary>
	/// Creates a child object named after the wheel plus "WheelCollider", placed at the wheel's
	/// world position with the bike's rotation. It adds a WheelCollider and a disabled
	/// WheelSkidmarks to it. The pos_y argument is replaced by the new object's local y before
	/// being stored. startPos records the axle rest position, which FixedUpdate clamps suspension
	/// travel around.
	/// </summary>
	private BikeControl.WheelComponent SetWheelComponent(Transform wheel, Transform axle, bool drive, float maxSteer, float pos_y)
	{
		BikeControl.WheelComponent wheelComponent = new BikeControl.WheelComponent();
		GameObject wheelColliderObject = new GameObject(wheel.name + "WheelCollider");
		wheelColliderObject.transform.parent = this.transform;
		wheelColliderObject.transform.position = wheel.position;
		wheelColliderObject.transform.eulerAngles = this.transform.eulerAngles;
		pos_y = wheelColliderObject.transform.localPosition.y;
		wheelColliderObject.AddComponent(typeof(WheelCollider));
		wheelColliderObject.AddComponent<WheelSkidmarks>().enabled = false;
		wheelComponent.drive = drive;
		wheelComponent.wheel = wheel;
		wheelComponent.axle = axle;
		wheelComponent.collider = wheelColliderObject.GetComponent<WheelCollider>();
		wheelComponent.pos_y = pos_y;
		wheelComponent.maxSteer = maxSteer;
		wheelComponent.startPos = wheelComponent.axle.localPosition;
		return wheelComponent;
	}

	/// <summary>
	/// Builds wheels[0] as the undriven front wheel, which steers, and wheels[1] as the driven rear
	/// wheel with steering 0. Both collider objects are then moved to local x = 0 so they sit on
	/// the bike's centre line. If the gears key is 1, the bike switches to manual and starts in
	/// gear 1.
	/// </summary>
	private void Awake()
	{
		if (this.bikeSetting.automaticGear)
		{
			this.NeutralGear = false;
		}
		this.myRigidbody = this.transform.GetComponent<Rigidbody>();
		// Caches the handlebar's rest rotation. Update multiplies the steer angle onto this copy
		// each frame, so rotations do not pile up frame after frame.
		this.SteerRotation = this.bikeSetting.bikeSteer.localRotation;
		this.wheels = new BikeControl.WheelComponent[2];
		this.wheels[0] = this.SetWheelComponent(this.bikeWheels.wheels.wheelFront, this.bikeWheels.wheels.AxleFront, false, this.bikeSetting.maxSteerAngle, this.bikeWheels.wheels.AxleFront.localPosition.y);
		this.wheels[1] = this.SetWheelComponent(this.bikeWheels.wheels.wheelBack, this.bikeWheels.wheels.AxleBack, true, 0f, this.bikeWheels.wheels.AxleBack.localPosition.y);
		this.wheels[0].collider.transform.localPosition = new Vector3(0f, this.wheels[0].collider.transform.localPosition.y, this.wheels[0].collider.transform.localPosition.z);
		this.wheels[1].collider.transform.localPosition = new Vector3(0f, this.wheels[1].collider.transform.localPosition.y, this.wheels[1].collider.transform.localPosition.z);
		if (PlayerPrefs.GetInt("gears") == 1)
		{
			this.bikeSetting.automaticGear = false;
			this.currentGear = 1;
			this.ismanual = 1;
		}
		// Every wheel gets the same suspension, radius, mass and friction curves. Forward friction
		// reaches its extremum at slip 0.4 and an asymptote of 0.5 at slip 0.8. Sideways friction
		// reaches its extremum at 0.2 and 0.75 at 0.5. The stiffness set here is only a start:
		// FixedUpdate rewrites the rear wheel's stiffness as stiffness / slip each step.
		foreach (BikeControl.WheelComponent wheelComponent in this.wheels)
		{
			WheelCollider collider = wheelComponent.collider;
			collider.suspensionDistance = this.bikeWheels.setting.Distance;
			// JointSpring and WheelFrictionCurve are structs. Each is copied out, changed and
			// assigned back, because changing the copy alone does not reach the collider.
			JointSpring suspensionSpring = collider.suspensionSpring;
			this.mopo = PlayerPrefs.GetInt("mopo");
			suspensionSpring.spring = this.bikeSetting.springs;
			suspensionSpring.damper = this.bikeSetting.dampers;
			collider.suspensionSpring = suspensionSpring;
			collider.radius = this.bikeWheels.setting.Radius;
			collider.mass = this.bikeWheels.setting.Weight;
			WheelFrictionCurve forwardFriction = collider.forwardFriction;
			forwardFriction.asymptoteValue = 0.5f;
			forwardFriction.extremumSlip = 0.4f;
			forwardFriction.asymptoteSlip = 0.8f;
			forwardFriction.stiffness = this.bikeSetting.stiffness;
			collider.forwardFriction = forwardFriction;
			forwardFriction = collider.sidewaysFriction;
			forwardFriction.asymptoteValue = 0.75f;
			forwardFriction.extremumSlip = 0.2f;
			forwardFriction.asymptoteSlip = 0.5f;
			forwardFriction.stiffness = this.bikeSetting.stiffness;
			collider.sidewaysFriction = forwardFriction;
		}
	}

	/// <summary>
	/// Fires a backfire above speed 40 and 3000 RPM, and only while paukkui is 0. paukkui then
	/// stays 1 until FixedUpdate counts past 300 physics steps, which limits backfires to one per
	/// 300 steps. Flame and sound play only when shadow is 1 or 3, and bike 10 also plays the
	/// second flame child.
	/// </summary>
	public void paukkuu()
	{
		if (this.speed > 40f && this.motorRPM > 3000f && this.paukkui == 0)
		{
			this.paukkui = 1;
			if (this.shadow == 1 || this.shadow == 3)
			{
				this.tuli.transform.GetChild(0).gameObject.SetActive(true);
				if (this.mopo == 10)
				{
					this.tuli.transform.GetChild(1).gameObject.SetActive(true);
				}
				if (!this.tuli.transform.GetChild(0).GetComponent<ParticleSystem>().isPlaying)
				{
					this.tuli.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
				}
				if (this.mopo == 10 && !this.tuli.transform.GetChild(1).GetComponent<ParticleSystem>().isPlaying)
				{
					this.tuli.transform.GetChild(1).GetComponent<ParticleSystem>().Play();
				}
				this.sound1.GetComponent<sound1>().soitapauke();
			}
		}
	}

	/// <summary>
	/// Changes gear only once Time.timeSinceLevelLoad passes shiftDelay, and never beyond the last
	/// index of gears. Gear 0 is reverse unless NeutralGear is set. In manual mode, leaving reverse
	/// takes two calls: the first sets NeutralGear, and the second moves to gear 1 and clears it.
	/// </summary>
	public void ShiftUp()
	{
		float time = Time.timeSinceLevelLoad;
		if (time >= this.shiftDelay)
		{
			if (this.currentGear < this.bikeSetting.gears.Length - 1)
			{
				this.bikeSounds.switchGear.GetComponent<AudioSource>().Play();
				if (this.bikeSetting.automaticGear)
				{
					this.currentGear++;
				}
				else
				{
					if (this.currentGear == 0)
					{
						if (this.NeutralGear)
						{
							this.currentGear++;
							this.NeutralGear = false;
						}
						else
						{
							this.NeutralGear = true;
						}
					}
					else
					{
						this.currentGear++;
						if (this.currentGear == 1 && this.motorRPM > 3000f)
						{
							this.suttaa = 1;
						}
						// Shifting up during a wheelie over 10 pays 100 coins, saved immediately.
						// A wheelie above 30 also drops by 10.
						if (this.Wheelie > 10f)
						{
							this.coins = PlayerPrefs.GetInt("coins");
							this.coins += 100;
							this.roundcoins += 100;
							PlayerPrefs.SetInt("coins", this.coins);
							this.bikespawn.GetComponent<bikespawn>().spawnshiftcoins();
							if (this.Wheelie > 30f)
							{
								this.Wheelie -= 10f;
							}
						}
					}
				}
				// Sets a 0.5 s lockout before the next shift. shiftTime 0.5 keeps the engine sound
				// on the low clip until FixedUpdate brings it to 0, in steps of 0.1 (5 steps).
				this.shiftDelay = time + 0.5f;
				this.shiftTime = 0.5f;
			}
		}
	}

	/// <summary>
	/// Allowed from any gear above 0, or from gear 0 while in neutral. In manual mode, two cases
	/// cancel the wheelie, start wheelspin and may show flames: a down-shift above gear 1 at over
	/// 3000 RPM, or any down-shift during a wheelie over 10. Gear 1 drops to gear 0 in neutral, and
	/// neutral in gear 0 drops into reverse. Higher gears step down by one. Automatic mode just
	/// decrements.
	/// </summary>
	public void ShiftDown()
	{
		float time = Time.timeSinceLevelLoad;
		if (time >= this.shiftDelay)
		{
			if (this.currentGear > 0 || this.NeutralGear)
			{
				this.bikeSounds.switchGear.GetComponent<AudioSource>().Play();
				if (!this.bikeSetting.automaticGear)
				{
					if ((this.currentGear > 1 && this.motorRPM > 3000f) || this.Wheelie > 10f)
					{
						this.Wheelie = 0f;
						this.suttas = 1;
						this.suttaa = 1;
						if (this.shadow == 1 || this.shadow == 3)
						{
							this.tuli.transform.GetChild(0).gameObject.SetActive(true);
							if (!this.tuli.transform.GetChild(0).GetComponent<ParticleSystem>().isPlaying)
							{
								this.tuli.transform.GetChild(0).GetComponent<ParticleSystem>().Play();
								if (this.mopo == 10)
								{
									this.tuli.transform.GetChild(1).GetComponent<ParticleSystem>().Play();
								}
							}
							this.sound1.GetComponent<sound1>().soitapauke();
						}
					}
					if (this.currentGear == 1)
					{
						if (!this.NeutralGear)
						{
							this.currentGear--;
							this.NeutralGear = true;
						}
					}
					else
					{
						if (this.currentGear == 0)
						{
							this.NeutralGear = false;
						}
						else
						{
							this.currentGear--;
						}
					}
				}
				else
				{
					this.currentGear--;
				}
				// Down-shifts use a shorter 0.1 s lockout. shiftTime 1 holds the low engine clip
				// for 10 physics steps.
				this.shiftDelay = time + 0.1f;
				this.shiftTime = 1f;
			}
		}
	}

	/// <summary>
	/// Every collision plays the crash sound. Only objects tagged este make the rider fall, and
	/// only while maalissa is 0.
	/// </summary>
	public void OnCollisionEnter(Collision collision)
	{
		this.bikeSounds.lowCrash.Play();
		if (collision.gameObject.tag == "este" && this.maalissa == 0)
		{
			GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
		}
	}

	/// <summary>
	/// Runs every frame and owns the Wheelie angle and the body tilt. It reads speed, motorRPM and
	/// kallistusarvo, which FixedUpdate computes, so those values can be one physics step old. The
	/// wheelie grows only while FixedUpdate has set shifting, which happens when shift is held
	/// above speed 3.
	/// </summary>
	private void Update()
	{
		// With both wheels off the ground after an endo has begun, the endo distance keeps growing
		// by speed * 0.005 per frame.
		if (!this.wheels[0].collider.isGrounded && !this.wheels[1].collider.isGrounded && this.takaengasoliylhaal == 1)
		{
			this.mytime2 += this.speed * 0.005f;
			this.currentwheelie.GetComponent<Text>().text = "Endo : " + this.mytime2.ToString("#") + " Meters.";
		}
		// A speed above 700 or an endo count above 10000 makes the rider fall, unless the ride is
		// already finished.
		if (this.speed > 700f || this.mytime2 > 10000f)
		{
			if (this.maalissa == 0)
			{
				GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
			}
		}
		if (this.nitroon == 1 && this.nosmaara > 1f && !this.nitrobutton.transform.GetChild(0).gameObject.active)
		{
			this.nitrobutton.transform.GetChild(0).gameObject.SetActive(true);
		}
		// keulintakerroin doubles wheelie growth only when both factors are 2. The lean factor is
		// set below, so this test uses the previous frame's value.
		if (this.keuliiteholkerroin == 2 && this.keuliinojaukselkerroin == 2)
		{
			this.keulintakerroin = 2;
		}
		else
		{
			this.keulintakerroin = 1;
		}
		this.motorprosent.GetComponent<Slider>().value = this.dura;
		if (this.nitroon == 1)
		{
			this.nitroprosent.GetComponent<Slider>().value = this.nosmaara;
		}
		if (this.nojaataakse)
		{
			this.keuliinojaukselkerroin = 2;
		}
		else
		{
			this.keuliinojaukselkerroin = 1;
		}
		// With throttle applied and no wheelie, low grip starts wheelspin. Grip under 60 does so
		// below speed 20 for any bike. Grip under 40 does so below speed 40 for bike numbers above
		// 2, and grip under 20 below speed 80 for numbers above 4. Example: grip 35, bike 3, speed
		// 30 fails the first test but passes the second.
		if (this.accelFwd != 0f)
		{
			this.ready2 = 1;
			if (this.grip < 60 && this.speed < 20f && !this.shift && this.Wheelie == 0f)
			{
				this.suttaa = 1;
			}
			else
			{
				if (this.grip < 40 && this.speed < 40f && !this.shift && this.Wheelie == 0f && this.mopo > 2)
				{
					this.suttaa = 1;
				}
				else
				{
					if (this.grip < 20 && this.speed < 80f && !this.shift && this.Wheelie == 0f && this.mopo > 4)
					{
						this.suttaa = 1;
					}
					else
					{
						// shift2 with full throttle above speed 20 also spins the wheel. Any
						// wheelie over 10 drops to flat.
						if (this.shift2 && this.speed > 20f && this.accelFwd == 1f)
						{
							this.suttaa = 1;
							if (this.Wheelie > 10f)
							{
								this.Wheelie = 0f;
							}
						}
					}
				}
			}
			// Only a wheelie stat above 40 can set shift, and only while the wheel is not
			// spinning. Near upright (tilt within ±0.2) and below wheelie 10, higher gears need a
			// higher stat: gear 1 needs none, gear 2 over 50, and so on up to gear 6 over 90. Gear
			// 0 never qualifies. A wheelie already above 10 sets shift whatever the tilt. The
			// manual and automatic branches apply identical rules.
			if (this.wheeliearvo > 40)
			{
				if (this.suttaa == 0)
				{
					if (this.ismanual == 1)
					{
						if (this.Wheelie < 10f && this.kallistusarvo < 0.2f && this.kallistusarvo > -0.2f)
						{
							if (this.currentGear == 1)
							{
								this.shift = true;
							}
							else
							{
								if (this.currentGear == 2 && this.wheeliearvo > 50)
								{
									this.shift = true;
								}
								else
								{
									if (this.currentGear == 3 && this.wheeliearvo > 60)
									{
										this.shift = true;
									}
									else
									{
										if (this.currentGear == 4 && this.wheeliearvo > 70)
										{
											this.shift = true;
										}
										else
										{
											if (this.currentGear == 5 && this.wheeliearvo > 80)
											{
												this.shift = true;
											}
											else
											{
												if (this.currentGear == 6 && this.wheeliearvo > 90)
												{
													this.shift = true;
												}
											}
										}
									}
								}
							}
						}
						else
						{
							if (this.Wheelie > 10f)
							{
								this.shift = true;
							}
						}
					}
					else
					{
						if (this.Wheelie < 10f && this.kallistusarvo < 0.2f && this.kallistusarvo > -0.2f)
						{
							if (this.currentGear == 1)
							{
								this.shift = true;
							}
							else
							{
								if (this.currentGear == 2 && this.wheeliearvo > 50)
								{
									this.shift = true;
								}
								else
								{
									if (this.currentGear == 3 && this.wheeliearvo > 60)
									{
										this.shift = true;
									}
									else
									{
										if (this.currentGear == 4 && this.wheeliearvo > 70)
										{
											this.shift = true;
										}
										else
										{
											if (this.currentGear == 5 && this.wheeliearvo > 80)
											{
												this.shift = true;
											}
											else
											{
												if (this.currentGear == 6 && this.wheeliearvo > 90)
												{
													this.shift = true;
												}
											}
										}
									}
								}
							}
						}
						else
						{
							if (this.Wheelie > 10f)
							{
								this.shift = true;
							}
						}
					}
					this.keuliiteholkerroin = 2;
				}
				else
				{
					this.keuliiteholkerroin = 1;
				}
			}
			else
			{
				this.keuliiteholkerroin = 1;
			}
		}
		// shift is cleared only when the throttle is released and the rider is not leaning back.
		// Leaning back therefore keeps an existing wheelie request.
		if (this.accelFwd == 0f && !this.nojaataakse)
		{
			this.shift = false;
		}
		// Throttle and back input together count as braking. With tilt beyond ±0.2, a yaw torque
		// of 40000 * tilt turns the bike, so tilt -0.3 gives -12000.
		if (this.accelFwd == 1f && this.accelBack == -1f)
		{
			this.brake = true;
			if (this.kallistusarvo < -0.2f)
			{
				this.myRigidbody.AddTorque(0f, this.kallistusarvo * 40000f, 0f);
			}
			else
			{
				if (this.kallistusarvo > 0.2f)
				{
					this.myRigidbody.AddTorque(0f, this.kallistusarvo * 40000f, 0f);
				}
			}
		}
		else
		{
			this.brake = false;
		}
		// steer2 eases toward steer * -maxSteerAngle. MotorRotation eases toward a lean that
		// scales with speed up to 100. Example with defaults: steer 1 at speed 50 aims at -30 *
		// 1.5 * 0.5 = -22.5 degrees.
		this.steer2 = Mathf.LerpAngle(this.steer2, this.steer * -this.bikeSetting.maxSteerAngle, Time.deltaTime * 10f);
		this.MotorRotation = Mathf.LerpAngle(this.MotorRotation, this.steer2 * this.bikeSetting.maxTurn * Mathf.Clamp(this.speed / 100f, 0f, 1f), Time.deltaTime * 5f);
		if (this.bikeSetting.bikeSteer)
		{
			// Applies the front collider's steer angle, set in FixedUpdate, to the handlebar on
			// top of its cached rest rotation.
			this.bikeSetting.bikeSteer.localRotation = this.SteerRotation * Quaternion.Euler(0f, this.wheels[0].collider.steerAngle, 0f);
		}
		if (!this.crash)
		{
			// flipRotate is 180 while the roll lies between 90 and 270 degrees, and 0 otherwise.
			// The correction below therefore snaps the roll to whichever of 0 or 180 is nearer.
			this.flipRotate = ((this.transform.eulerAngles.z <= 90f || this.transform.eulerAngles.z >= 270f) ? 0f : 180f);
			// The clamp runs before this frame's change, so Wheelie can exceed maxWheelie by up to
			// one frame's growth.
			this.Wheelie = Mathf.Clamp(this.Wheelie, 0f, this.bikeSetting.maxWheelie);
			if (this.shifting)
			{
				if (this.wheels[0].collider.isGrounded || this.wheels[1].collider.isGrounded)
				{
					this.ilmalaskurii = 0f;
					// The wheelie grows only with throttle, no wheelspin and speed below
					// LimitForwardSpeed - 5. In automatic, speed must be above 20, or above 5 once
					// Wheelie is over 15. Manual adds the same speed rules plus motorRPM under
					// 4900, except bike 9, which has no RPM condition here.
					if ((this.accelFwd != 0f && this.speed > 5f && this.speed < this.bikeSetting.LimitForwardSpeed - 5f && this.ismanual == 0 && this.suttaa == 0 && this.Wheelie > 15f) || (this.accelFwd != 0f && this.speed > 20f && this.speed < this.bikeSetting.LimitForwardSpeed - 5f && this.ismanual == 0 && this.suttaa == 0) || (this.suttaa == 0 && this.accelFwd != 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 5f && this.speed > 5f && this.motorRPM < 4900f && this.ismanual == 1 && this.Wheelie > 15f && this.mopo != 9) || (this.suttaa == 0 && this.accelFwd != 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 5f && this.speed > 20f && this.motorRPM < 4900f && this.ismanual == 1 && this.mopo != 9) || (this.suttaa == 0 && this.accelFwd != 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 5f && this.speed > 5f && this.ismanual == 1 && this.Wheelie > 15f && this.mopo == 9) || (this.suttaa == 0 && this.accelFwd != 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 5f && this.speed > 20f && this.ismanual == 1 && this.mopo == 9))
					{
						// Growth is speedWheelie * deltaTime / (speed / 50) times a gear factor,
						// so it slows as speed rises. Manual gears 1 to 6 use factors 2 down to 1
						// in steps of 0.2, and gear 0 adds nothing. Automatic uses 2, and above 70
						// every case uses 1.5. Example: speedWheelie 30, 60 fps, speed 25, gear 2
						// gives 30 * 0.0167 / 0.5 * 1.8 ≈ 1.8 degrees.
						if (this.Wheelie < 70f)
						{
							if (this.ismanual == 0)
							{
								this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 2f * this.keulintakerroin;
							}
							else
							{
								if (this.currentGear == 1)
								{
									this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 2f * this.keulintakerroin;
								}
								else
								{
									if (this.currentGear == 2)
									{
										this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 1.8f * this.keulintakerroin;
									}
									else
									{
										if (this.currentGear == 3)
										{
											this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 1.6f * this.keulintakerroin;
										}
										else
										{
											if (this.currentGear == 4)
											{
												this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 1.4f * this.keulintakerroin;
											}
											else
											{
												if (this.currentGear == 5)
												{
													this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 1.2f * this.keulintakerroin;
												}
												else
												{
													if (this.currentGear == 6)
													{
														this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 1f * this.keulintakerroin;
													}
												}
											}
										}
									}
								}
							}
						}
						else
						{
							this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 1.5f * this.keulintakerroin;
						}
					}
					else
					{
						// Throttle below speed 21 clears wheelspin. Throttle above 21 without
						// wheelspin shows a message and lowers the wheelie at rate 1.9. Above 70
						// with back input, the wheelie still creeps up at factor 0.1. Leaning back
						// or full throttle lowers it at rate 0.9, and anything else at 3.9.
						// Example: speedWheelie 30 at 60 fps with rate 3.9 drops 3.9 degrees per
						// frame.
						if (this.accelFwd != 0f && this.speed < 21f)
						{
							this.suttaa = 0;
						}
						else
						{
							if (this.accelFwd != 0f && this.speed > 21f && this.suttaa == 0)
							{
								this.currentwheelie.GetComponent<Text>().text = "Too much speed to wheelie";
								this.Wheelie = Mathf.MoveTowards(this.Wheelie, 0f, this.bikeSetting.speedWheelie * 2f * Time.deltaTime * 1.9f);
							}
							else
							{
								if (this.Wheelie > 70f && this.accelBack != 0f)
								{
									this.Wheelie += this.bikeSetting.speedWheelie * Time.deltaTime / (this.speed / 50f) * 0.1f * this.keulintakerroin;
								}
								else
								{
									if (this.nojaataakse || this.accelFwd == 1f)
									{
										this.Wheelie = Mathf.MoveTowards(this.Wheelie, 0f, this.bikeSetting.speedWheelie * 2f * Time.deltaTime * 0.9f);
									}
									else
									{
										this.Wheelie = Mathf.MoveTowards(this.Wheelie, 0f, this.bikeSetting.speedWheelie * 2f * Time.deltaTime * 3.9f);
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// Without shifting, shift2 above speed 15 with no throttle does one of two things.
				// In the air, each frame adds 90000 pitch torque and counts rotatearvo. On the
				// ground, the wheelie winds down at rate 1.3, and once it is at or below 1 the
				// centre of mass moves to (0,1,1).
				if (this.shift2 && this.speed > 15f && this.accelFwd == 0f)
				{
					if (!this.wheels[0].collider.isGrounded && !this.wheels[1].collider.isGrounded)
					{
						this.rotatearvo++;
						this.myRigidbody.AddRelativeTorque(90000f, 0f, 0f);
					}
					else
					{
						if (this.accelBack != 0f)
						{
							if (this.Wheelie > 1f)
							{
								this.Wheelie = Mathf.MoveTowards(this.Wheelie, 0f, this.bikeSetting.speedWheelie * 2f * Time.deltaTime * 1.3f);
							}
							else
							{
								this.myRigidbody.centerOfMass = new Vector3(0f, 1f, 1f);
							}
						}
						else
						{
							if (this.Wheelie > 1f)
							{
								this.Wheelie = Mathf.MoveTowards(this.Wheelie, 0f, this.bikeSetting.speedWheelie * 2f * Time.deltaTime * 1.3f);
							}
							else
							{
								this.myRigidbody.centerOfMass = new Vector3(0f, 1f, 1f);
							}
						}
					}
				}
				else
				{
					// Otherwise the centre of mass returns to the origin. While keulii is 0, the
					// wheelie falls at rate 2.3.
					this.myRigidbody.centerOfMass = new Vector3(0f, 0f, 0f);
					if (this.keulii == 0)
					{
						this.Wheelie = Mathf.MoveTowards(this.Wheelie, 0f, this.bikeSetting.speedWheelie * 2f * Time.deltaTime * 2.3f);
					}
				}
			}
			// deltaRotation2 snaps the rigidbody's roll to flipRotate each frame. deltaRotation1
			// shows the wheelie as negative X pitch and the lean as roll, applied to MainBody
			// rather than to the rigidbody.
			this.deltaRotation1 = Quaternion.Euler(-this.Wheelie, 0f, this.flipRotate - this.transform.localEulerAngles.z + this.MotorRotation);
			this.deltaRotation2 = Quaternion.Euler(0f, 0f, this.flipRotate - this.transform.localEulerAngles.z);
			this.myRigidbody.MoveRotation(this.myRigidbody.rotation * this.deltaRotation2);
			this.bikeSetting.MainBody.localRotation = this.deltaRotation1;
		}
		else
		{
			// While crashed, the body's local rotation is reset and the wheelie is zeroed each
			// frame.
			this.bikeSetting.MainBody.localRotation = Quaternion.identity;
			this.Wheelie = 0f;
		}
		// Fastest speed is recorded only during a wheelie above 30. ToString("#") rounds to a
		// whole number before parsing, so 123.6 is saved as 124.
		if (this.speed > this.fastestspeed && this.Wheelie > 30f)
		{
			this.fastestspeed = int.Parse(this.speed.ToString("#"));
			PlayerPrefs.SetInt("fastest", this.fastestspeed);
		}
	}

	/// <summary>
	/// Pays 200 coins and triggers the wheelie coin effect when called above speed 100 during a
	/// wheelie over 20. The coins are saved immediately.
	/// </summary>
	public void lahellanyt()
	{
		if (this.speed > 100f && this.Wheelie > 20f)
		{
			this.coins = PlayerPrefs.GetInt("coins");
			this.coins += 200;
			this.roundcoins += 200;
			PlayerPrefs.SetInt("coins", this.coins);
			GameObject.Find("bikespawn").GetComponent<bikespawn>().coins = 200f;
			GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinswheelie();
		}
	}

	/// <summary>
	/// Runs once per physics step. The timers, pushes, nitro, heat, stunts, drift, steering and
	/// scoring come first. Gear selection follows, then the per-wheel loop, and last motor RPM,
	/// torque and audio. Counters here count physics steps, not seconds: at Unity's default 0.02 s
	/// step, 300 steps is 6 seconds.
	/// </summary>
	private void FixedUpdate()
	{
		// olipaussil clears on the 201st step after being set. While it is 1, a wheelie over 100
		// does not end the ride.
		if (this.olipaussil == 1)
		{
			this.paussitimer += 1f;
			if (this.paussitimer > 200f)
			{
				this.paussitimer = 0f;
				this.olipaussil = 0;
			}
		}
		if (this.paukkui == 1)
		{
			this.paukkuitimer += 1f;
			if (this.paukkuitimer > 300f)
			{
				this.paukkui = 0;
				this.paukkuitimer = 0f;
			}
		}
		// Extra forward push of acc * 120 above speed 5 with full throttle, no back input, and
		// speed below LimitForwardSpeed - 15. Manual bikes also need motorRPM under 4000. Bike 9
		// skips the gearbox-mode checks. Example: acc 60 adds 7200 each step.
		if (this.speed > 5f && this.accelBack == 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 15f && this.motorRPM < 4000f && this.mopo != 9 && this.accelFwd == 1f && this.ismanual == 1)
		{
			this.myRigidbody.AddRelativeForce(0f, 0f, this.acc * 120);
		}
		else
		{
			if (this.speed > 5f && this.accelBack == 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 15f && this.mopo != 9 && this.accelFwd == 1f && this.ismanual == 0)
			{
				this.myRigidbody.AddRelativeForce(0f, 0f, this.acc * 120);
			}
			else
			{
				if (this.speed > 5f && this.accelBack == 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 15f && this.accelFwd == 1f && this.mopo == 9)
				{
					this.myRigidbody.AddRelativeForce(0f, 0f, this.acc * 120);
				}
			}
		}
		// Each step with nos set burns one unit of nosmaara, so a full 100 lasts about 100 steps,
		// and pushes with 8000 * nossuutin. When nosmaara drops below 1, nos is cleared and the
		// button's child is hidden. Wheelies refill it by 0.05 per step and endos by 0.1.
		if (this.nos == 1f)
		{
			if (this.nosmaara > 0f)
			{
				this.nosmaara -= 1f;
			}
			if (this.nosmaara < 1f)
			{
				this.nos = 0f;
				this.nitrobutton.transform.GetChild(0).gameObject.SetActive(false);
			}
			this.bikeSounds.nitro.volume = 1f;
			this.myRigidbody.AddRelativeForce(0f, 0f, 8000f * this.nossuutin);
			if (!this.bikeSounds.nitro.isPlaying)
			{
				this.bikeSounds.nitro.GetComponent<AudioSource>().Play();
			}
			this.bikeParticles.shiftParticle2.gameObject.SetActive(true);
		}
		else
		{
			if (this.bikeSounds.nitro.isPlaying)
			{
				this.bikeSounds.nitro.GetComponent<AudioSource>().Stop();
			}
			this.bikeParticles.shiftParticle2.gameObject.SetActive(false);
		}
		// Full throttle above 4900 RPM adds 0.2 * jaahytyskerroin to dura per step and lights the
		// warning. Bike 9 never heats. Otherwise dura cools by 0.05 * jaahytyskerroin2 while above
		// 0. Example: with jaahytyskerroin 1, dura goes from 1 to 90 in 445 steps.
		if (this.motorRPM > 4900f && this.accelFwd == 1f)
		{
			if (this.mopo != 9)
			{
				this.dura += 0.2f * this.jaahytyskerroin;
				this.warninglight.GetComponent<Image>().sprite = this.lighton;
			}
		}
		else
		{
			this.warninglight.GetComponent<Image>().sprite = this.lightoff;
			if (this.dura > 0f)
			{
				this.dura -= 0.05f * this.jaahytyskerroin2;
			}
		}
		// Above 90 the HUD warns. Above 99 the explosion is created once, guarded by created, and
		// the rider falls unless already finished.
		if (this.dura > 90f)
		{
			this.currentwheelie.GetComponent<Text>().text = "Overheating!!";
			if (this.dura > 99f)
			{
				if (this.created == 0)
				{
					this.created = 1;
					this.bikespawn.GetComponent<bikespawn>().createexplosion();
					if (this.maalissa == 0)
					{
						GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
					}
				}
				this.currentwheelie.GetComponent<Text>().text = "Motor failure ";
			}
		}
		// While a stunt is active, each step eases the chosen limbs 30% of the way toward a fixed
		// pose picked by randomstunt. Poses 4 and 5 also move the pelvis and pull both hands
		// halfway toward the handle objects. Any randomstunt of 5 or more uses the last pose.
		if (this.stunt == 1)
		{
			if (this.randomstunt == 0)
			{
				this.stuntosa1.transform.localRotation = Quaternion.Lerp(this.stuntosa1.transform.localRotation, Quaternion.Euler(0f, 100f, -144f), 0.3f);
				this.stuntosa2.transform.localRotation = Quaternion.Lerp(this.stuntosa2.transform.localRotation, Quaternion.Euler(-65f, 0f, 0f), 0.3f);
				this.stuntosa3.transform.localRotation = Quaternion.Lerp(this.stuntosa3.transform.localRotation, Quaternion.Euler(0f, -100f, -130f), 0.3f);
				this.stuntosa4.transform.localRotation = Quaternion.Lerp(this.stuntosa4.transform.localRotation, Quaternion.Euler(90f, 0f, 0f), 0.3f);
			}
			else
			{
				if (this.randomstunt == 1)
				{
					this.stuntosa5.transform.localRotation = Quaternion.Lerp(this.stuntosa5.transform.localRotation, Quaternion.Euler(95f, -70f, -90f), 0.3f);
					this.stuntosa6.transform.localRotation = Quaternion.Lerp(this.stuntosa6.transform.localRotation, Quaternion.Euler(0f, 0f, 0f), 0.3f);
					this.stuntosa7.transform.localRotation = Quaternion.Lerp(this.stuntosa7.transform.localRotation, Quaternion.Euler(100f, 0f, 0f), 0.3f);
				}
				else
				{
					if (this.randomstunt == 2)
					{
						this.stuntosa1.transform.localRotation = Quaternion.Slerp(this.stuntosa1.transform.localRotation, Quaternion.Euler(0f, 180f, 60f), 0.3f);
						this.stuntosa2.transform.localRotation = Quaternion.Slerp(this.stuntosa2.transform.localRotation, Quaternion.Euler(0f, 0f, 22f), 0.3f);
						this.stuntosa3.transform.localRotation = Quaternion.Slerp(this.stuntosa3.transform.localRotation, Quaternion.Euler(0f, -189f, 60f), 0.3f);
						this.stuntosa4.transform.localRotation = Quaternion.Slerp(this.stuntosa4.transform.localRotation, Quaternion.Euler(0f, 0f, 45f), 0.3f);
					}
					else
					{
						if (this.randomstunt == 3)
						{
							this.stuntosa1.transform.localRotation = Quaternion.Slerp(this.stuntosa1.transform.localRotation, Quaternion.Euler(-220f, 10f, 34f), 0.3f);
							this.stuntosa2.transform.localRotation = Quaternion.Slerp(this.stuntosa2.transform.localRotation, Quaternion.Euler(50f, 0f, 30f), 0.3f);
							this.stuntosa3.transform.localRotation = Quaternion.Slerp(this.stuntosa3.transform.localRotation, Quaternion.Euler(0f, 200f, -155f), 0.3f);
							this.stuntosa4.transform.localRotation = Quaternion.Slerp(this.stuntosa4.transform.localRotation, Quaternion.Euler(0f, 0f, 30f), 0.3f);
						}
						else
						{
							if (this.randomstunt == 4)
							{
								this.stuntosa8.transform.localRotation = Quaternion.Slerp(this.stuntosa8.transform.localRotation, Quaternion.Euler(-86f, 0f, 70f), 0.3f);
								this.stuntosa3.transform.localRotation = Quaternion.Slerp(this.stuntosa3.transform.localRotation, Quaternion.Euler(-19f, 172f, 12f), 0.3f);
								this.stuntosa8.transform.localPosition = Vector3.Slerp(this.stuntosa8.transform.localPosition, new Vector3(0.293f, 0.037f, 0.189f), 0.5f);
								this.stuntosa7.transform.position = Vector3.Slerp(this.stuntosa7.transform.position, this.lefthandle.GetComponent<Transform>().position, 0.5f);
								this.stuntosa10kasi2.transform.position = Vector3.Slerp(this.stuntosa10kasi2.transform.position, this.righthandle.GetComponent<Transform>().position, 0.5f);
							}
							else
							{
								this.stuntosa8.transform.localRotation = Quaternion.Slerp(this.stuntosa8.transform.localRotation, Quaternion.Euler(-86f, 0f, 51f), 0.3f);
								this.stuntosa3.transform.localRotation = Quaternion.Slerp(this.stuntosa3.transform.localRotation, Quaternion.Euler(14f, 172f, -94f), 0.3f);
								this.stuntosa4.transform.localRotation = Quaternion.Slerp(this.stuntosa4.transform.localRotation, Quaternion.Euler(0.475f, 7.722f, 131f), 0.3f);
								this.stuntosa1.transform.localRotation = Quaternion.Slerp(this.stuntosa1.transform.localRotation, Quaternion.Euler(179f, 5.42f, 79f), 0.3f);
								this.stuntosa2.transform.localRotation = Quaternion.Slerp(this.stuntosa2.transform.localRotation, Quaternion.Euler(5.04f, -8.37f, 133.5f), 0.3f);
								this.stuntosa8.transform.localPosition = Vector3.Slerp(this.stuntosa8.transform.localPosition, new Vector3(0.284f, 0.036f, 0.36f), 0.5f);
								this.stuntosa7.transform.position = Vector3.Slerp(this.stuntosa7.transform.position, this.lefthandle.GetComponent<Transform>().position, 0.5f);
								this.stuntosa10kasi2.transform.position = Vector3.Slerp(this.stuntosa10kasi2.transform.position, this.righthandle.GetComponent<Transform>().position, 0.5f);
							}
						}
					}
				}
			}
		}
		// During wheelspin, suttauslaskuri2 counts drift distance at speed * 0.005 per step.
		// suttauslaskuri accumulates 0.1 * driftauskerroin per step, up to 50000. Both are paid
		// out and reset in the wheel loop once wheelspin ends.
		if (this.suttaa == 1)
		{
			this.suttauslaskuri2 += this.speed * 0.005f;
			if (this.suttauslaskuri < 50000f)
			{
				this.suttauslaskuri += this.driftauskerroin * 0.1f;
			}
			// The first wheelspin step records the starting heading for the donut count.
			if (this.donitsialotettu == 0)
			{
				this.donitsialotettu = 1;
				this.alkudonitsisuunta = this.transform.localEulerAngles.y;
			}
			if (this.donitsialotettu == 1)
			{
				if (this.pyoriiok == 0)
				{
					// A donut counts after two half turns. The first ±177° yaw change from the
					// start heading sets pyoriiok and rebases the heading; the second pays 100
					// coins.
					if (Mathf.DeltaAngle(this.alkudonitsisuunta, this.transform.localEulerAngles.y) < -177f || Mathf.DeltaAngle(this.alkudonitsisuunta, this.transform.localEulerAngles.y) > 177f)
					{
						this.pyoriiok = 1;
						this.alkudonitsisuunta = this.transform.localEulerAngles.y;
					}
				}
				// Mathf.DeltaAngle returns -180..180. The rebase above sets the difference to 0 in
				// the same step, so the second half turn can only complete on a later step. From
				// the second donut on, bikespawn gets the count for the multi-donut effect.
				if ((Mathf.DeltaAngle(this.alkudonitsisuunta, this.transform.localEulerAngles.y) < -177f && this.pyoriiok == 1) || (Mathf.DeltaAngle(this.alkudonitsisuunta, this.transform.localEulerAngles.y) > 177f && this.pyoriiok == 1))
				{
					this.donitsialotettu = 0;
					this.pyoriiok = 0;
					this.donitsit++;
					this.coins = PlayerPrefs.GetInt("coins");
					this.coins += 100;
					this.roundcoins += 100;
					PlayerPrefs.SetInt("coins", this.coins);
					if (this.donitsit > 1)
					{
						GameObject.Find("bikespawn").GetComponent<bikespawn>().donitsit = this.donitsit;
						GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinsdonitsi2();
					}
					else
					{
						GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinsdonitsi();
					}
				}
			}
		}
		// Maps tilt to steering. Within ±0.03 there is none; up to ±0.2 steer equals tilt; up to
		// ±0.4 it is double the tilt; beyond that it is full lock ±1. Example: 0.3 gives 0.6. At
		// full lock with back input above speed 20, a yaw torque of 40000 * tilt is added.
		this.kallistusarvo = this.cameraa.GetComponent<gyro>().gyropower;
		if (this.kallistusarvo > 0.4f)
		{
			this.steer = 1f;
			if (this.accelBack != 0f && this.speed > 20f)
			{
				this.myRigidbody.AddTorque(0f, this.kallistusarvo * 40000f, 0f);
			}
		}
		else
		{
			if (this.kallistusarvo > 0.2f)
			{
				this.steer = this.kallistusarvo * 2f;
			}
			else
			{
				if (this.kallistusarvo > 0.03f)
				{
					this.steer = this.kallistusarvo;
				}
				else
				{
					if (this.kallistusarvo < -0.4f)
					{
						this.steer = -1f;
						if (this.accelBack != 0f && this.speed > 20f)
						{
							this.myRigidbody.AddTorque(0f, this.kallistusarvo * 40000f, 0f);
						}
					}
					else
					{
						if (this.kallistusarvo < -0.2f)
						{
							this.steer = this.kallistusarvo * 2f;
						}
						else
						{
							if (this.kallistusarvo < -0.03f)
							{
								this.steer = this.kallistusarvo;
							}
							else
							{
								this.steer = 0f;
							}
						}
					}
				}
			}
		}
		// With neither throttle nor back input, between speed 5 and LimitForwardSpeed - 15, a
		// constant forward push keeps the bike rolling. The push is 25000 for bike 0, 11000 for
		// bike 4 and 15000 for every other bike.
		if (this.speed > 5f && this.accelBack == 0f && this.speed < this.bikeSetting.LimitForwardSpeed - 15f && this.accelFwd == 0f)
		{
			if (this.mopo == 0)
			{
				this.myRigidbody.AddRelativeForce(0f, 0f, 25000f);
			}
			else
			{
				if (this.mopo == 4)
				{
					this.myRigidbody.AddRelativeForce(0f, 0f, 11000f);
				}
				else
				{
					this.myRigidbody.AddRelativeForce(0f, 0f, 15000f);
				}
			}
		}
		// mytime4 counts stunt steps, up to 10000. createstunt2 turns it into the stunt bonus.
		if (this.stunt == 1 && this.mytime4 < 10000)
		{
			this.mytime4++;
		}
		// speed is the velocity magnitude times 2.7, so 10 m/s reads as 27. It is updated here, so
		// the tests above in this step used the previous step's value.
		this.speed = this.myRigidbody.velocity.magnitude * 2.7f;
		// Above wheelie 80 the tail scratch distance grows by speed * 0.005 per step. When the
		// wheelie drops back, it pays 10 coins per unit, so 12.3 pays 123.
		if (this.Wheelie > 80f)
		{
			this.sound1.GetComponent<sound1>().soitalicence2();
			this.tailtoground = 1;
			this.mytimetail += this.speed * 0.005f;
			this.currentwheelie.GetComponent<Text>().text = "Tail scratch : " + this.mytimetail.ToString("#") + " Meters.";
		}
		else
		{
			if (this.tailtoground == 1)
			{
				this.tailtoground = 0;
				this.coins = PlayerPrefs.GetInt("coins");
				this.coins += Mathf.RoundToInt(this.mytimetail * 10f);
				this.roundcoins += Mathf.RoundToInt(this.mytimetail * 10f);
				PlayerPrefs.SetInt("coins", this.coins);
				GameObject.Find("bikespawn").GetComponent<bikespawn>().coins = Mathf.RoundToInt(this.mytimetail * 10f);
				GameObject.Find("bikespawn").GetComponent<bikespawn>().spawnstuntcoins5();
				this.mytimetail = 0f;
			}
		}
		// A wheelie over 100 ends the ride unless the pause grace is active or the ride is already
		// finished.
		if (this.Wheelie > 100f && this.olipaussil == 0 && this.maalissa == 0)
		{
			GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
		}
		// Above wheelie 10 the front wheel counts as up: distance grows and nitro refills. Above
		// 30 the stunt button is enabled and turns green.
		if (this.Wheelie > 10f)
		{
			this.eturengasoliylhaal = 1;
			this.mytime += this.speed * 0.005f;
			if (this.nitroon == 1 && this.nosmaara < 100f)
			{
				this.nosmaara += 0.05f;
			}
			if (this.stunt == 0 && this.tailtoground == 0)
			{
				this.currentwheelie.GetComponent<Text>().text = "Wheelie : " + this.mytime.ToString("#") + " Meters.";
			}
			else
			{
				if (this.stunt == 1)
				{
					this.currentwheelie.GetComponent<Text>().text = "Stunt bonus : " + (this.mytime4 * 3 * (1f + this.howmanytrick * 0.1f)).ToString("#");
				}
			}
			if (this.stunt == 0 && this.Wheelie > 30f)
			{
				this.stuntbutton.GetComponent<EventTrigger>().enabled = true;
				this.stuntbutton.GetComponent<Image>().color = Color.green;
			}
		}
		else
		{
			if (this.stunt == 0 && !this.crash)
			{
				// playerr stays unset until findparts2 runs. Any exception from re-enabling the
				// animator is ignored.
				try
				{
					this.playerr.GetComponent<Animator>().enabled = true;
				}
				catch
				{
				}
			}
			if (this.stunt == 0 && this.suttaa == 0 && this.suttas == 0 && !this.shift2 && this.dura < 91f)
			{
				this.currentwheelie.GetComponent<Text>().text = string.Empty;
			}
			// When a wheelie ends, and its distance is under 500000, it pays 3.9 coins per unit
			// and adds a thousandth of the distance to totalwheelies. It also resets the trick
			// count and updates the daily and all-time records. Example: 40 units pays 156 coins.
			if (this.eturengasoliylhaal == 1 && this.stunt == 0 && this.mytime < 500000f)
			{
				this.eturengasoliylhaal = 0;
				this.howmanytrick = 0;
				this.sound1.GetComponent<sound1>().soitarengas();
				this.stuntbutton.GetComponent<EventTrigger>().enabled = false;
				this.stuntbutton.GetComponent<Image>().color = Color.white;
				this.coins = PlayerPrefs.GetInt("coins");
				this.coins += Mathf.RoundToInt(this.mytime * 3.9f);
				this.roundcoins += Mathf.RoundToInt(this.mytime * 3.9f);
				this.totalwheelies += this.mytime * 0.001f;
				PlayerPrefs.SetFloat("totalwheelies", this.totalwheelies);
				PlayerPrefs.SetInt("coins", this.coins);
				this.bikespawn.GetComponent<bikespawn>().coins = this.mytime * 3.9f;
				this.bikespawn.GetComponent<bikespawn>().spawncoins();
				if (this.mytime > this.mydailyrecord)
				{
					PlayerPrefs.SetFloat("dailyrecord", this.mytime);
					this.mydailyrecord = this.mytime;
					this.sound1.GetComponent<sound1>().soitaennatys();
				}
				if (this.mytime > this.myrecord)
				{
					PlayerPrefs.SetFloat("myrecord", this.mytime);
					this.myrecord = this.mytime;
					this.sound1.GetComponent<sound1>().soitaennatys();
				}
				this.mytime = 0f;
			}
			// Landing both wheels while a stunt is still running ends the ride.
			if (this.stunt == 1 && this.wheels[0].collider.isGrounded && this.wheels[1].collider.isGrounded)
			{
				if (this.maalissa == 0)
				{
					this.playerr.GetComponent<BikeAnimation>().kaatuunytt();
					Debug.Log("vittu stunt1");
				}
				this.stunt = 0;
			}
		}
		// A crash frees every axis and centres the mass. Otherwise only Z rotation is frozen each
		// step, except on level 3007, where the lock set in Start is kept.
		if (this.crash)
		{
			this.myRigidbody.constraints = RigidbodyConstraints.None;
			this.myRigidbody.centerOfMass = Vector3.zero;
		}
		else
		{
			if (this.maa != 3007)
			{
				this.myRigidbody.constraints = RigidbodyConstraints.FreezeRotationZ;
			}
		}
		// accel takes the forward input when there is any, otherwise the back input. The gear
		// logic and torque below use it.
		if (this.accelFwd != 0f)
		{
			this.accel = this.accelFwd;
		}
		else
		{
			this.accel = this.accelBack;
		}
		// The automatic gearbox has four cases. Back input in gear 1 below speed 1 goes down to
		// gear 0. Forward input in gear 0 below speed 5 goes up to gear 1. Above shiftUpRPM with
		// forward input, speed over 10 and no brake, it goes up. Below shiftDownRPM above gear 1,
		// it goes down. The shiftDelay check in ShiftUp and ShiftDown limits how often these can
		// fire.
		if (this.bikeSetting.automaticGear && this.currentGear == 1 && this.accel < 0f)
		{
			if (this.speed < 1f)
			{
				this.ShiftDown();
			}
		}
		else
		{
			if (this.bikeSetting.automaticGear && this.currentGear == 0 && this.accel > 0f)
			{
				if (this.speed < 5f)
				{
					this.ShiftUp();
				}
			}
			else
			{
				if (this.bikeSetting.automaticGear && this.motorRPM > this.bikeSetting.shiftUpRPM && this.accel > 0f && this.speed > 10f && !this.brake)
				{
					this.ShiftUp();
				}
				else
				{
					if (this.bikeSetting.automaticGear && this.motorRPM < this.bikeSetting.shiftDownRPM && this.currentGear > 1)
					{
						this.ShiftDown();
					}
				}
			}
		}
		// Backward turns on once the bike is almost stopped and stays on only while in gear 0. In
		// gear 0 below speed gears[0] * -10, which is 100 with the default ratio, the input sign
		// is flipped. Back input then gives positive accel for reversing.
		if (this.speed < 1f)
		{
			this.Backward = true;
		}
		if (this.currentGear == 0 && this.Backward)
		{
			if (this.speed < this.bikeSetting.gears[0] * -10f)
			{
				this.accel = -this.accel;
			}
		}
		else
		{
			this.Backward = false;
		}
		// Low-pass filter that moves wantedRPM 10% of the way toward 5500 * accel each step. From
		// 0 at full throttle it reads 550 after one step and 1045 after two.
		this.wantedRPM = 5500f * this.accel * 0.1f + this.wantedRPM * 0.9f;
		float rpmSum = 0f;
		int driveWheelCount = 0;
		int particleIndex = 0;
		// For each wheel, the loop sums driven RPM, swaps collider types on a crash and applies
		// brake or idle torque. It then sets rear friction, spins the visual wheel, handles ground
		// effects and suspension, and places the axle. particleIndex counts wheels, so Particle
		// slots 0 and 1 are used.
		for (int i = 0; i < this.wheels.Length; i++)
		{
			WheelCollider collider = this.wheels[i].collider;
			if (this.wheels[i].drive)
			{
				// The engine RPM source depends on the gear state. Braking in gear 0 or 1 gives
				// accel * idleRPM, and neutral gives twice idleRPM times accel. Otherwise it is
				// the driven collider's rpm.
				if (!this.NeutralGear && this.brake && this.currentGear < 2)
				{
					rpmSum += this.accel * this.bikeSetting.idleRPM;
				}
				else
				{
					if (!this.NeutralGear)
					{
						rpmSum += collider.rpm;
					}
					else
					{
						rpmSum += this.bikeSetting.idleRPM * 2f * this.accel;
					}
				}
				driveWheelCount++;
			}
			if (this.crash)
			{
				this.wheels[i].collider.enabled = false;
				this.wheels[i].wheel.GetComponent<Collider>().enabled = true;
			}
			else
			{
				this.wheels[i].collider.enabled = true;
				this.wheels[i].wheel.GetComponent<Collider>().enabled = false;
			}
			// Reverse input brakes every wheel, while the brake alone brakes only the rear.
			// wantedRPM is zeroed and brakePower applied, with an extra rearward push of half
			// brakePower above speed 50. The spin angle is held at w_rotate. slip eases toward
			// slipBrake when braking under throttle, otherwise toward 1.
			if (this.brake || this.accel < 0f)
			{
				if (this.accel < 0f || this.brake && i == 1)
				{
					BikeControl.WheelComponent wheelComponent = this.wheels[i];
					if (this.brake && this.accel > 0f)
					{
						this.slip = Mathf.Lerp(this.slip, this.bikeSetting.slipBrake, this.accel * 0.01f);
					}
					else
					{
						if (this.speed > 1f)
						{
							this.slip = Mathf.Lerp(this.slip, 1f, 0.002f);
						}
						else
						{
							this.slip = Mathf.Lerp(this.slip, 1f, 0.02f);
						}
					}
					this.wantedRPM = 0f;
					collider.brakeTorque = this.bikeSetting.brakePower;
					wheelComponent.rotation = this.w_rotate;
					if (this.speed > 50f)
					{
						this.myRigidbody.AddRelativeForce(0f, 0f, -(this.bikeSetting.brakePower / 2f));
					}
				}
			}
			else
			{
				// Without braking, the wheel gets 3000 brake torque when input is exactly zero, so
				// the bike slows on release, and none under throttle. w_rotate stores the spin for
				// the next brake.
				collider.brakeTorque = (float.Equals(this.accel, 0f) ? 3000f : 0f);
				this.slip = Mathf.Lerp(this.slip, 1f, 0.02f);
				this.w_rotate = this.wheels[i].rotation;
			}
			WheelFrictionCurve forwardFriction = collider.forwardFriction;
			// Only the rear wheel's friction follows slip. Because stiffness is divided by slip,
			// slip 2 halves the grip and slip 0.5 doubles it.
			if (i == 1)
			{
				forwardFriction.stiffness = this.bikeSetting.stiffness / this.slip;
				collider.forwardFriction = forwardFriction;
				forwardFriction = collider.sidewaysFriction;
				forwardFriction.stiffness = this.bikeSetting.stiffness / this.slip;
				collider.sidewaysFriction = forwardFriction;
			}
			// shifting follows shift only above speed 3. curTorque uses shiftPower while
			// powerShift is positive; after laskearvoo both torque settings equal acc.
			if (this.shift && this.speed > 3f)
			{
				this.shifting = true;
				if (this.powerShift == 0f)
				{
					this.shifmotor = false;
				}
				this.curTorque = ((this.powerShift > 0f) ? this.bikeSetting.shiftPower : this.bikeSetting.bikePower);
			}
			else
			{
				this.shifting = false;
				if (this.powerShift > 20f)
				{
					this.shifmotor = true;
				}
				this.curTorque = this.bikeSetting.bikePower;
			}
			if (!this.brake)
			{
				// Visual spin in degrees per step is deltaTime * rpm * 6, wrapped to 0..360. At
				// 600 rpm over 0.02 s the wheel turns 72 degrees. The spin is skipped while
				// braking.
				this.wheels[i].rotation = Mathf.Repeat(this.wheels[i].rotation + Time.deltaTime * collider.rpm * 360f / 60f, 360f);
				this.wheels[i].wheel.localRotation = Quaternion.Euler(this.wheels[i].rotation, 0f, 0f);
			}
			// Sits inside the per-wheel loop, so this push of bikePower * 10 is applied once per
			// wheel, twice each step.
			if (this.speed > 10f && this.speed < this.bikeSetting.LimitForwardSpeed - 20f && this.accelFwd == 1f)
			{
				this.myRigidbody.AddRelativeForce(0f, 0f, this.bikeSetting.bikePower * 10f);
			}
			Vector3 localPosition = this.wheels[i].axle.localPosition;
			WheelHit wheelHit;
			// Ground effects run for the rear wheel, and for the front wheel only when Wheelie is
			// exactly 0.
			if (collider.GetGroundHit(out wheelHit) && (i == 1 || (i == 0 && this.Wheelie == 0f)))
			{
				if (this.bikeParticles.brakeParticlePrefab)
				{
					// The brake particle object is created on first use for each slot and parented
					// to the bike. An AudioSource is added to it for surface sounds.
					if (this.Particle[particleIndex] == null)
					{
						this.Particle[particleIndex] = UnityEngine.Object.Instantiate<GameObject>(this.bikeParticles.brakeParticlePrefab, this.wheels[i].wheel.position, Quaternion.identity);
						this.Particle[particleIndex].name = "WheelParticle";
						this.Particle[particleIndex].transform.parent = this.transform;
						this.Particle[particleIndex].AddComponent<AudioSource>();
					}
					ParticleSystem dustParticles = this.Particle[particleIndex].GetComponent<ParticleSystem>();
					ParticleSystem driftParticles = this.Particle[particleIndex].GetComponent<ParticleSystem>();
					bool surfaceGrounded = false;
					// Wheelspin stops below speed 10. shift2 with throttle between speeds 9 and
					// 100 below wheelie 10 starts it. Throttle in that range also resets the end
					// counter. Releasing the throttle for more than 30 steps ends it, with slip
					// held at 0.9 meanwhile.
					if (this.speed < 10f && this.suttaa == 1)
					{
						this.suttaa = 0;
					}
					if (this.shift2 && this.accelFwd > 0f && this.speed < 100f && this.Wheelie < 10f && this.speed > 9f)
					{
						this.suttaa = 1;
						this.Wheelie = 0f;
					}
					if (this.accelFwd > 0f && this.speed < 100f && this.speed > 9f && this.suttaa == 1)
					{
						this.suttauslopetuslaskuri = 0f;
					}
					if (this.accelFwd < 0.1f && this.suttaa == 1)
					{
						this.suttauslopetuslaskuri += 1f;
						this.slip = 0.9f;
						if (this.suttauslopetuslaskuri > 30f)
						{
							this.suttaa = 0;
							this.suttauslopetuslaskuri = 0f;
						}
					}
					// suttas remembers that a drift was running so its end is paid once. The rear
					// wheel drives the HUD, skid marks and drift torque. A tilt past -0.4 raises
					// the multiplier by one, up to 5, and a tilt past +0.4 re-arms it. Example:
					// left, right, left gives 3.
					if (this.suttaa == 1)
					{
						this.suttas = 1;
						this.Particle[particleIndex].GetComponent<AudioSource>().volume = 0.5f;
						if (!this.Particle[particleIndex].GetComponent<AudioSource>().isPlaying)
						{
							this.Particle[particleIndex].GetComponent<AudioSource>().Play();
						}
						if (i == 1)
						{
							if (this.driftauskerroin > 1)
							{
								this.currentwheelie.GetComponent<Text>().text = string.Concat(new object[]
								{
									"Drifting! ",
									this.driftauskerroin,
									"X :",
									this.suttauslaskuri2.ToString("#"),
									" M."
								});
							}
							else
							{
								this.currentwheelie.GetComponent<Text>().text = "Drifting! " + this.suttauslaskuri2.ToString("#") + " M.";
							}
							driftParticles.enableEmission = true;
							if (this.shadow == 1 || this.shadow == 3)
							{
								this.wheels[i].collider.GetComponent<WheelSkidmarks>().enabled = true;
							}
							if (this.kallistusarvo < -0.4f || this.kallistusarvo > 0.4f)
							{
								this.myRigidbody.AddRelativeTorque(0f, this.kallistusarvo * 15000f, 0f);
								if (this.driftauskerroin < 5 && this.kallistusarvo < -0.4f && this.kallistukunnol == 0)
								{
									this.driftauskerroin++;
									this.kallistukunnol = 1;
								}
								if (this.kallistusarvo > 0.4f)
								{
									this.kallistukunnol = 0;
								}
								this.slip = 2f * this.airamount;
							}
							else
							{
								this.slip = 2f * this.airamount;
							}
						}
					}
					else
					{
						// This block runs on the first ground step after wheelspin ends. It resets
						// the multiplier and donut state, adds the donut count to donutsrecord and
						// pays suttauslaskuri * 4 coins. It also saves the drift distance if it
						// beats the record. Example: multiplier 2 for 100 steps gives
						// suttauslaskuri 20 and pays 80 coins.
						if (this.suttas == 1)
						{
							this.driftausaika = 0f;
							this.driftauskerroin = 1;
							this.donitsialotettu = 0;
							this.pyoriiok = 0;
							this.donutsrecord = PlayerPrefs.GetInt("donutsrecord");
							this.donutsrecord += this.donitsit;
							PlayerPrefs.SetInt("donutsrecord", this.donutsrecord);
							this.donitsit = 0;
							this.currentwheelie.GetComponent<Text>().text = string.Empty;
							this.suttas = 0;
							this.playerr.GetComponent<BikeAnimation>().eidriftaa();
							this.slip = 0.5f;
							this.coins = PlayerPrefs.GetInt("coins");
							this.coins += Mathf.RoundToInt(this.suttauslaskuri * 4f);
							this.roundcoins += Mathf.RoundToInt(this.suttauslaskuri * 4f);
							PlayerPrefs.SetInt("coins", this.coins);
							GameObject.Find("bikespawn").GetComponent<bikespawn>().coins = this.suttauslaskuri * 4f;
							GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoins();
							if (this.suttauslaskuri2 > this.driftausmeterrecord)
							{
								this.driftausmeterrecord = Mathf.RoundToInt(this.suttauslaskuri2);
								PlayerPrefs.SetInt("driftmeter", this.driftausmeterrecord);
								this.sound1.GetComponent<sound1>().soitaennatys();
							}
							this.suttauslaskuri = 0f;
							this.suttauslaskuri2 = 0f;
						}
					}
					// Lava ends the ride only under the front collider, whose name
					// SetWheelComponent built from the front wheel's name. A wheelie over lava
					// therefore does not trigger it.
					if (wheelHit.collider.tag.ToString() == "lava" && this.wheels[i].collider.gameObject.name.ToString() == "WheelFrontWheelCollider" && this.maalissa == 0)
					{
						GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
						this.currentwheelie.GetComponent<Text>().text = "Try to wheelie over lava";
						Debug.Log("vittu laava1");
					}
					if (wheelHit.collider.tag.ToString() == "este" && this.maalissa == 0)
					{
						GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
						Debug.Log("vittu este22");
					}
					// Matches the hit tag against hitGround. A matched entry other than Street
					// sets luistaa, and for bikes other than 0, 1 and 4 it also sets slip to 1.5
					// when there is no wheelspin. The entry also selects the rolling or skid clip
					// and, when shadow is 1 or 3, the particle colour.
					for (int j = 0; j < this.bikeSetting.hitGround.Length; j++)
					{
						if (wheelHit.collider.CompareTag(this.bikeSetting.hitGround[j].tag))
						{
							if (this.bikeSetting.hitGround[j].tag != "Street")
							{
								if (this.mopo != 0 && this.mopo != 1 && this.mopo != 4)
								{
									this.luistaa = 1;
									if (this.suttaa == 0)
									{
										this.slip = 1.5f;
									}
								}
							}
							else
							{
								this.luistaa = 0;
							}
							surfaceGrounded = this.bikeSetting.hitGround[j].grounded;
							// The skid clip is used when braking or sliding sideways more than 0.5
							// above speed 1. The rolling clip is swapped in only while the source
							// is not playing, so a sound is never cut off.
							if (!(this.brake || Mathf.Abs(wheelHit.sidewaysSlip) > 0.5f) || !(this.speed > 1f))
							{
								if (this.Particle[particleIndex].GetComponent<AudioSource>().clip != this.bikeSetting.hitGround[j].groundSound && !this.Particle[particleIndex].GetComponent<AudioSource>().isPlaying)
								{
									this.Particle[particleIndex].GetComponent<AudioSource>().clip = this.bikeSetting.hitGround[j].groundSound;
								}
							}
							else
							{
								this.Particle[particleIndex].GetComponent<AudioSource>().clip = this.bikeSetting.hitGround[j].brakeSound;
							}
							if (this.shadow == 1 || this.shadow == 3)
							{
								this.Particle[particleIndex].GetComponent<ParticleSystem>().startColor = this.bikeSetting.hitGround[j].brakeColor;
							}
						}
					}
					if (this.brake && i == 1)
					{
						this.wheels[i].wheel.Rotate(-30f, 0f, 0f);
						dustParticles.enableEmission = true;
					}
					// Rolling on a grounded surface above speed 5 without the brake plays at half
					// volume. Braking or sliding more than 0.6 plays at volume speed / 60,
					// reaching full at speed 60. Otherwise, with no throttle, emission stops and
					// the volume fades.
					if (surfaceGrounded && this.speed > 5f && !this.brake)
					{
						if (this.suttaa == 0)
						{
							dustParticles.enableEmission = true;
						}
						this.Particle[particleIndex].GetComponent<AudioSource>().volume = 0.5f;
						if (!this.Particle[particleIndex].GetComponent<AudioSource>().isPlaying)
						{
							this.Particle[particleIndex].GetComponent<AudioSource>().Play();
						}
					}
					else
					{
						if ((this.brake || Mathf.Abs(wheelHit.sidewaysSlip) > 0.6f) && this.speed > 1f)
						{
							if (this.accel < 0f || ((this.brake || Mathf.Abs(wheelHit.sidewaysSlip) > 0.6f) && i == 1))
							{
								if (!this.Particle[particleIndex].GetComponent<AudioSource>().isPlaying)
								{
									this.Particle[particleIndex].GetComponent<AudioSource>().Play();
								}
								if (this.suttaa == 0)
								{
									dustParticles.enableEmission = true;
								}
								this.Particle[particleIndex].GetComponent<AudioSource>().volume = Mathf.Clamp(this.speed / 60f, 0f, 1f);
							}
						}
						else
						{
							if (this.accelFwd <= 0f)
							{
								dustParticles.enableEmission = false;
								this.Particle[particleIndex].GetComponent<AudioSource>().volume = Mathf.Lerp(this.Particle[particleIndex].GetComponent<AudioSource>().volume, 0f, Time.deltaTime * 10f);
							}
						}
					}
				}
				// The axle moves by how far the wheel sits above the contact point minus the
				// radius, measured along the bike's up axis. It then stays within startPos ±
				// Distance, so a rest y of 0.5 with Distance 0.2 stays between 0.3 and 0.7.
				localPosition.y -= Vector3.Dot(this.wheels[i].wheel.position - wheelHit.point, this.transform.TransformDirection(0f, 1f, 0f)) - collider.radius;
				localPosition.y = Mathf.Clamp(localPosition.y, this.wheels[i].startPos.y - this.bikeWheels.setting.Distance, this.wheels[i].startPos.y + this.bikeWheels.setting.Distance);
				// Angular drag is 10 on the ground and 0 after a crash, so a crashed bike tumbles
				// freely.
				if (!this.crash)
				{
					this.myRigidbody.angularDrag = 10f;
				}
				else
				{
					this.myRigidbody.angularDrag = 0f;
				}
				this.grounded = true;
				// Skid marks switch on for grounded wheels off grass when not spinning, and only
				// with shadow 1 or 3.
				if (this.suttaa == 0 && wheelHit.collider.tag.ToString() != "Grass")
				{
					if (this.shadow == 1 || this.shadow == 3)
					{
						if (this.wheels[i].collider.GetComponent<WheelSkidmarks>())
						{
							this.wheels[i].collider.GetComponent<WheelSkidmarks>().enabled = true;
						}
					}
				}
			}
			else
			{
				// In the air the axle drops to full extension and emission stops. With both wheels
				// up, hyppylaskurii counts steps, and an extra 10000 downward force is added each
				// step. Past 20, slip drops to 0 and hyppas marks the jump. This runs once per
				// airborne wheel, so the count advances twice per step. After landing,
				// hyppylaskurii2 counts and past 20 it restores slip to 1.
				this.grounded = false;
				if (this.suttaa == 0)
				{
					if (this.shadow == 1 || this.shadow == 3)
					{
						if (this.wheels[i].collider.GetComponent<WheelSkidmarks>())
						{
							this.wheels[i].collider.GetComponent<WheelSkidmarks>().enabled = false;
						}
					}
				}
				if (this.Particle[particleIndex] != null)
				{
					ParticleSystem particles = this.Particle[particleIndex].GetComponent<ParticleSystem>();
					particles.enableEmission = false;
				}
				localPosition.y = this.wheels[i].startPos.y - this.bikeWheels.setting.Distance;
				if (!this.wheels[0].collider.isGrounded && !this.wheels[1].collider.isGrounded)
				{
					this.hyppylaskurii += 1f;
					this.hyppylaskurii2 = 0f;
					if (this.hyppylaskurii > 20f)
					{
						this.slip = 0f;
						this.hyppas = 1;
					}
					this.myRigidbody.AddForce(0f, -10000f, 0f);
				}
				else
				{
					this.hyppylaskurii = 0f;
					this.hyppylaskurii2 += 1f;
					if (this.hyppylaskurii2 > 20f && this.hyppas == 1)
					{
						this.hyppas = 0;
						this.slip = 1f;
						this.hyppylaskurii2 = 0f;
					}
					this.ilmalaskurii = 0f;
				}
			}
			particleIndex++;
			this.wheels[i].axle.localPosition = localPosition;
		}
		// With the front wheel down, the rear up and no wheelie, the endo distance grows, nitro
		// refills by 0.1 per step and the stunt button lights up. Past 5 units, takaengasoliylhaal
		// marks the endo as started.
		if (this.wheels[0].collider.isGrounded && !this.wheels[1].collider.isGrounded && this.Wheelie == 0f)
		{
			this.mytime2 += this.speed * 0.005f;
			if (this.nitroon == 1 && this.nosmaara < 100f)
			{
				this.nosmaara += 0.1f;
			}
			if (this.stunt == 0)
			{
				this.stuntbutton.GetComponent<EventTrigger>().enabled = true;
				this.stuntbutton.GetComponent<Image>().color = Color.green;
			}
			if (this.mytime2 > 5f)
			{
				this.takaengasoliylhaal = 1;
				if (this.stunt == 0)
				{
					this.currentwheelie.GetComponent<Text>().text = "Endo : " + this.mytime2.ToString("#") + " Meters.";
				}
				else
				{
					this.currentwheelie.GetComponent<Text>().text = "Stunt bonus : " + (this.mytime4 * 3 * (1f + this.howmanytrick * 0.1f)).ToString("#");
				}
			}
		}
		else
		{
			// When both wheels land after an endo with no stunt running, it pays 13.9 coins per
			// unit and checks myrecord2; 10 units pays 139. If a stunt is running, the rider falls
			// instead.
			if (this.wheels[0].collider.isGrounded && this.wheels[1].collider.isGrounded && this.takaengasoliylhaal == 1)
			{
				this.takaengasoliylhaal = 0;
				this.stuntbutton.GetComponent<EventTrigger>().enabled = false;
				this.stuntbutton.GetComponent<Image>().color = Color.white;
				this.currentwheelie.GetComponent<Text>().text = string.Empty;
				if (this.stunt == 0)
				{
					this.coins = PlayerPrefs.GetInt("coins");
					this.coins += Mathf.RoundToInt(this.mytime2 * 13.9f);
					this.roundcoins += Mathf.RoundToInt(this.mytime2 * 13.9f);
					PlayerPrefs.SetInt("coins", this.coins);
					this.bikespawn.GetComponent<bikespawn>().coins = Mathf.RoundToInt(this.mytime2 * 13.9f);
					this.bikespawn.GetComponent<bikespawn>().spawncoins();
					if (this.mytime2 > this.myrecord2)
					{
						PlayerPrefs.SetFloat("myrecord2", this.mytime2);
						this.myrecord2 = this.mytime2;
						this.sound1.GetComponent<sound1>().soitaennatys();
					}
					this.mytime2 = 0f;
				}
				if (this.stunt == 1)
				{
					if (this.maalissa == 0)
					{
						GameObject.Find("Player").GetComponent<BikeAnimation>().kaatuunytt();
						Debug.Log("vittu stunt23");
					}
					this.stunt = 0;
				}
			}
			else
			{
				// On any other landing with both wheels down, flips pays 200 coins each. A single
				// flip uses the single-flip effect. The count is added to fliprecord and cleared.
				if (this.wheels[0].collider.isGrounded && this.wheels[1].collider.isGrounded)
				{
					this.ilmalaskurii = 0f;
					if (this.flips == 1)
					{
						this.coins = PlayerPrefs.GetInt("coins");
						this.coins += 200;
						this.roundcoins += 200;
						PlayerPrefs.SetInt("coins", this.coins);
						GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinsvoltti();
					}
					else
					{
						if (this.flips > 1)
						{
							this.coins = PlayerPrefs.GetInt("coins");
							this.coins += 200 * this.flips;
							this.roundcoins += 200 * this.flips;
							PlayerPrefs.SetInt("coins", this.coins);
							GameObject.Find("bikespawn").GetComponent<bikespawn>().flips = this.flips;
							GameObject.Find("bikespawn").GetComponent<bikespawn>().spawncoinsvoltti2();
						}
					}
					this.fliprecord = PlayerPrefs.GetInt("fliprecord");
					this.fliprecord += this.flips;
					PlayerPrefs.SetInt("fliprecord", this.fliprecord);
					this.rotatearvo = 0;
					this.flips = 0;
				}
			}
		}
		// Averages RPM over the driven wheels. With only the rear wheel driven, the sum is used as
		// it is.
		if (driveWheelCount > 1)
		{
			rpmSum /= driveWheelCount;
		}
		// motorRPM moves 5% per step toward |rpm * gear ratio|, and any value above 5500 is set
		// back to 5200. Example: rear wheel at 400 rpm in gear 2 (ratio 6) targets 2400.
		this.motorRPM = 0.95f * this.motorRPM + 0.05f * Mathf.Abs(rpmSum * this.bikeSetting.gears[this.currentGear]);
		if (this.motorRPM > 5500f)
		{
			this.motorRPM = 5200f;
		}
		// The efficiency table is indexed in 250 RPM bands and clamped to its range. 1900 RPM is
		// index 7, factor 1; 5200 RPM is index 20, factor 0.1. The torque below is curTorque *
		// gear ratio * factor, which is negative in gear 0.
		int tableIndex = (int)(this.motorRPM / this.efficiencyTableStep);
		if (tableIndex >= this.efficiencyTable.Length)
		{
			tableIndex = this.efficiencyTable.Length - 1;
		}
		if (tableIndex < 0)
		{
			tableIndex = 0;
		}
		float torque = this.curTorque * this.bikeSetting.gears[this.currentGear] * this.efficiencyTable[tableIndex];
		for (int k = 0; k < this.wheels.Length; k++)
		{
			WheelCollider collider = this.wheels[k].collider;
			if (this.wheels[k].drive)
			{
				// The driven wheel gets no torque once it spins faster than wantedRPM. Otherwise,
				// under input, torque builds as 0.9 * previous + torque each step. Past the speed
				// limit for the current direction (LimitBackwardSpeed in gear 0), torque is cut
				// and 2000 brake torque is applied.
				if (Mathf.Abs(collider.rpm) > Mathf.Abs(this.wantedRPM))
				{
					collider.motorTorque = 0f;
				}
				else
				{
					float motorTorque = collider.motorTorque;
					if (!this.brake && !float.Equals(this.accel, 0f) && !this.NeutralGear)
					{
						if ((this.speed < this.bikeSetting.LimitForwardSpeed && this.currentGear > 0) || (this.speed < this.bikeSetting.LimitBackwardSpeed && this.currentGear == 0))
						{
							collider.motorTorque = motorTorque * 0.9f + torque * 1f;
						}
						else
						{
							collider.motorTorque = 0f;
							collider.brakeTorque = 2000f;
						}
					}
					else
					{
						collider.motorTorque = 0f;
					}
				}
			}
			// Steering shrinks with speed: the divisor is speed / maxSteerAngle, clamped to
			// 1..maxSteerAngle. With maxSteerAngle 30 at speed 90 the divisor is 3, so the front's
			// 30-degree limit becomes 10. The rear has maxSteer 0 and never steers.
			float steerFactor = Mathf.Clamp(this.speed / this.bikeSetting.maxSteerAngle, 1f, this.bikeSetting.maxSteerAngle);
			collider.steerAngle = this.steer * (this.wheels[k].maxSteer / steerFactor);
		}
		// Engine audio runs only after findparts2 sets ready. Pitch starts at 1.2 at idle and
		// rises by one per (shiftUpRPM - idleRPM) of RPM, clamped to 1..10. It is then scaled by
		// 1.4 for bike 11, 0.8 for bikes 8 and 13 and 1.6 for bike 12; bike 9 keeps its last
		// pitch. Example with the defaults: at 2350 RPM the pitch is 1.2 + 1650 / 3300 = 1.7.
		if (this.ready == 1)
		{
			if (this.mopo == 11)
			{
				this.Pitch = Mathf.Clamp(1.2f + (this.motorRPM - this.bikeSetting.idleRPM) / (this.bikeSetting.shiftUpRPM - this.bikeSetting.idleRPM), 1f, 10f) * 1.4f;
			}
			else
			{
				if (this.mopo == 8 || this.mopo == 13)
				{
					this.Pitch = Mathf.Clamp(1.2f + (this.motorRPM - this.bikeSetting.idleRPM) / (this.bikeSetting.shiftUpRPM - this.bikeSetting.idleRPM), 1f, 10f) * 0.8f;
				}
				else
				{
					if (this.mopo == 12)
					{
						this.Pitch = Mathf.Clamp(1.2f + (this.motorRPM - this.bikeSetting.idleRPM) / (this.bikeSetting.shiftUpRPM - this.bikeSetting.idleRPM), 1f, 10f) * 1.6f;
					}
					else
					{
						if (this.mopo != 9)
						{
							this.Pitch = Mathf.Clamp(1.2f + (this.motorRPM - this.bikeSetting.idleRPM) / (this.bikeSetting.shiftUpRPM - this.bikeSetting.idleRPM), 1f, 10f);
						}
					}
				}
			}
			this.shiftTime = Mathf.MoveTowards(this.shiftTime, 0f, 0.1f);
			// Bike 99 uses only the low clip, and bike 9 sets its idle volume from speed. Every
			// other bike crossfades. It plays the high clip when pitch is rising or the throttle
			// is on and no shift is in progress (shiftTime 0), and the low clip otherwise. Idle
			// volume follows 1.8 - Pitch, so it fades as the engine revs.
			if (this.mopo == 99)
			{
				this.bikeSounds.HighEngine.volume = 0f;
				this.bikeSounds.IdleEngine.volume = 0f;
				this.bikeSounds.LowEngine.volume = 1f;
				this.bikeSounds.LowEngine.pitch = this.Pitch;
				this.bikeSounds.LowEngine.volume = Mathf.Lerp(this.bikeSounds.LowEngine.volume, 0f, 0.2f);
			}
			else
			{
				if (this.mopo == 9)
				{
					this.bikeSounds.IdleEngine.volume = 0.2f + this.speed * 0.005f;
				}
				else
				{
					this.bikeSounds.IdleEngine.volume = Mathf.Lerp(this.bikeSounds.IdleEngine.volume, 1.8f - this.Pitch, 0.1f);
					if ((this.Pitch > this.PitchDelay || this.accel > 0f) && float.Equals(this.shiftTime, 0f))
					{
						this.bikeSounds.LowEngine.volume = Mathf.Lerp(this.bikeSounds.LowEngine.volume, 0f, 0.2f);
						this.bikeSounds.HighEngine.volume = Mathf.Lerp(this.bikeSounds.HighEngine.volume, 1f, 0.2f);
					}
					else
					{
						this.bikeSounds.LowEngine.volume = Mathf.Lerp(this.bikeSounds.LowEngine.volume, 1f, 0.2f);
						this.bikeSounds.HighEngine.volume = Mathf.Lerp(this.bikeSounds.HighEngine.volume, 0f, 0.2f);
					}
					this.bikeSounds.HighEngine.pitch = this.Pitch;
					this.bikeSounds.LowEngine.pitch = this.Pitch;
					this.PitchDelay = this.Pitch;
				}
			}
		}
	}

	/// <summary>
	/// While shift2 is held only the first three poses can occur. At 50 tricks no new stunt can
	/// start.
	/// </summary>
	public void createstunt()
	{
		if (this.howmanytrick < 50)
		{
			if (this.shift2)
			{
				this.randomstunt = UnityEngine.Random.Range(0, 3);
			}
			else
			{
				this.randomstunt = UnityEngine.Random.Range(0, 6);
			}
			this.sound1.GetComponent<sound1>().soitaennatys();
			// Setting stunt starts the pose blending and mytime4 counting in FixedUpdate. The
			// animator is turned off so it does not override the posed bones. Random.Range with
			// integers excludes its upper bound. From the second trick on, bikespawn receives the
			// trick number for its effect.
			this.stunt = 1;
			this.playerr.GetComponent<Animator>().enabled = false;
			if (this.howmanytrick > 0)
			{
				this.bikespawn.GetComponent<bikespawn>().tricks = this.howmanytrick + 1;
				this.bikespawn.GetComponent<bikespawn>().spawncoinstuntti();
			}
		}
	}

	/// <summary>
	/// Ends a stunt and pays the bonus. Only stunts longer than 50 steps raise howmanytrick and
	/// stuntsrecord, so short ones pay but do not build the multiplier. Example: 100 steps after 2
	/// counted tricks pays 300 * 1.2 = 360.
	/// </summary>
	public void createstunt2()
	{
		if (this.howmanytrick < 50)
		{
			this.stunt = 0;
			this.coins = PlayerPrefs.GetInt("coins");
			// Each counted trick adds 10% to the bonus, which is rounded once, as the HUD shows it.
			// Example: 4 tricks give 1.4 times.
			this.coins += Mathf.RoundToInt(this.mytime4 * 3 * (1f + this.howmanytrick * 0.1f));
			this.roundcoins += Mathf.RoundToInt(this.mytime4 * 3 * (1f + this.howmanytrick * 0.1f));
			PlayerPrefs.SetInt("coins", this.coins);
			this.bikespawn.GetComponent<bikespawn>().coins = Mathf.RoundToInt(this.mytime4 * 3 * (1f + this.howmanytrick * 0.1f));
			this.bikespawn.GetComponent<bikespawn>().spawnstuntcoins();
			if (this.mytime4 > 50)
			{
				this.howmanytrick++;
				this.stuntsrecord = PlayerPrefs.GetInt("stuntsrecord");
				this.stuntsrecord++;
				PlayerPrefs.SetInt("stuntsrecord", this.stuntsrecord);
			}
			// Resetting mytime4 starts the next stunt's bonus from zero. The animator is
			// re-enabled only if the rider has not crashed.
			this.mytime4 = 0;
			if (!this.crash)
			{
				GameObject.Find("Player").GetComponent<Animator>().enabled = true;
			}
		}
	}

	/// <summary>
	/// The finish trigger (maali) counts only after ready is set. On level 3007 it hands over to
	/// the drag race objects, forces back input, mutes the engine and detaches the camera. On other
	/// levels it sets maalissa, which stops later falls, pays 2000 coins and advances maa.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "maali" && this.ready == 1)
		{
			if (this.maa == 3007)
			{
				GameObject.Find("dragsss").GetComponent<draglogic>().itsemaaliin();
				GameObject.Find("endlesslaskuri").GetComponent<endlessghostlaskuri>().startrace2();
				this.accelBack = -1f;
				this.accelFwd = 0f;
				this.bikeSounds.HighEngine.volume = 0f;
				this.bikeSounds.IdleEngine.volume = 0f;
				this.bikeSounds.LowEngine.volume = 0f;
				this.ready = 0;
				this.cameraa.GetComponent<BikeCamera>().ready = 0;
				this.cameraa.GetComponent<BikeCamera>().target = null;
			}
			else
			{
				this.maalissa = 1;
				GameObject.Find("restartmenu").GetComponent<restart>().tonextlevel = 1;
				GameObject.Find("unityads").GetComponent<unityadsgamemode>().tonextlevel = 1;
				this.coins = PlayerPrefs.GetInt("coins");
				this.coins += 2000;
				this.roundcoins += 2000;
				PlayerPrefs.SetInt("coins", this.coins);
				Debug.Log("maxx" + PlayerPrefs.GetInt("maxlavalevel"));
				// Reaching or passing the saved maxlavalevel also opens the next level and bumps
				// challengeopened; replaying an earlier level only advances maa.
				if (this.maa == PlayerPrefs.GetInt("maxlavalevel") || PlayerPrefs.GetInt("maxlavalevel") < this.maa)
				{
					int maxLavaLevel = PlayerPrefs.GetInt("maxlavalevel");
					this.challengeopened = PlayerPrefs.GetInt("challengeopened");
					this.challengeopened++;
					PlayerPrefs.SetInt("challengeopened", this.challengeopened);
					Debug.Log("avataan" + (this.maa + 1 - 100).ToString());
					// Unlock keys are numbered maa + 1 - 100, so finishing level 101 sets
					// maaunlocked2.
					PlayerPrefs.SetInt("maaunlocked" + (this.maa + 1 - 100).ToString(), 1);
					// While the saved max is below 200, the next level becomes the new max.
					// Otherwise both keys are set to 199.
					if (maxLavaLevel < 200)
					{
						PlayerPrefs.SetInt("maxlavalevel", this.maa + 1);
						PlayerPrefs.SetInt("maa", this.maa + 1);
					}
					else
					{
						PlayerPrefs.SetInt("maxlavalevel", 199);
						PlayerPrefs.SetInt("maa", 199);
					}
					GameObject.Find("gamemenu").GetComponent<Transform>().localPosition = new Vector3(0f, 0f, 0f);
					GameObject.Find("Player").GetComponent<BikeAnimation>().maaliin3();
				}
				else
				{
					PlayerPrefs.SetInt("maa", this.maa + 1);
					GameObject.Find("gamemenu").GetComponent<Transform>().localPosition = new Vector3(0f, 0f, 0f);
					GameObject.Find("Player").GetComponent<BikeAnimation>().maaliin1();
				}
			}
			this.sound1.GetComponent<sound1>().soitaennatys();
		}
		else
		{
			// painopiste objects get a kaantyy message sent to their parent. A crate is broken and
			// adds 100 to roundcoins only, not to the saved coins.
			if (other.tag == "painopiste")
			{
				other.gameObject.transform.parent.SendMessage("kaantyy");
			}
			else
			{
				if (other.tag == "crate")
				{
					other.gameObject.GetComponent<crate>().crash();
					this.roundcoins += 100;
				}
			}
		}
	}

	/// <summary>
	/// Editor preview drawn only when not playing and showNormalGizmos is set. It draws a
	/// translucent red box for the body and a sphere at shiftCentre, in the bike's local space
	/// through Gizmos.matrix.
	/// </summary>
	private void OnDrawGizmos()
	{
		if (this.bikeSetting.showNormalGizmos && !Application.isPlaying)
		{
			Matrix4x4 matrix = Matrix4x4.TRS(this.transform.position, this.transform.rotation, Vector3.one);
			Gizmos.matrix = matrix;
			Gizmos.color = new Color(1f, 0f, 0f, 0.5f);
			Gizmos.DrawCube(Vector3.up / 1.6f, new Vector3(0.5f, 1f, 2.5f));
			Gizmos.DrawSphere(this.bikeSetting.shiftCentre, 0.2f);
		}
	}

	public bool activeControl;

	[HideInInspector]
	public bool crash;

	public ControlMode controlMode = ControlMode.simple;

	public BikeControl.BikeWheels bikeWheels;

	public BikeControl.BikeLights bikeLights;

	public BikeControl.BikeSounds bikeSounds;

	public BikeControl.BikeParticles bikeParticles;

	public BikeControl.BikeSetting bikeSetting;

	private Quaternion SteerRotation;

	private float MotorRotation;

	[HideInInspector]
	public float steer;

	[HideInInspector]
	public bool brake;

	public bool brake2;

	public int lowspeed = 1;

	/// <summary>
	/// Drift coin multiplier from 1 to 5. Left tilts raise it during wheelspin, and it returns to 1
	/// when the drift is paid.
	/// </summary>
	public int driftauskerroin = 1;

	private float slip;

	[HideInInspector]
	public bool Backward;

	/// <summary>
	/// Tilt from the camera's gyro component, read every physics step. ±0.4 or more gives full
	/// lock.
	/// </summary>
	public float kallistusarvo;

	[HideInInspector]
	public float steer2;

	public GameObject cameraa;

	private float accel;

	private bool shifmotor;

	[HideInInspector]
	public bool shift;

	public bool shift2;

	private float flipRotate;

	[HideInInspector]
	public float speed;

	private float shiftDelay;

	private float Pitch;

	private float PitchDelay;

	private float shiftTime;

	[HideInInspector]
	public int currentGear;

	/// <summary>
	/// Smoothed engine RPM. Each step it is set back to 5200 if it goes above 5500. Shifting, heat,
	/// wheelie growth and audio all read it.
	/// </summary>
	public float motorRPM;

	private float wantedRPM;

	private float w_rotate;

	private Rigidbody myRigidbody;

	private bool shifting;

	/// <summary>
	/// Wheelie pitch in degrees. Above 10 counts as a wheelie and above 30 enables stunts. Above 80
	/// starts the tail scratch and above 100 ends the ride.
	/// </summary>
	public float Wheelie;

	private Quaternion deltaRotation1;

	private Quaternion deltaRotation2;

	/// <summary>
	/// Brake particle objects created on demand, one per wheel, so only slots 0 and 1 are filled.
	/// </summary>
	private GameObject[] Particle = new GameObject[4];

	public float mytime;

	public float mytime2;

	public float totalwheelies;

	public GameObject currentwheelie;

	public GameObject totalwheelie;

	public GameObject coinobject;

	public GameObject bikespawn;

	public int coins;

	public float myrecord;

	public float myrecord2;

	public int eturengasoliylhaal;

	public int takaengasoliylhaal;

	public GameObject stuntbutton;

	public int stunt;

	public int mytime4;

	public GameObject stuntosa1;

	public GameObject stuntosa2;

	public GameObject stuntosa3;

	public GameObject stuntosa4;

	public GameObject stuntosa5;

	public GameObject stuntosa6;

	public GameObject stuntosa7;

	public GameObject stuntosa8;

	public GameObject stuntosa10kasi2;

	public GameObject lefthandle;

	public GameObject righthandle;

	public GameObject tuli;

	public bool nojaataakse;

	public int randomstunt;

	public int howmany;

	public int tailtoground;

	public Vector3 idealeuler;

	public int rotatearvo;

	public int ready;

	public int roundcoins;

	public int maa;

	public int shadow;

	public float ilmalaskurii;

	public int onflyy;

	public int mopo;

	public int uppispeed;

	public int suspensionuppi;

	public int kierrosuppi;

	/// <summary>
	/// 1 while the rear wheel spins. It is cleared below speed 10, when throttle stays released
	/// past 30 steps, or by throttle below speed 21.
	/// </summary>
	public int suttaa;

	public int keulii;

	/// <summary>
	/// Copy of wheelspin kept until the drift is paid out, so the payout happens once.
	/// </summary>
	public int suttas;

	public GameObject landingtext;

	public GameObject laptime;

	public float suttauslaskuri;

	public float suttauslaskuri2;

	public int wheeliechallenge;

	public int fastestspeed;

	public int tulienkka;

	public int turbouppi;

	public float suttauslopetuslaskuri;

	public int luistaa;

	public GameObject playerr;

	public float driftausaika;

	public int kallistukunnol;

	public int driftausmeterrecord;

	public float oldpeed;

	public int hyppypituusennatys;

	public float hyppypituuslaskuri;

	public int hyppaa;

	public int isexhaust3;

	public GameObject sound5;

	public float mydailyrecord;

	public float recordmytimecalculator;

	public int maalissa;

	public int buttoncontrol;

	public GameObject warninglight;

	public Sprite lighton;

	public Sprite lightoff;

	public int ready2;

	public int loopstatus;

	public int flips;

	public int howmanytrick;

	public float alkudonitsisuunta;

	public int donitsialotettu;

	public int pyoriiok;

	public int donitsit;

	public int looprecord;

	public int fliprecord;

	public int donutsrecord;

	public int stuntsrecord;

	public int challengeopened;

	public float mytimetail;

	/// <summary>
	/// Grace flag that blocks the wheelie-over-100 fall until FixedUpdate clears it after 200
	/// steps.
	/// </summary>
	public int olipaussil;

	public float paussitimer;

	public float wheelieoli;

	public SphereCollider eturengass;

	public int created;

	public int alko;

	public GameObject motorprosent;

	public GameObject nitroprosent;

	public int ismanual;

	public float nos;

	public GameObject nitrobutton;

	public int nitroon;

	public float hyppylaskurii;

	public float hyppylaskurii2;

	public int paukkui;

	public float paukkuitimer;

	public int hyppas;

	public GameObject sound1;

	public int done;

	private float timechallengetimer;

	public float leveltimerecord = 999f;

	public int targettime = 99;

	public int readyforflip = 1;

	public int acc = 50;

	public int wheeliearvo = 50;

	public int grip = 100;

	/// <summary>
	/// Engine heat shown on motorslider. Above 90 it warns and above 99 the engine fails.
	/// </summary>
	public float dura = 1f;

	/// <summary>
	/// Nitro charge from 0 to 100, shown on nitroslider.
	/// </summary>
	public float nosmaara = 100f;

	public float nossuutin = 1f;

	public int maxspeed = 10;

	public int speedarvo = 60;

	[HideInInspector]
	public bool grounded = true;

	[HideInInspector]
	public float curTorque = 100f;

	[HideInInspector]
	public float powerShift = 100f;

	[HideInInspector]
	public float accelFwd;

	[HideInInspector]
	public float accelBack;

	[HideInInspector]
	public float steerAmount;

	private BikeControl.WheelComponent[] wheels;

	/// <summary>
	/// Torque factor for each 250 RPM band from 0. It peaks at 1 for 1750 to 2249 RPM and falls to
	/// 0.05 at 5250 and above.
	/// </summary>
	private readonly float[] efficiencyTable = new float[]
	{
		0.6f,
		0.65f,
		0.7f,
		0.75f,
		0.8f,
		0.85f,
		0.9f,
		1f,
		1f,
		0.95f,
		0.8f,
		0.7f,
		0.6f,
		0.5f,
		0.45f,
		0.4f,
		0.36f,
		0.33f,
		0.3f,
		0.2f,
		0.1f,
		0.05f
	};

	private float efficiencyTableStep = 250f;

	public int nospotku = 1;

	public float noslaskuri = 1f;

	public float motorprosentt = 100f;

	public float motorprosentt2 = 100f;

	public int rim = 1;

	public float jaahytyskerroin = 1f;

	public float jaahytyskerroin2 = 1f;

	/// <summary>
	/// Starts true; Awake clears it when automaticGear is set.
	/// </summary>
	[HideInInspector]
	public bool NeutralGear = true;

	public float airamount = 1f;

	public int keuliiteholkerroin = 1;

	public int keuliinojaukselkerroin = 1;

	public int keulintakerroin = 1;

	/// <summary>
	/// Inspector grouping of the wheel transforms and their shared collider settings.
	/// </summary>
	[Serializable]
	public class BikeWheels
	{
		public BikeControl.ConnectWheel wheels;

		public BikeControl.WheelSetting setting;
	}

	[Serializable]
	public class ConnectWheel
	{
		public Transform wheelFront;

		public Transform wheelBack;

		public Transform AxleFront;

		public Transform AxleBack;
	}

	/// <summary>
	/// Radius and Weight are copied to both colliders in Awake. Distance is both the suspension
	/// travel and the ± limit for axle movement.
	/// </summary>
	[Serializable]
	public class WheelSetting
	{
		public float Radius = 0.3f;

		public float Weight = 1000f;

		public float Distance = 0.2f;
	}

	/// <summary>
	/// Runtime wheel record built by SetWheelComponent. rotation is the visual spin angle, and
	/// startPos is the axle rest position used to clamp suspension.
	/// </summary>
	private class WheelComponent
	{
		public Transform wheel;

		public Transform axle;

		public WheelCollider collider;

		public Vector3 startPos;

		public float rotation;

		public float maxSteer;

		public bool drive;

		public float pos_y;
	}

	[Serializable]
	public class BikeLights
	{
		public Light[] brakeLights;
	}

	[Serializable]
	public class BikeSounds
	{
		public AudioSource IdleEngine;

		public AudioSource LowEngine;

		public AudioSource HighEngine;

		public AudioSource lowCrash;

		public AudioSource nitro;

		public AudioSource switchGear;
	}

	[Serializable]
	public class BikeParticles
	{
		public GameObject brakeParticlePrefab;

		public ParticleSystem shiftParticle1;

		public ParticleSystem shiftParticle2;
	}

	/// <summary>
	/// One surface entry, matched by tag in FixedUpdate. grounded enables rolling dust and sound,
	/// and the clips and colour drive the wheel particle.
	/// </summary>
	[Serializable]
	public class HitGround
	{
		public string tag = "street";

		public bool grounded;

		public AudioClip brakeSound;

		public AudioClip groundSound;

		public Color brakeColor;
	}

	[Serializable]
	public class BikeSetting
	{
		public bool showNormalGizmos;

		public BikeControl.HitGround[] hitGround;

		public Transform bikerMan;

		public List<Transform> cameraSwitchView;

		public Transform MainBody;

		public Transform bikeSteer;

		public float maxWheelie = 40f;

		public float speedWheelie = 30f;

		public float slipBrake = 3f;

		public float springs = 35000f;

		public float dampers = 4000f;

		public float bikePower = 120f;

		public float shiftPower = 150f;

		public float brakePower = 8000f;

		public Vector3 shiftCentre = new Vector3(0f, -0.6f, 0f);

		public float maxSteerAngle = 30f;

		public float maxTurn = 1.5f;

		public float shiftDownRPM = 1500f;

		public float shiftUpRPM = 4000f;

		public float idleRPM = 700f;

		public float stiffness = 1f;

		/// <summary>
		/// Index 0 is the negative reverse ratio. The ratio multiplies wheel rpm into motorRPM and
		/// also scales torque.
		/// </summary>
		public float[] gears = new float[]
		{
			-10f,
			9f,
			6f,
			4.5f,
			3f,
			2.5f
		};

		public bool automaticGear = true;

		public float LimitBackwardSpeed = 60f;

		/// <summary>
		/// Start overwrites this with the saved speed stat.
		/// </summary>
		public float LimitForwardSpeed = 220f;
	}
}

/*
 * Turns the on-screen pedal and clutch presses, and the arrow keys, into shared drive values, then
 * applies them each frame to the four active wheel colliders. The enter and exit handlers only set
 * MotorInputTouch, MotorCo and breakon, and swap tail-light textures or objects by the car index
 * SaveData. Update ramps MotorCo, adds brake torque, spins the visible wheels, derives speed,
 * steers from imt3.wheelAngle and writes motorTorque as maxTorque × MotorInputTouch × MotorCo.
 * Start must run first, since it picks wheelFL to wheelRR and caches the CarMaterial_ materials
 * these methods write.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CarControleScriptAndroid : MonoBehaviour
{
	/// <summary>
	/// Keeps the rear-right collider's forward and sideways stiffness, with fixed slip values
	/// beside them. Start calls this before it points wheelRR at the chosen car's collider, so the
	/// stiffness comes from whichever collider wheelRR holds at that moment.
	/// </summary>
	public void SetValues ()
	{
		myForwardFriction = wheelRR.forwardFriction.stiffness;
		mySidewayFriction = wheelRR.sidewaysFriction.stiffness;
		slipForwardFriction = 0.04f;
		slipSidewayFriction = 0.08f;
	}
	/// <summary>
	/// Tints the accelerator image (red channel 0.3 while pressed), then picks the direction from
	/// the gear state. Full forward (1) needs gearRwork 0 with the slider at 3; full reverse (-1)
	/// needs gearRwork 1 with the slider at 1; both need keyswnum and sidegearswnum at 1. In any
	/// other state MotorInputTouch keeps its old value.
	/// </summary>
	public void accelenter ()
	{
		Color color = AccelBTn.color;
		color.r = 0.3f;
		AccelBTn.color = color;
		if (gearRwork == 0 && imt2.keyswnum == 1 && imt2.slider.value == 3f && imt2.sidegearswnum == 1) {
			MotorInputTouch = 1f;
			// The nitro effect shows only on a forward press with NitroChk at 1. Car 11 uses
			// NitroLafe and every other car uses Nitro; accelexit hides the same object.
			if (NitroChk == 1 && imt2.slider.value == 3f && imt2.keyswnum == 1 && imt2.sidegearswnum == 1) {
				if (SaveData == 11) {
					NitroLafe.SetActive (true);
				} else {
					Nitro.SetActive (true);
				}
			}
		} else if (gearRwork == 1 && imt2.keyswnum == 1 && imt2.slider.value == 1f && imt2.sidegearswnum == 1) {
			MotorInputTouch = -1f;
		}
		// A slider at 2 overrides whatever was set above, so a press in that position never drives
		// the wheels.
		if (imt2.slider.value == 2f && imt2.keyswnum == 1) {
			MotorInputTouch = 0f;
		}
	}
	/// <summary>
	/// Restores the tint and drops MotorCo to 0, but leaves a small coasting input: 0.1 forward or
	/// -0.07 in reverse, and 0 for cars 1 and 2. Update matches those exact values and puts MotorCo
	/// back to 0.8 while the slider is at 3 or 1. Car 0, with maxTorque 150, therefore keeps 150 ×
	/// 0.1 × 0.8 = 12 per wheel after the pedal is lifted.
	/// </summary>
	public void accelexit ()
	{
		Color color = AccelBTn.color;
		color.r = 1f;
		AccelBTn.color = color;
		MotorCo = 0f;
		if (NitroChk == 1) {
			if (SaveData == 11) {
				NitroLafe.SetActive (false);
			} else {
				Nitro.SetActive (false);
			}
		}
		if (gearRwork == 0 && imt2.keyswnum == 1 && imt2.sidegearswnum == 1) {
			if (SaveData == 1 || SaveData == 2) {
				MotorInputTouch = 0f;
			} else {
				MotorInputTouch = 0.1f;
			}
		} else if (gearRwork == 1 && imt2.keyswnum == 1 && imt2.sidegearswnum == 1) {
			if (SaveData == 1 || SaveData == 2) {
				MotorInputTouch = 0f;
			} else {
				MotorInputTouch = -0.07f;
			}
		}
		// A slider at 2 cancels the coasting input chosen above.
		if (imt2.slider.value == 2f) {
			MotorInputTouch = 0f;
		}
	}
	/// <summary>
	/// Hides SliderTBack2 while held. At speed 10 or less, in gear 1 or 2, with keyswnum and
	/// sidegearswnum at 1, it sets a creep input of 0.2 with MotorCo already at 0.8. Update does
	/// not ramp 0.2, so the torque is fixed: car 1 with maxTorque 150 gets 150 × 0.2 × 0.8 = 24 per
	/// wheel.
	/// </summary>
	public void cluchienter ()
	{
		SliderTBack2.SetActive (false);
		Color color = CluchiBTn.color;
		color.r = 0.3f;
		CluchiBTn.color = color;
		if (currentSpeed <= 10) {
			if (imt6.GearNum == 1 || imt6.GearNum == 2) {
				if (imt2.keyswnum == 1 && imt2.sidegearswnum == 1) {
					MotorInputTouch = 0.2f;
					MotorCo = 0.8f;
				}
			}
		}
	}
	/// <summary>
	/// Releasing the clutch clears both drive values, so creep stops at once, and SliderTBack2
	/// shows again.
	/// </summary>
	public void cluchiexit ()
	{
		SliderTBack2.SetActive (true);
		MotorInputTouch = 0f;
		MotorCo = 0f;
		Color color = CluchiBTn.color;
		color.r = 1f;
		CluchiBTn.color = color;
	}
	/// <summary>
	/// Sets breakon on this script and on imt2, so Update adds brake torque every frame. It also
	/// disables BTN and enables SliderObj. The tail-light swap and the slider unlock below happen
	/// only with keyswnum at 1.
	/// </summary>
	public void brakeenter ()
	{
		Color color = BrakeBTn.color;
		color.r = 0.3f;
		BrakeBTn.color = color;
		BTN.enabled = false;
		breakon = 1;
		imt2.breakon = 1;
		SliderObj.enabled = true;
		if (imt2.keyswnum == 1) {
			// Cars with a cached CarMaterial_ material get its brake texture. Cars 3, 10 and 11
			// switch light objects on instead, as Start caches no material for them.
			if (SaveData == 0) {
				CarMaterial_0.mainTexture = AccentbrakeLig;
			}
			if (SaveData != 0) {
				if (SaveData == 1) {
					CarMaterial_1.mainTexture = TruckbrakeLig;
				} else if (SaveData == 2) {
					CarMaterial_2.mainTexture = BusbrakeLig;
				} else if (SaveData == 3) {
					CarMaterial_11.SetActive (true);
					// At speed 60 or more with NitroChk at 1, car 3 also plays its spoiler-up
					// animation and sets SpoilerUp, which brakeexit checks before lowering it.
					if (NitroChk == 1 && currentSpeed >= 60) {
						SpoilerUp = 1;
						SpoilerAnim.Play ("Bugatti_spoiler_UpUp");
					}
				} else if (SaveData == 4) {
					CarMaterial_4.mainTexture = SparkbrakeLig;
				} else if (SaveData == 5) {
					CarMaterial_5.mainTexture = LamborbrakeLig;
				} else if (SaveData == 6) {
					CarMaterial_6.mainTexture = NewCar_1_brakeLig;
				} else if (SaveData == 7) {
					CarMaterial_7.mainTexture = NewCar_2_brakeLig;
				} else if (SaveData == 8) {
					CarMaterial_8.mainTexture = brakeLig;
				} else if (SaveData == 9) {
					CarMaterial_9.mainTexture = K9_brakeLig;
				} else if (SaveData == 10) {
					CarMaterial_10L.SetActive (true);
					CarMaterial_10R.SetActive (true);
				} else if (SaveData == 11) {
					CarMaterial_11L.SetActive (true);
					CarMaterial_11R.SetActive (true);
					CarMaterial_11C.SetActive (true);
				}
			}
			imt2.slider.enabled = true;
			imt2.GearMessage.SetActive (false);
		}
	}
	/// <summary>
	/// Undoes brakeenter, then sets the tail lights from the slider value read after
	/// imt2.updategear has run. The lights therefore follow the gear as updated at release, not the
	/// gear held while braking.
	/// </summary>
	public void brakeexit ()
	{
		// Lowers car 3's spoiler only if brakeenter raised it, and clears SpoilerUp so a second
		// release does not replay the animation.
		if (SaveData == 3 && NitroChk == 1 && SpoilerUp == 1) {
			SpoilerAnim.Play ("Bugatti_spoiler_DownDown");
			SpoilerUp = 0;
		}
		Color color = BrakeBTn.color;
		color.r = 1f;
		BrakeBTn.color = color;
		breakon = 0;
		imt2.breakon = 0;
		BTN.enabled = true;
		imt2.updategear ();
		// Slider at 3: the slider is unlocked, the gear message is hidden and the idle light
		// textures are set.
		if (imt2.slider.value == 3f) {
			imt2.slider.enabled = true;
			imt2.GearMessage.SetActive (false);
			if (SaveData == 0) {
				CarMaterial_0.mainTexture = AccentidleLig;
			}
			if (SaveData != 0) {
				if (SaveData == 1) {
					CarMaterial_1.mainTexture = TruckidleLig;
				} else if (SaveData == 2) {
					CarMaterial_2.mainTexture = BusidleLig;
				} else if (SaveData == 3) {
					CarMaterial_11.SetActive (false);
				} else if (SaveData == 4) {
					CarMaterial_4.mainTexture = SparkidleLig;
				} else if (SaveData == 5) {
					CarMaterial_5.mainTexture = LamboridleLig;
				} else if (SaveData == 6) {
					CarMaterial_6.mainTexture = NewCar_1_idleLig;
				} else if (SaveData == 7) {
					CarMaterial_7.mainTexture = NewCar_2_idleLig;
				} else if (SaveData == 8) {
					CarMaterial_8.mainTexture = idleLig;
				} else if (SaveData == 9) {
					CarMaterial_9.mainTexture = K9_idleLig;
				} else if (SaveData == 10) {
					CarMaterial_10L.SetActive (false);
					CarMaterial_10R.SetActive (false);
				} else if (SaveData == 11) {
					CarMaterial_11L.SetActive (false);
					CarMaterial_11R.SetActive (false);
					CarMaterial_11C.SetActive (false);
				}
			}
		}
		// Slider at 1: reverse light textures, or the light objects switched on for cars 3, 10 and
		// 11.
		if (imt2.slider.value == 1f) {
			if (SaveData == 0) {
				CarMaterial_0.mainTexture = AccentreverseLig;
			}
			if (SaveData != 0) {
				if (SaveData == 1) {
					CarMaterial_1.mainTexture = TruckreverseLig;
				} else if (SaveData == 2) {
					CarMaterial_2.mainTexture = BusreverseLig;
				} else if (SaveData == 3) {
					CarMaterial_11.SetActive (true);
				} else if (SaveData == 4) {
					CarMaterial_4.mainTexture = SparkreverseLig;
				} else if (SaveData == 5) {
					CarMaterial_5.mainTexture = LamborreverseLig;
				} else if (SaveData == 6) {
					CarMaterial_6.mainTexture = NewCar_1_reverseLig;
				} else if (SaveData == 7) {
					CarMaterial_7.mainTexture = NewCar_2_reverseLig;
				} else if (SaveData == 8) {
					CarMaterial_8.mainTexture = reverseLig;
				} else if (SaveData == 9) {
					CarMaterial_9.mainTexture = K9_reverseLig;
				} else if (SaveData == 10) {
					CarMaterial_10L.SetActive (true);
					CarMaterial_10R.SetActive (true);
				} else if (SaveData == 11) {
					CarMaterial_11L.SetActive (true);
					CarMaterial_11R.SetActive (true);
					CarMaterial_11C.SetActive (true);
				}
			}
		}
		// Slider at 2: MotorInputTouch is also cleared, so releasing the brake there leaves no
		// drive input, and the lights return to idle.
		if (imt2.slider.value == 2f) {
			MotorInputTouch = 0f;
			imt2.slider.enabled = true;
			imt2.GearMessage.SetActive (false);
			if (SaveData == 0) {
				CarMaterial_0.mainTexture = AccentidleLig;
			}
			if (SaveData != 0) {
				if (SaveData == 1) {
					CarMaterial_1.mainTexture = TruckidleLig;
				} else if (SaveData == 2) {
					CarMaterial_2.mainTexture = BusidleLig;
				} else if (SaveData == 3) {
					CarMaterial_11.SetActive (false);
				} else if (SaveData == 4) {
					CarMaterial_4.mainTexture = SparkidleLig;
				} else if (SaveData == 5) {
					CarMaterial_5.mainTexture = LamboridleLig;
				} else if (SaveData == 6) {
					CarMaterial_6.mainTexture = NewCar_1_idleLig;
				} else if (SaveData == 7) {
					CarMaterial_7.mainTexture = NewCar_2_idleLig;
				} else if (SaveData == 8) {
					CarMaterial_8.mainTexture = idleLig;
				} else if (SaveData == 9) {
					CarMaterial_9.mainTexture = K9_idleLig;
				} else if (SaveData == 10) {
					CarMaterial_10L.SetActive (false);
					CarMaterial_10R.SetActive (false);
				} else if (SaveData == 11) {
					CarMaterial_11L.SetActive (false);
					CarMaterial_11R.SetActive (false);
					CarMaterial_11C.SetActive (false);
				}
			}
		}
		// Slider at 0 or 1 locks the slider and shows GearMessage. For 1 this runs after the
		// reverse lights above, so both take effect.
		if (imt2.slider.value == 0f || imt2.slider.value == 1f) {
			imt2.slider.enabled = false;
			imt2.GearMessage.SetActive (true);
		}
		// Slider at 0 gets idle lights. The early returns only skip the remaining car checks,
		// since nothing follows them in the method.
		if (imt2.slider.value == 0f) {
			if (SaveData == 0) {
				CarMaterial_0.mainTexture = AccentidleLig;
			}
			if (SaveData != 0) {
				if (SaveData == 1) {
					CarMaterial_1.mainTexture = TruckidleLig;
					return;
				}
				if (SaveData == 2) {
					CarMaterial_2.mainTexture = BusidleLig;
					return;
				}
				if (SaveData == 3) {
					CarMaterial_11.SetActive (false);
					return;
				}
				if (SaveData == 4) {
					CarMaterial_4.mainTexture = SparkidleLig;
					return;
				}
				if (SaveData == 5) {
					CarMaterial_5.mainTexture = LamboridleLig;
					return;
				}
				if (SaveData == 6) {
					CarMaterial_6.mainTexture = NewCar_1_idleLig;
					return;
				}
				if (SaveData == 7) {
					CarMaterial_7.mainTexture = NewCar_2_idleLig;
					return;
				}
				if (SaveData == 8) {
					CarMaterial_8.mainTexture = idleLig;
					return;
				}
				if (SaveData == 9) {
					CarMaterial_9.mainTexture = K9_idleLig;
					return;
				}
				if (SaveData == 10) {
					CarMaterial_10L.SetActive (false);
					CarMaterial_10R.SetActive (false);
					return;
				}
				if (SaveData == 11) {
					CarMaterial_11L.SetActive (false);
					CarMaterial_11R.SetActive (false);
					CarMaterial_11C.SetActive (false);
				}
			}
		}
	}
	/// <summary>
	/// Runs on the physics step. Sensors runs only when TagVar is 1, which Start sets for the
	/// MainCar tag.
	/// </summary>
	public void FixedUpdate ()
	{
		WheelPosition ();
		if (TagVar == 1) {
			Sensors ();
		}
	}
	/// <summary>
	/// The arrow keys call the same handlers as the on-screen pedals, so keyboard and touch share
	/// one state. The rest runs in a fixed order each frame: minimap, brake torque, MotorCo ramp,
	/// audio mute, wheel visuals, speed, steering, and last the motor torque. That torque uses the
	/// speed and MotorCo computed earlier in the same frame.
	/// </summary>
	public void Update ()
	{
		if (Input.GetKeyDown (KeyCode.UpArrow)) {
			accelenter ();
		}
		if (Input.GetKeyUp (KeyCode.UpArrow)) {
			accelexit ();
		}
		if (Input.GetKeyDown (KeyCode.DownArrow)) {
			brakeenter ();
		}
		if (Input.GetKeyUp (KeyCode.DownArrow)) {
			brakeexit ();
		}
		// With imt2.checkScene at 1, the minimap marker follows the car. Its local x is world z ×
		// 5.4 - 1494 and its local y is world x × -5 + 546, so world (100, _, 300) maps to (126,
		// 46). Its Z rotation is the negative of the car's yaw.
		if (imt2.checkScene == 1) {
			Vector3 localPosition = MiniMapPoint.transform.localPosition;
			localPosition.x = base.transform.position.z * 5.4f - 1494f;
			MiniMapPoint.transform.localPosition = localPosition;
			Vector3 localPosition2 = MiniMapPoint.transform.localPosition;
			localPosition2.y = base.transform.position.x * -5f + 546f;
			MiniMapPoint.transform.localPosition = localPosition2;
			MiniMapPoint.transform.localRotation = Quaternion.Euler (0f, 0f, -base.transform.localEulerAngles.y);
			// The marker's green channel pulses between 0.5 and 1 at 0.5 per second, so each
			// half-cycle takes about one second. mytimerAni carries the direction from frame to
			// frame.
			if (MiniMapPointImg.color.g >= 1f) {
				mytimerAni = 1;
			} else if (MiniMapPointImg.color.g <= 0.5f) {
				mytimerAni = 0;
			}
			if (mytimerAni == 1) {
				Color color = MiniMapPointImg.color;
				color.g = MiniMapPointImg.color.g - Time.deltaTime * 0.5f;
				MiniMapPointImg.color = color;
			} else if (mytimerAni == 0) {
				Color color2 = MiniMapPointImg.color;
				color2.g = MiniMapPointImg.color.g + Time.deltaTime * 0.5f;
				MiniMapPointImg.color = color2;
			}
		}
		// While the brake is held, each wheel's brake torque grows by 40 per frame with no cap, so
		// ten frames on top of brakePower 300 reach 700. On release it snaps back to brakePower,
		// which is 0 for cars 1 and 2.
		if (breakon == 1) {
			wheelRL.brakeTorque += 40f;
			wheelRR.brakeTorque += 40f;
			wheelFL.brakeTorque += 40f;
			wheelFR.brakeTorque += 40f;
		} else {
			wheelRL.brakeTorque = brakePower;
			wheelRR.brakeTorque = brakePower;
			wheelFL.brakeTorque = brakePower;
			wheelFR.brakeTorque = brakePower;
		}
		// Full forward or reverse raises MotorCo by 0.08 per frame. The check comes before the
		// add, so from 0 it takes about ten frames and can end just above 0.8.
		if (MotorInputTouch == 1f || MotorInputTouch == -1f) {
			if (MotorCo < 0.8f) {
				MotorCo += 0.08f;
			}
		}
		// The coasting values from accelexit pin MotorCo at 0.8 while the slider is at 3 or 1,
		// replacing the 0 that accelexit wrote.
		if (MotorInputTouch == 0.1f || MotorInputTouch == -0.07f) {
			if (imt2.slider.value == 3f || imt2.slider.value == 1f) {
				MotorCo = 0.8f;
			}
		}
		// The engine sound unmutes when the key is on and carenginAudio is silent, and mutes when
		// the key is off. With the key on and carenginAudio playing, the mute state is left as it
		// was.
		if (imt2.keyswnum == 1 && !imt2.carenginAudio.isPlaying) {
			EngAudioAcces.mute = false;
		}
		if (imt2.keyswnum == 0) {
			EngAudioAcces.mute = true;
		}
		// rpm × 6 is degrees per second (360 / 60), so 100 rpm turns the visible wheel 600 degrees
		// a second, or 10 degrees in a 60 fps frame. Rear wheels get only this spin; front wheels
		// are first turned by their collider's steer angle.
		spinAngle += wheelRL.rpm * 6f * Time.deltaTime;
		if (SaveData == 2) {
			wheelRLTrans_Bus.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			wheelRRTrans_Bus.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			wheelFLTrans_Bus.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			wheelFRTrans_Bus.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		}
		// Car 2 has its own if above, so this chain also runs for it. With no case for 2, or for
		// 1, 5 and 8, those cars fall to the default wheel*Trans set in the final else.
		if (SaveData == 3) {
			BugattiwheelRLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			BugattiwheelRRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			BugattiwheelFLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			BugattiwheelFRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else if (SaveData == 4) {
			SmwheelRLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			SmwheelRRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			SmwheelFLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			SmwheelFRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else if (SaveData == 6) {
			New1wheelFLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			New1wheelFRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			New1wheelRLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			New1wheelRRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else if (SaveData == 7) {
			New2wheelFLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			New2wheelFRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			New2wheelRLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			New2wheelRRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else if (SaveData == 9) {
			K9wheelFLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			K9wheelFRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			K9wheelRLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			K9wheelRRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else if (SaveData == 10) {
			FerrariwheelFLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			FerrariwheelFRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			FerrariwheelRLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			FerrariwheelRRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else if (SaveData == 11) {
			LaFerrariwheelFLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			LaFerrariwheelFRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			LaFerrariwheelRLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			LaFerrariwheelRRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else if (SaveData == 0) {
			AccentwheelRLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			AccentwheelRRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			AccentwheelFLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			AccentwheelFRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		} else {
			wheelRLTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			wheelRRTrans.localRotation = Quaternion.Euler (spinAngle, 0f, 0f);
			wheelFLTrans.localRotation = Quaternion.AngleAxis (wheelFL.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
			wheelFRTrans.localRotation = Quaternion.AngleAxis (wheelFR.steerAngle, Vector3.up) * Quaternion.Euler (spinAngle, 0f, 0f);
		}
		EngineSound ();
		if (SaveData == 4) {
			currentSpeedB = Mathf.Abs (3.2171617f * wheelRL.rpm / 60f * 2.2f * 0.7f);
			currentSpeed = (int)Mathf.Round (3.2171617f * wheelRL.rpm / 60f * 2.2f * 0.7f);
			currentSpeed = Mathf.Abs (currentSpeed);
		} else {
			currentSpeedB = Mathf.Abs (3.2171617f * wheelRL.rpm / 60f * 2.2f);
			currentSpeed = (int)Mathf.Round (3.2171617f * wheelRL.rpm / 60f * 2.2f);
			currentSpeed = Mathf.Abs (currentSpeed);
		}
		// The currentSpeed and currentSpeedB read by the rest of Update come from the rigidbody's
		// speed × 3, so 10 m/s gives 30.
		this.currentSpeedB = Mathf.Abs (rb.velocity.magnitude * 3f);
		this.currentSpeed = (int)Mathf.Round (rb.velocity.magnitude * 3f);
		currentSpeed = Mathf.Abs (currentSpeed);
		// At speed 5 or less, imt3.wheelReleasedSpeed scales with speed (4 gives 200), or is 0
		// while braking. Above 5 it is a flat 350.
		if (currentSpeedB <= 5f) {
			if (breakon == 0) {
				imt3.wheelReleasedSpeed = currentSpeedB * 50f;
			} else if (breakon == 1) {
				imt3.wheelReleasedSpeed = 0f;
			}
		} else {
			imt3.wheelReleasedSpeed = 350f;
		}
		// imt3.wheelAngle is scaled by 6/110, so 110 gives 6 degrees of steer. wheelAngleChk
		// latches once the angle passes 4.7 (wheelAngle about 86). When the angle falls under 1 it
		// clears and schedules WayLightChk2 for 0.3 s later, so each turn and return schedules one
		// call.
		wheelFL.steerAngle = imt3.wheelAngle * 6f / 110f;
		wheelFR.steerAngle = imt3.wheelAngle * 6f / 110f;
		if (Mathf.Abs (wheelFL.steerAngle) > 4.7f && wheelAngleChk == 0) {
			wheelAngleChk = 1;
		}
		if (Mathf.Abs (wheelFL.steerAngle) < 1f && wheelAngleChk == 1) {
			wheelAngleChk = 0;
			Invoke ("WayLightChk2", 0.3f);
		}
		// Cars 1 and 2 get torque only inside each gear's speed band, and zero above it; gear 6
		// always drives and gear 0 never does. In gears 3, 4 and 5, below the band's floor (20,
		// 30, 50), no branch writes, so the wheels keep the torque from the previous frame.
		if (SaveData == 1 || SaveData == 2) {
			if (currentSpeed <= 20 && imt6.GearNum == 1) {
				wheelRR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelRL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			} else if (currentSpeed > 20 && imt6.GearNum == 1) {
				wheelRR.motorTorque = 0f;
				wheelRL.motorTorque = 0f;
				wheelFR.motorTorque = 0f;
				wheelFL.motorTorque = 0f;
			}
			if (currentSpeed <= 30 && imt6.GearNum == 2) {
				wheelRR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelRL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			} else if (currentSpeed > 30 && imt6.GearNum == 2) {
				wheelRR.motorTorque = 0f;
				wheelRL.motorTorque = 0f;
				wheelFR.motorTorque = 0f;
				wheelFL.motorTorque = 0f;
			}
			if (currentSpeed >= 20 && currentSpeed <= 40 && imt6.GearNum == 3) {
				wheelRR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelRL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			} else if (currentSpeed > 40 && imt6.GearNum == 3) {
				wheelRR.motorTorque = 0f;
				wheelRL.motorTorque = 0f;
				wheelFR.motorTorque = 0f;
				wheelFL.motorTorque = 0f;
			}
			if (currentSpeed >= 30 && currentSpeed <= 60 && imt6.GearNum == 4) {
				wheelRR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelRL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			} else if (currentSpeed > 60 && imt6.GearNum == 4) {
				wheelRR.motorTorque = 0f;
				wheelRL.motorTorque = 0f;
				wheelFR.motorTorque = 0f;
				wheelFL.motorTorque = 0f;
			}
			if (currentSpeed >= 50 && currentSpeed <= 120 && imt6.GearNum == 5) {
				wheelRR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelRL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			} else if (currentSpeed > 120 && imt6.GearNum == 5) {
				wheelRR.motorTorque = 0f;
				wheelRL.motorTorque = 0f;
				wheelFR.motorTorque = 0f;
				wheelFL.motorTorque = 0f;
			}
			if (imt6.GearNum == 6) {
				wheelRR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelRL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
				wheelFL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			}
			if (imt6.GearNum == 0) {
				wheelRR.motorTorque = 0f;
				wheelRL.motorTorque = 0f;
				wheelFR.motorTorque = 0f;
				wheelFL.motorTorque = 0f;
			}
		} else {
			// Every other car drives at any speed: maxTorque × MotorInputTouch × MotorCo, for
			// example 150 × 1 × 0.8 = 120 per wheel.
			wheelRR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			wheelRL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			wheelFR.motorTorque = maxTorque * MotorInputTouch * MotorCo;
			wheelFL.motorTorque = maxTorque * MotorInputTouch * MotorCo;
		}
	}
}

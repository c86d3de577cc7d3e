/*
 * Configures the driven vehicle once, from three PlayerPrefs values. SceneCheck picks the object's
 * tag, placement and TagVar. carnum (SaveData) picks the model, wheel colliders, wheel visuals,
 * handle sprite, engine clip, torque, brake power, and the positions of mirrors, camera, flares
 * and body box. carcolnum (SaveData2) picks the paint from colorButtons. The order is: tag and
 * placement, buttons and paint, brake power and centre of mass, SetValues, wheel set, per-car
 * numbers, then the tail-light material cache that the pedal handlers write into.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public partial class CarControleScriptAndroid : MonoBehaviour {
    public void Start()
 {
  // Caches the Slider on SliderT; brakeenter enables it through SliderObj.
  SliderObj = (Slider)SliderT.GetComponent(typeof(Slider));
  // PlayerPrefs.GetInt returns 0 for a missing key, so with no saved values this reads SceneCheck
  // 0, car 0 and colour 0.
  SceneCheckv = PlayerPrefs.GetInt("SceneCheck");
  SaveData = PlayerPrefs.GetInt("carnum");
  SaveData2 = PlayerPrefs.GetInt("carcolnum");
  // Value 12 activates no entry in carnum. The paint branches below also skip 12, so no model is
  // switched on or tinted for it here.
  if (SaveData != 12)
   carnum[SaveData].SetActive(true);
  // SceneCheck 4 and 7 make the object FreeJuhang with TagVar 0, so FixedUpdate skips Sensors; 2
  // makes it MainCar with TagVar 1. Any other value keeps the tag the object already had, and
  // whatever TagVar held before Start.
  if (SceneCheckv == 4)
  {
   gameObject.tag = "FreeJuhang";
   TagVar = 0;
  }
  else if (SceneCheckv == 2)
  {
   gameObject.tag = "MainCar";
   TagVar = 1;
  }
  else if (SceneCheckv == 7)
  {
   gameObject.tag = "FreeJuhang";
   TagVar = 0;
  }

  // This branches on the tag, not on SceneCheckv, so an object already tagged in the scene still
  // takes one of these paths.
  if (gameObject.tag == "FreeJuhang")
  {
   Navi2.SetActive(false);
   // Entering with 7 moves the car to PositionPark and stores SceneCheck 4. The next Start then
   // reads 4 and does not move it to PositionPark again, and SceneCheckv holds 4 for the rest of
   // this call.
   if (SceneCheckv == 7)
   {
    transform.position = PositionPark.transform.position;
    transform.rotation = PositionPark.transform.rotation;
    PlayerPrefs.SetInt("SceneCheck", 4);
    SceneCheckv = PlayerPrefs.GetInt("SceneCheck");
   }
  }
  else if (gameObject.tag == "MainCar")
  {
   Navi2.SetActive(true);
   // Navi2 is hidden again only for SceneCheckv 1, which can only reach this point when the object
   // was already tagged MainCar.
   if (SceneCheckv == 1)
   {
    Navi2.SetActive(false);
   }
   // In this mode car 2 is moved to Position_Bus's position and rotation instead of staying where
   // the scene put it.
   if (SaveData == 2)
   {
    transform.position = Position_Bus.transform.position;
    transform.rotation = Position_Bus.transform.rotation;
   }
  }
  // Cars 1, 2, 3, 6, 7 and 9 hide all four door and spoiler buttons, then car 3 shows its spoiler
  // button again. This branch paints none of these cars.
  if (SaveData == 1 || SaveData == 2 || SaveData == 3 || SaveData == 6 ||
    SaveData == 7 || SaveData == 9)
  {
   FerrariDoorBtn.SetActive(false);
   LaFerrariDoorBtn.SetActive(false);
   BugattiSpoilerBtn.SetActive(false);
   LaFerrariSpoilerBtn.SetActive(false);
   if (SaveData == 3)
    BugattiSpoilerBtn.SetActive(true);
  }
  else if (SaveData == 10)
  {
   // Car 10 reads one more PlayerPrefs flag. Colour 9 with that flag at 1 puts FerrariMat,
   // FerrariMat1 and FerrariMat2 on FerrariRed; any other pair puts them on FerrariWhite. Since
   // the first case needs SaveData2 at 9, both cases tint the body and both doors with
   // colorButtons[SaveData2]; only the material differs. Door_L and Door_R must exist under the
   // model, as Transform.Find returns null for a missing child and the chained GetComponent would
   // then fail.
   FerrariDoorBtn.SetActive(true);

   FerrariCol = PlayerPrefs.GetInt("FerrariCol");

   if (SaveData2 == 9 && FerrariCol == 1)
   {
    FerrariMat.material = FerrariRed;
    FerrariMat1.material = FerrariRed;
    FerrariMat2.material = FerrariRed;
    ((MeshRenderer)carnum[SaveData].GetComponent(typeof(MeshRenderer)))
     .materials[0]
     .color = colorButtons[9].color;
    ((MeshRenderer)
     carnum[SaveData].transform.Find("Door_L").GetComponent(
      typeof(MeshRenderer)))
     .materials[0]
     .color = colorButtons[9].color;
    ((MeshRenderer)
     carnum[SaveData].transform.Find("Door_R").GetComponent(
      typeof(MeshRenderer)))
     .materials[0]
     .color = colorButtons[9].color;
   }
   else
   {
    FerrariMat.material = FerrariWhite;
    FerrariMat1.material = FerrariWhite;
    FerrariMat2.material = FerrariWhite;
    ((MeshRenderer)carnum[SaveData].GetComponent(typeof(MeshRenderer)))
     .materials[0]
     .color = colorButtons[SaveData2].color;
    ((MeshRenderer)
     carnum[SaveData].transform.Find("Door_L").GetComponent(
      typeof(MeshRenderer)))
     .materials[0]
     .color = colorButtons[SaveData2].color;
    ((MeshRenderer)
     carnum[SaveData].transform.Find("Door_R").GetComponent(
      typeof(MeshRenderer)))
     .materials[0]
     .color = colorButtons[SaveData2].color;
   }
  }
  else if (SaveData == 11)
  {
   ((MeshRenderer)
    carnum[SaveData].transform.Find("body").GetComponent(typeof(MeshRenderer)))
    .materials[0]
    .color = colorButtons[SaveData2].color;
   ((MeshRenderer)
    carnum[SaveData]
    .transform.Find("LaFeDoorL/Door_L")
    .GetComponent(typeof(MeshRenderer)))
    .materials[1]
    .color = colorButtons[SaveData2].color;
   ((MeshRenderer)
    carnum[SaveData]
    .transform.Find("LaFeDoorR/Door_R")
    .GetComponent(typeof(MeshRenderer)))
    .materials[1]
    .color = colorButtons[SaveData2].color;
   ((MeshRenderer)
    carnum[SaveData].transform.Find("Laferrari_Spoiler").GetComponent(
     typeof(MeshRenderer)))
    .materials[0]
    .color = colorButtons[SaveData2].color;

   // Car 11 has just had its body, its doors (material slot 1, not 0) and its spoiler tinted with
   // the chosen colour, through child paths that must exist under its model. Its door and spoiler
   // buttons are then shown.
   LaFerrariDoorBtn.SetActive(true);
   LaFerrariSpoilerBtn.SetActive(true);
  }
  else if (SaveData != 12)
  {
   // Cars 0, 4, 5, 8 and any value above 12 hide all four buttons and tint material slot 0 of the
   // model root. Renderer.materials gives this renderer its own material instances, so the tint
   // does not reach other objects that share the material.
   LaFerrariDoorBtn.SetActive(false);
   LaFerrariSpoilerBtn.SetActive(false);
   FerrariDoorBtn.SetActive(false);
   BugattiSpoilerBtn.SetActive(false);
   ((MeshRenderer)carnum[SaveData].GetComponent(typeof(MeshRenderer)))
    .materials[0]
    .color = colorButtons[SaveData2].color;
   Vector3 pos = Lens_flare_RR.transform.localPosition;
   pos.z = -1.83f;
   Lens_flare_RR.transform.localPosition = pos;
   Vector3 pos1 = Lens_flare_RL.transform.localPosition;
   pos1.z = -1.83f;
   Lens_flare_RL.transform.localPosition = pos1;
  }

  // brakePower is the brake torque Update applies while the brake is released: 0 for cars 1 and 2,
  // 300 for every other value.
  if (SaveData == 1 || SaveData == 2)
  {
   brakePower = 0;
  }
  else
  {
   brakePower = 300;
  }

  // The centre of mass moves 0.5 down and 0.1 along local z from where it was. Because this adds
  // to the current value, a second call would shift it again.
  rb = GetComponent<Rigidbody>();
  rb.centerOfMass += new Vector3(0, -.5f, 0.1f);

  // SetValues reads wheelRR here, before the wheel-set branches below point it at the chosen car's
  // collider.
  SetValues();
  // Cars 1 and 2 start with SliderTBack2 shown; after that, cluchienter hides it and cluchiexit
  // shows it again.
  if (SaveData == 1)
  {
   SliderTBack2.SetActive(true);
  }
  // This pass picks the wheel set. Each branch switches its own four *WheelsColl_ objects on and
  // the other sets it lists off, enables its own four WheelColliders and disables the rest,
  // aliases them as wheelFL, wheelFR, wheelRL and wheelRR, and shows its own wheel model root.
  if (SaveData == 2)
  {
   SliderTBack2.SetActive(true);

   // Car 2 turns BusWheelsColl_1 to 4 on and the eight other collider sets it lists off. The
   // New2CarWheelsColl objects are not touched in this branch.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(true);
   BusWheelsColl_2.SetActive(true);
   BusWheelsColl_3.SetActive(true);
   BusWheelsColl_4.SetActive(true);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   // Of the ten WheelCollider sets listed, only the _Bus set stays enabled, so one set of four is
   // simulated under the body.
   wheelFL_Bus.enabled = true;
   wheelFR_Bus.enabled = true;
   wheelRL_Bus.enabled = true;
   wheelRR_Bus.enabled = true;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // Update reads rpm and steer angle through these aliases and writes brake and motor torque to
   // them, so after this line the bus colliders carry all driving.
   wheelFL = wheelFL_Bus;
   wheelFR = wheelFR_Bus;
   wheelRL = wheelRL_Bus;
   wheelRR = wheelRR_Bus;

   // Only BusWheels is shown among the roots listed; Update turns car 2's visible wheels through
   // the wheel*Trans_Bus transforms.
   BusWheels.SetActive(true);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }
  else if (SaveData == 3)
  {
   // Car 3 follows the same pattern, with the collider objects listed in a different order; its
   // own four collider objects are the only set switched on.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);

   BugattiCarWheelsColl_1.SetActive(true);
   BugattiCarWheelsColl_2.SetActive(true);
   BugattiCarWheelsColl_3.SetActive(true);
   BugattiCarWheelsColl_4.SetActive(true);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);
   // Of the ten WheelCollider sets, only car 3's is enabled. Its four then become wheelFL to
   // wheelRR, so the brake, steering and motor writes in Update reach them.
   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_BugattiCar.enabled = true;
   wheelFR_BugattiCar.enabled = true;
   wheelRL_BugattiCar.enabled = true;
   wheelRR_BugattiCar.enabled = true;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // From here, wheelRL.rpm in Update, which drives the visual spin, is read from car 3's
   // rear-left collider.
   wheelFL = wheelFL_BugattiCar;
   wheelFR = wheelFR_BugattiCar;
   wheelRL = wheelRL_BugattiCar;
   wheelRR = wheelRR_BugattiCar;

   // Only car 3's wheel root is shown; Update turns its four wheel transforms for SaveData 3.
   BusWheels.SetActive(false);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(true);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }
  else if (SaveData == 4)
  {
   // Car 4 switches on only the SmCarWheelsColl set and switches off the eight other collider sets
   // it lists.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(true);
   SmCarWheelsColl_2.SetActive(true);
   SmCarWheelsColl_3.SetActive(true);
   SmCarWheelsColl_4.SetActive(true);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   // Only the _SmCars WheelColliders are enabled among the ten sets listed.
   wheelFL_SmCars.enabled = true;
   wheelFR_SmCars.enabled = true;
   wheelRL_SmCars.enabled = true;
   wheelRR_SmCars.enabled = true;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // The _SmCars colliders become the aliases; Update spins car 4's visible wheels through the
   // Smwheel*Trans transforms.
   wheelFL = wheelFL_SmCars;
   wheelFR = wheelFR_SmCars;
   wheelRL = wheelRL_SmCars;
   wheelRR = wheelRR_SmCars;

   // SmCarWheels is the only wheel root shown for car 4; New2Wheels is not listed in this branch.
   BusWheels.SetActive(false);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(true);
   New1Wheels.SetActive(false);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }
  else if (SaveData == 6)
  {
   // Car 6 switches on its New1CarWheelsColl set and switches off the eight other collider sets
   // listed.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(true);
   New1CarWheelsColl_2.SetActive(true);
   New1CarWheelsColl_3.SetActive(true);
   New1CarWheelsColl_4.SetActive(true);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);

   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   // Only the _New1Car WheelColliders stay enabled, so torque and braking act on those four alone.
   wheelFL_New1Car.enabled = true;
   wheelFR_New1Car.enabled = true;
   wheelRL_New1Car.enabled = true;
   wheelRR_New1Car.enabled = true;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // The _New1Car colliders become the aliases that Update steers and drives.
   wheelFL = wheelFL_New1Car;
   wheelFR = wheelFR_New1Car;
   wheelRL = wheelRL_New1Car;
   wheelRR = wheelRR_New1Car;
   // New1Wheels is the only wheel root shown for car 6.
   BusWheels.SetActive(false);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(true);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }
  else if (SaveData == 7)
  {
   // Car 7 switches on its New2CarWheelsColl set. New2CarWheelsColl and New2Wheels are set only in
   // the branches for cars 7, 9, 10 and 11.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   New2CarWheelsColl_1.SetActive(true);
   New2CarWheelsColl_2.SetActive(true);
   New2CarWheelsColl_3.SetActive(true);
   New2CarWheelsColl_4.SetActive(true);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);

   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   // Only the _New2Car WheelColliders stay enabled among the ten sets listed.
   wheelFL_New2Car.enabled = true;
   wheelFR_New2Car.enabled = true;
   wheelRL_New2Car.enabled = true;
   wheelRR_New2Car.enabled = true;
   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // The _New2Car colliders become the aliases that Update reads and writes.
   wheelFL = wheelFL_New2Car;
   wheelFR = wheelFR_New2Car;
   wheelRL = wheelRL_New2Car;
   wheelRR = wheelRR_New2Car;

   // New2Wheels is shown and the other nine roots listed are hidden.
   BusWheels.SetActive(false);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   New2Wheels.SetActive(true);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }
  else if (SaveData == 9)
  {
   // Car 9 switches on its K9CarWheelsColl set and switches off the nine other collider sets
   // listed.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(true);
   K9CarWheelsColl_2.SetActive(true);
   K9CarWheelsColl_3.SetActive(true);
   K9CarWheelsColl_4.SetActive(true);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   New2CarWheelsColl_1.SetActive(false);
   New2CarWheelsColl_2.SetActive(false);
   New2CarWheelsColl_3.SetActive(false);
   New2CarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);
   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   // Only the _K9Car WheelColliders stay enabled.
   wheelFL_K9Car.enabled = true;
   wheelFR_K9Car.enabled = true;
   wheelRL_K9Car.enabled = true;
   wheelRR_K9Car.enabled = true;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // The _K9Car colliders become the aliases; Update turns the K9wheel*Trans transforms for
   // SaveData 9.
   wheelFL = wheelFL_K9Car;
   wheelFR = wheelFR_K9Car;
   wheelRL = wheelRL_K9Car;
   wheelRR = wheelRR_K9Car;

   // K9Wheels is the only wheel root shown for car 9.
   BusWheels.SetActive(false);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   New2Wheels.SetActive(false);
   K9Wheels.SetActive(true);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }
  else if (SaveData == 10)
  {
   // Car 10 switches on its own collider set and switches off the nine others listed.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   FerrariCarWheelsColl_1.SetActive(true);
   FerrariCarWheelsColl_2.SetActive(true);
   FerrariCarWheelsColl_3.SetActive(true);
   FerrariCarWheelsColl_4.SetActive(true);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   New2CarWheelsColl_1.SetActive(false);
   New2CarWheelsColl_2.SetActive(false);
   New2CarWheelsColl_3.SetActive(false);
   New2CarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);
   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   // Only car 10's four WheelColliders stay enabled.
   wheelFL_FerrariCar.enabled = true;
   wheelFR_FerrariCar.enabled = true;
   wheelRL_FerrariCar.enabled = true;
   wheelRR_FerrariCar.enabled = true;
   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // Car 10's colliders become the aliases used by Update for steering, braking and motor torque.
   wheelFL = wheelFL_FerrariCar;
   wheelFR = wheelFR_FerrariCar;
   wheelRL = wheelRL_FerrariCar;
   wheelRR = wheelRR_FerrariCar;

   // Only car 10's wheel root is shown.
   BusWheels.SetActive(false);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   New2Wheels.SetActive(false);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(true);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }
  else if (SaveData == 11)
  {
   // Car 11 switches on its own collider set and switches off the nine others listed.
   LaFerrariCarWheelsColl_1.SetActive(true);
   LaFerrariCarWheelsColl_2.SetActive(true);
   LaFerrariCarWheelsColl_3.SetActive(true);
   LaFerrariCarWheelsColl_4.SetActive(true);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   New2CarWheelsColl_1.SetActive(false);
   New2CarWheelsColl_2.SetActive(false);
   New2CarWheelsColl_3.SetActive(false);
   New2CarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);
   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   // Only car 11's four WheelColliders stay enabled among the ten sets.
   wheelFL_LaFerrariCar.enabled = true;
   wheelFR_LaFerrariCar.enabled = true;
   wheelRL_LaFerrariCar.enabled = true;
   wheelRR_LaFerrariCar.enabled = true;
   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;

   // Car 11's colliders become the aliases read and written by Update.
   wheelFL = wheelFL_LaFerrariCar;
   wheelFR = wheelFR_LaFerrariCar;
   wheelRL = wheelRL_LaFerrariCar;
   wheelRR = wheelRR_LaFerrariCar;

   // Only car 11's wheel root is shown.
   BusWheels.SetActive(false);
   CarWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   New2Wheels.SetActive(false);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(true);
  }
  else if (SaveData == 0)
  {
   // Car 0 switches on its own collider set and switches off the eight others listed;
   // New2CarWheelsColl is not touched here.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(true);
   AccentCarWheelsColl_2.SetActive(true);
   AccentCarWheelsColl_3.SetActive(true);
   AccentCarWheelsColl_4.SetActive(true);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(false);
   CarWheelsColl_2.SetActive(false);
   CarWheelsColl_3.SetActive(false);
   CarWheelsColl_4.SetActive(false);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   wheelFL_Cars.enabled = false;
   wheelFR_Cars.enabled = false;
   wheelRL_Cars.enabled = false;
   wheelRR_Cars.enabled = false;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   // Only car 0's four WheelColliders stay enabled.
   wheelFL_AccentCar.enabled = true;
   wheelFR_AccentCar.enabled = true;
   wheelRL_AccentCar.enabled = true;
   wheelRR_AccentCar.enabled = true;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // Car 0's colliders become the aliases; Update turns car 0's own four wheel transforms when
   // SaveData is 0.
   wheelFL = wheelFL_AccentCar;
   wheelFR = wheelFR_AccentCar;
   wheelRL = wheelRL_AccentCar;
   wheelRR = wheelRR_AccentCar;

   // Only car 0's wheel root is shown among the nine listed; New2Wheels is not touched.
   CarWheels.SetActive(false);
   BusWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(true);
   LaFerrariWheels.SetActive(false);
  }
  else
  {
   // Every value without its own branch lands here: 1, 5, 8, 12 and any other. They all use the
   // CarWheelsColl objects, the _Cars colliders and the CarWheels root, and Update turns the
   // default wheel*Trans set for 1, 5 and 8.
   LaFerrariCarWheelsColl_1.SetActive(false);
   LaFerrariCarWheelsColl_2.SetActive(false);
   LaFerrariCarWheelsColl_3.SetActive(false);
   LaFerrariCarWheelsColl_4.SetActive(false);

   AccentCarWheelsColl_1.SetActive(false);
   AccentCarWheelsColl_2.SetActive(false);
   AccentCarWheelsColl_3.SetActive(false);
   AccentCarWheelsColl_4.SetActive(false);

   FerrariCarWheelsColl_1.SetActive(false);
   FerrariCarWheelsColl_2.SetActive(false);
   FerrariCarWheelsColl_3.SetActive(false);
   FerrariCarWheelsColl_4.SetActive(false);

   K9CarWheelsColl_1.SetActive(false);
   K9CarWheelsColl_2.SetActive(false);
   K9CarWheelsColl_3.SetActive(false);
   K9CarWheelsColl_4.SetActive(false);

   BusWheelsColl_1.SetActive(false);
   BusWheelsColl_2.SetActive(false);
   BusWheelsColl_3.SetActive(false);
   BusWheelsColl_4.SetActive(false);

   BugattiCarWheelsColl_1.SetActive(false);
   BugattiCarWheelsColl_2.SetActive(false);
   BugattiCarWheelsColl_3.SetActive(false);
   BugattiCarWheelsColl_4.SetActive(false);

   CarWheelsColl_1.SetActive(true);
   CarWheelsColl_2.SetActive(true);
   CarWheelsColl_3.SetActive(true);
   CarWheelsColl_4.SetActive(true);

   SmCarWheelsColl_1.SetActive(false);
   SmCarWheelsColl_2.SetActive(false);
   SmCarWheelsColl_3.SetActive(false);
   SmCarWheelsColl_4.SetActive(false);

   New1CarWheelsColl_1.SetActive(false);
   New1CarWheelsColl_2.SetActive(false);
   New1CarWheelsColl_3.SetActive(false);
   New1CarWheelsColl_4.SetActive(false);

   wheelFL_K9Car.enabled = false;
   wheelFR_K9Car.enabled = false;
   wheelRL_K9Car.enabled = false;
   wheelRR_K9Car.enabled = false;
   wheelFL_Bus.enabled = false;
   wheelFR_Bus.enabled = false;
   wheelRL_Bus.enabled = false;
   wheelRR_Bus.enabled = false;
   // Only the _Cars WheelColliders stay enabled among the ten sets.
   wheelFL_Cars.enabled = true;
   wheelFR_Cars.enabled = true;
   wheelRL_Cars.enabled = true;
   wheelRR_Cars.enabled = true;
   wheelFL_SmCars.enabled = false;
   wheelFR_SmCars.enabled = false;
   wheelRL_SmCars.enabled = false;
   wheelRR_SmCars.enabled = false;
   wheelFL_New1Car.enabled = false;
   wheelFR_New1Car.enabled = false;
   wheelRL_New1Car.enabled = false;
   wheelRR_New1Car.enabled = false;
   wheelFL_New2Car.enabled = false;
   wheelFR_New2Car.enabled = false;
   wheelRL_New2Car.enabled = false;
   wheelRR_New2Car.enabled = false;
   wheelFL_FerrariCar.enabled = false;
   wheelFR_FerrariCar.enabled = false;
   wheelRL_FerrariCar.enabled = false;
   wheelRR_FerrariCar.enabled = false;
   wheelFL_BugattiCar.enabled = false;
   wheelFR_BugattiCar.enabled = false;
   wheelRL_BugattiCar.enabled = false;
   wheelRR_BugattiCar.enabled = false;
   wheelFL_AccentCar.enabled = false;
   wheelFR_AccentCar.enabled = false;
   wheelRL_AccentCar.enabled = false;
   wheelRR_AccentCar.enabled = false;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   // The _Cars colliders become the aliases, so cars 1, 5 and 8 share one set of collider
   // settings.
   wheelFL = wheelFL_Cars;
   wheelFR = wheelFR_Cars;
   wheelRL = wheelRL_Cars;
   wheelRR = wheelRR_Cars;
   // CarWheels is the only wheel root shown on this path.
   CarWheels.SetActive(true);
   BusWheels.SetActive(false);
   SmCarWheels.SetActive(false);
   New1Wheels.SetActive(false);
   K9Wheels.SetActive(false);
   FerrariWheels.SetActive(false);
   BugattiWheels.SetActive(false);
   AccentWheels.SetActive(false);
   LaFerrariWheels.SetActive(false);
  }


  // This pass sets, per car, the handle sprite, engine clip, maxTorque, topSpeed and fixed local
  // positions for BackMirror, both side mirrors, DownCamera, the four lens flares and the body
  // BoxCollider.
  if (SaveData == 0)
  {
   // Car 0 uses Handle_1, which car 1 also uses, and the clip taken from EnginSound_1.
   HandleObj.sprite = Handle_1;
   EngAudioAcces.clip = EnginSound_1.clip;
   // maxTorque 150 gives 150 × 1 × 0.8 = 120 per wheel at full throttle in Update, and 150 × 0.1 ×
   // 0.8 = 12 while coasting.
   maxTorque = 150;
   topSpeed = 300;

   // Transform.localPosition returns a copy of the Vector3, so each axis is changed on a copy and
   // written back. Each step re-reads the position, so the result is the same as one write of (0,
   // 0.531, -1.445).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.531f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.445f;
   BackMirror.transform.localPosition = pos2;

   // The side mirrors sit at x -1 and +1, both at y 0.18 and z 0.37.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -1;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.18f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.37f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 1;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.18f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.37f;
   SideMirrorR.transform.localPosition = posR2;

   // DownCamera goes to (-0.26, 0.419, 0.848) in its parent's space.
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.26f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.419f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 0.848f;
   DownCamera.transform.localPosition = posD2;

   // Front flares at x 0.696 and -0.679, y 0.007, z 1.81. The same two x values recur for cars 1,
   // 4, 5 and 7.
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.696f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = 0.007f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 1.81f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.679f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = 0.007f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 1.81f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.501 and 0.517, y 0.101, z -2.04.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.501f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.101f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -2.04f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.517f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.101f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -2.04f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // BoxCollider.center is a struct property too, so the same copy-and-write pattern applies, with
   // GetComponent repeated on every read and write. The object must carry a BoxCollider, or the
   // first member access on the null result throws. Car 0 ends with centre (0, 0.18, -0.07).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.18f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = -0.07f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // The size ends at 1.6, 1 and 4 along local x, y and z.
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.6f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 1;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 1)
  {
   //car.
   maxTorque = 150;
   // Car 1 has the same torque of 150 as car 0, but Update limits its drive to each gear's speed
   // band, and its brakePower is 0.
   topSpeed = 300;
   HandleObj.sprite = Handle_1;
   EngAudioAcces.clip = EnginSound_1.clip;
   // Car 1's DownCamera sits higher and further forward than car 0's, at (-0.352, 0.77, 1.367).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.352f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.770f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 1.367f;
   DownCamera.transform.localPosition = posD2;

   // Back mirror at (0, 0.84, -1.38).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.840f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.38f;
   BackMirror.transform.localPosition = pos2;

   // Side mirrors at x -1.1 and 1.1, y 0.67, with the same z of 1.32 as car 2's.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -1.1f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.67f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 1.32f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 1.1f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.670f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 1.32f;
   SideMirrorR.transform.localPosition = posR2;

   // Both front flares at y 0.206 and z 1.964, with car 0's x values.
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.696f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = 0.206f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 1.964f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.679f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = 0.206f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 1.964f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // The rear flares are not symmetric: left at (-0.808, -0.143, -2.689), right at (0.77, -0.141,
   // -2.73).
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.808f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = -0.143f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -2.689f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.77f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = -0.141f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -2.73f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.16, -0.24).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.16f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = -0.24f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.6, 1, 4.75).
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.6f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 1;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4.75f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 2)
  {
   //bus
   HandleObj.sprite = Handle_3;
   // Car 2 uses Handle_3 and the shared clip from EnginSound_1.
   EngAudioAcces.clip = EnginSound_1.clip;
   // maxTorque 350 gives 350 × 0.8 = 280 per wheel at full throttle inside the gear bands, and 350
   // × 0.2 × 0.8 = 56 when creeping on the clutch.
   maxTorque = 350;
   topSpeed = 550;

   // DownCamera is written x, then z, then y. The order does not matter because each step re-reads
   // the position, giving (-0.4, 1.72, 1.16).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.4f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.z = 1.16f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.y = 1.72f;
   DownCamera.transform.localPosition = posD2;

   // The back mirror goes to (0, 1.36, -6.84), the furthest back of any car here.
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 1.36f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -6.840f;
   BackMirror.transform.localPosition = pos2;

   // Side mirrors at x -1.38 and 1.38, y 1, z 1.32.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -1.380f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 1;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 1.32f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 1.380f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 1;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 1.32f;
   SideMirrorR.transform.localPosition = posR2;

   // Front flares at (1.144, 0.135, 2.356) and (-1.123, 0.14, 2.389).
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 1.144f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = 0.135f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 2.356f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -1.123f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = 0.14f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 2.389f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.787 and 0.793, y 0.544, z -8.225 and -8.265.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.787f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.544f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -8.225f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.793f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.544f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -8.265f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.88, -2.88).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.88f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = -2.88f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (2.5, 2.54, 10.7), the largest box set in Start.
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 2.5f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 2.54f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 10.7f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 3)
  {
   //bugatti
   HandleObj.sprite = Handle_9;
   // Car 3's engine source gets no clip; the mute toggling in Update still runs against it.
   EngAudioAcces.clip = null;
   // maxTorque 200 gives 160 per wheel at full throttle; its brakePower is 300.
   maxTorque = 200;
   topSpeed = 400;
   // Back mirror at (0, 0.475, -1.286).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.475f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.286f;
   BackMirror.transform.localPosition = pos2;

   // The side mirrors are not symmetric: x -0.9727 and 0.9589, both at y 0.18 and z 0.514.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.9727f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.18f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.514f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.9589f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.18f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.514f;
   SideMirrorR.transform.localPosition = posR2;



   // DownCamera at (-0.26, 0.305, 0.97), the same x as car 0's.
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.26f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.305f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 0.97f;
   DownCamera.transform.localPosition = posD2;


   // Front flares at (0.783, -0.044, 2.056) and (-0.786, -0.06, 2.062).
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.783f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = -0.044f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 2.056f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.786f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = -0.06f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 2.062f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.635 and 0.639, y -0.005, z -1.992 and -1.996.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.635f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = -0.005f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -1.992f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.639f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = -0.005f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -1.996f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.03, 0.13).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0.13f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.87, 0.82, 4.12).
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.87f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 0.82f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4.12f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 4)
  {
   //smallcar
   maxTorque = 150;
   // Car 4 has car 0's torque of 150 (120 per wheel at full throttle) but uses Handle_4.
   topSpeed = 300;
   HandleObj.sprite = Handle_4;
   EngAudioAcces.clip = EnginSound_1.clip;
   // Back mirror at (0, 0.42, -1.582).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.420f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.582f;
   BackMirror.transform.localPosition = pos2;

   // Side mirrors at x -0.801 and 0.825, y 0.18, z 0.312.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.801f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.18f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.312f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.825f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.18f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.312f;
   SideMirrorR.transform.localPosition = posR2;

   // DownCamera at (-0.2, 0.443, 0.633).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.2f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.443f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 0.633f;
   DownCamera.transform.localPosition = posD2;

   // Front flares at y 0.07 and z 1.27, the smallest forward offset of any car here.
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.696f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = 0.07f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 1.27f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.679f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = 0.07f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 1.27f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.501 and 0.517, y 0.23, z -1.6.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.501f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.23f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -1.6f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.517f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.23f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -1.6f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.03, 0).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.6, 1, 3.37), the shortest box set in Start.
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.6f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 1;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 3.37f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 5)
  {
   // Car 5 has maxTorque 500, which is 400 per wheel at full throttle and 40 while coasting.
   maxTorque = 500;
   topSpeed = 550;
   HandleObj.sprite = Handle_5;
   EngAudioAcces.clip = EnginSound_1.clip;
   // Back mirror at (0, 0.28, -1.18).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.280f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.18f;
   BackMirror.transform.localPosition = pos2;

   // Side mirrors at x -0.934 and 0.95, y 0.063, z 0.546.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.934f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.0630f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.546f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.95f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.0630f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.546f;
   SideMirrorR.transform.localPosition = posR2;

   // DownCamera at (-0.283, 0.195, 1.237).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.283f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.195f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 1.237f;
   DownCamera.transform.localPosition = posD2;

   // Front flares at y -0.145 and z 1.964, with car 0's x values.
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.696f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = -0.145f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 1.964f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.679f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = -0.145f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 1.964f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.61 and 0.63, y 0.042, z -1.94.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.610f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.042f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -1.94f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.63f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.042f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -1.94f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.03, 0).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.6, 0.67, 4.3); along with car 7's, it is the lowest box height set in Start.
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.6f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = .67f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4.3f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 6)
  {
   //New1
   HandleObj.sprite = Handle_7;
   // Car 6 uses Handle_7, which car 9 also uses, and the shared clip.
   EngAudioAcces.clip = EnginSound_1.clip;
   // maxTorque 250 gives 200 per wheel at full throttle.
   maxTorque = 250;
   topSpeed = 400;

   // Back mirror at (0, 0.633, -2.195).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.633f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -2.195f;
   BackMirror.transform.localPosition = pos2;

   // The side mirrors are not symmetric: x -1.135 and 1.078, y 0.4, z 0.92.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -1.135f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.4f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.92f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 1.078f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.4f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.92f;
   SideMirrorR.transform.localPosition = posR2;

   // DownCamera at (-0.2, 0.621, 1.639).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.2f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.621f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 1.639f;
   DownCamera.transform.localPosition = posD2;

   // Front flares at (0.841, 0.09, 2.308) and (-0.885, 0.092, 2.318).
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.841f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = 0.09f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 2.308f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.885f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = 0.092f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 2.318f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.806 and 0.743, y 0.319, z -2.283 and -2.297.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.806f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.319f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -2.283f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.743f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.319f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -2.297f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.03, 0).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.82, 1.07, 5).
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.82f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 1.07f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 5;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 7)
  {
   //New2
   maxTorque = 500;
   // Car 7 repeats car 5's torque of 500, topSpeed of 550 and Handle_5, but its engine source gets
   // no clip.
   topSpeed = 550;
   HandleObj.sprite = Handle_5;
   EngAudioAcces.clip = null;
   // The back mirror, side mirrors, DownCamera, front flares and box below use the same numbers as
   // car 5; only the rear flares differ.
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.280f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.18f;
   BackMirror.transform.localPosition = pos2;

   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.934f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.0630f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.546f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.95f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.0630f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.546f;
   SideMirrorR.transform.localPosition = posR2;

   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.283f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.195f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 1.237f;
   DownCamera.transform.localPosition = posD2;

   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.696f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = -0.145f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 1.964f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.679f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = -0.145f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 1.964f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.624 and 0.616, y -0.049, z -2.055, where car 5 has -0.61, 0.63, 0.042 and
   // -1.94.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.624f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = -0.049f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -2.055f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.616f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = -0.049f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -2.055f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Centre (0, 0.03, 0) and, below, size (1.6, 0.67, 4.3), both as for car 5.
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.6f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = .67f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4.3f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 9)
  {
   //K9

   HandleObj.sprite = Handle_7;
   // Car 9 uses Handle_7 and the shared clip.
   EngAudioAcces.clip = EnginSound_1.clip;
   // maxTorque 300 gives 240 per wheel at full throttle.
   maxTorque = 300;
   topSpeed = 400;

   // Back mirror at (0, 0.42, -1.766).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.420f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.766f;
   BackMirror.transform.localPosition = pos2;

   // Side mirrors at x -0.854 and 0.911, y 0.295, z 0.566.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.854f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.295f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.566f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.911f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.295f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.566f;
   SideMirrorR.transform.localPosition = posR2;

   // DownCamera at (-0.2, 0.39, 0.936).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.2f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.39f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 0.936f;
   DownCamera.transform.localPosition = posD2;

   // Front flares at x 0.73 and -0.686, y 0.025, z 1.929.
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.73f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = 0.025f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 1.929f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.686f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = 0.025f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 1.929f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.592 and 0.606, y 0.17, z -2.092.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.592f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.17f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -2.092f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.606f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.17f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -2.092f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.15, 0).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.15f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.58, 1, 4.29), the narrowest box set in Start.
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.58f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 1;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4.29f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 10)
  {
   // Car 10 uses Handle_8, as car 11 does, and its engine source gets no clip.
   HandleObj.sprite = Handle_8;
   EngAudioAcces.clip = null;
   // maxTorque 600 is the largest set here, giving 480 per wheel at full throttle; topSpeed is
   // 700.
   maxTorque = 600;
   topSpeed = 700;

   // Back mirror at (0, 0.33, -2.086).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.33f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -2.086f;
   BackMirror.transform.localPosition = pos2;

   // Side mirrors at x -0.88 and 0.885, y 0.176, z 0.536.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.88f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.176f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.536f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.885f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.176f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.536f;
   SideMirrorR.transform.localPosition = posR2;

   // DownCamera at (-0.23, 0.22, 0.83).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.23f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.22f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 0.83f;
   DownCamera.transform.localPosition = posD2;

   // Front flares at x 0.712 and -0.704, y -0.08, z 2.04.
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.712f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = -0.08f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 2.04f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.704f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = -0.08f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 2.04f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.746 and 0.756, y 0.132, z -2.037 and -2.039.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.746f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.132f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -2.037f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.756f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.132f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -2.039f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, 0.03, 0.14).
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0.14f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.89, 0.85, 4.2).
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.89f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 0.85f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4.2f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 11)
  {
   // Car 11 has car 10's handle and empty clip, but maxTorque 200 (160 per wheel) and topSpeed
   // 400.
   HandleObj.sprite = Handle_8;
   EngAudioAcces.clip = null;
   maxTorque = 200;
   topSpeed = 400;

   // Of car 10's numbers, only the back mirror's z (-2.150 here) and the rear flares change; the
   // side mirrors, DownCamera, front flares and box all match.
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.33f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -2.150f;
   BackMirror.transform.localPosition = pos2;

   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.880f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.176f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.536f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.885f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.176f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.536f;
   SideMirrorR.transform.localPosition = posR2;

   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.23f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.22f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 0.83f;
   DownCamera.transform.localPosition = posD2;

   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.712f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = -0.08f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 2.04f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.704f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = -0.08f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 2.04f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.666 and 0.681, y 0.094, z -2.065.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.666f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = 0.094f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -2.065f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.681f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = 0.094f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -2.065f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Centre (0, 0.03, 0.14) and, below, size (1.89, 0.85, 4.2), both as for car 10.
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = 0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0.14f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.89f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 0.85f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 4.2f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else
  {
   // Reached by 8, 12 and any value outside 0 to 11; cars 1 and 5 have their own branches in this
   // pass. It uses Handle_6, the shared clip and maxTorque 200, which is 160 per wheel.
   HandleObj.sprite = Handle_6;
   EngAudioAcces.clip = EnginSound_1.clip;
   maxTorque = 200;
   topSpeed = 400;

   // Back mirror at (0, 0.31, -1.12).
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = 0;
   BackMirror.transform.localPosition = pos;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = 0.310f;
   BackMirror.transform.localPosition = pos1;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = -1.12f;
   BackMirror.transform.localPosition = pos2;

   // Side mirrors at x -0.908 and 0.903, y 0.104, z 0.492.
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = -0.908f;
   SideMirrorL.transform.localPosition = posL;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = 0.104f;
   SideMirrorL.transform.localPosition = posL1;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = 0.492f;
   SideMirrorL.transform.localPosition = posL2;

   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = 0.903f;
   SideMirrorR.transform.localPosition = posR;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = 0.104f;
   SideMirrorR.transform.localPosition = posR1;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = 0.492f;
   SideMirrorR.transform.localPosition = posR2;

   // DownCamera at (-0.335, 0.23, 0.947).
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = -0.335f;
   DownCamera.transform.localPosition = posD;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = 0.23f;
   DownCamera.transform.localPosition = posD1;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = 0.947f;
   DownCamera.transform.localPosition = posD2;

   // Front flares at x 0.567 and -0.565, y -0.248, z 1.938 and 1.96.
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = 0.567f;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = -0.248f;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = 1.938f;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = -0.565f;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = -0.248f;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = 1.96f;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   // Rear flares at x -0.495 and 0.523, y -0.057, z -1.881.
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = -0.495f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = -0.057f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = -1.881f;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = 0.523f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = -0.057f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = -1.881f;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   // Box centre (0, -0.03, 0.1), the only centre set in Start with a negative y.
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = 0;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = -0.03f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = 0.1f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   // Box size (1.6, 1, 3.99).
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = 1.6f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = 1;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = 3.99f;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }

  // Caches tail-light materials for every model the pedal handlers texture, not only the chosen
  // one: material slot 0 of the BackLight child for cars 0, 1, 2, 4, 5, 6, 7 and 9. brakeenter and
  // brakeexit write mainTexture into these, so they depend on Start having run, and each listed
  // carnum entry must have a BackLight child with a MeshRenderer. Renderer.materials hands back
  // that renderer's own instances, so a texture swap stays on that model.
  CarMaterial_0 = ((MeshRenderer)carnum[0]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
  CarMaterial_1 = ((MeshRenderer)carnum[1]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
  CarMaterial_2 = ((MeshRenderer)carnum[2]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
  CarMaterial_4 = ((MeshRenderer)carnum[4]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
  CarMaterial_5 = ((MeshRenderer)carnum[5]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
  CarMaterial_6 = ((MeshRenderer)carnum[6]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
  CarMaterial_7 = ((MeshRenderer)carnum[7]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
  // Car 8 has no BackLight lookup; its tail light is material slot 1 of the model root's own
  // renderer. Cars 3, 10 and 11 get no material here, because the handlers switch light objects on
  // and off for them.
  CarMaterial_8 = ((MeshRenderer)carnum[8]
    .GetComponent(typeof(MeshRenderer)))
   .materials[1];
  CarMaterial_9 = ((MeshRenderer)carnum[9]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
 }
}

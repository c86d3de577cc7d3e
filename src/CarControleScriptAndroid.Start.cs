using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public partial class CarControleScriptAndroid : MonoBehaviour {
    public void Start()
 {
  SliderObj = (Slider)SliderT.GetComponent(typeof(Slider));
  SceneCheckv = PlayerPrefs.GetInt("SceneCheck");
  SaveData = PlayerPrefs.GetInt("carnum");
  SaveData2 = PlayerPrefs.GetInt("carcolnum");
  if (SaveData != 12)
   carnum[SaveData].SetActive(true);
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

  if (gameObject.tag == "FreeJuhang")
  {
   Navi2.SetActive(false);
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
   if (SceneCheckv == 1)
   {
    Navi2.SetActive(false);
   }
   if (SaveData == 2)
   {
    transform.position = Position_Bus.transform.position;
    transform.rotation = Position_Bus.transform.rotation;
   }
  }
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

   LaFerrariDoorBtn.SetActive(true);
   LaFerrariSpoilerBtn.SetActive(true);
  }
  else if (SaveData != 12)
  {
   LaFerrariDoorBtn.SetActive(false);
   LaFerrariSpoilerBtn.SetActive(false);
   FerrariDoorBtn.SetActive(false);
   BugattiSpoilerBtn.SetActive(false);
   ((MeshRenderer)carnum[SaveData].GetComponent(typeof(MeshRenderer)))
    .materials[0]
    .color = colorButtons[SaveData2].color;
   float zPosLF = -1.83f;
   Vector3 pos = Lens_flare_RR.transform.localPosition;
   pos.z = zPosLF;
   Lens_flare_RR.transform.localPosition = pos;
   float zPosRF = -1.83f;
   Vector3 pos1 = Lens_flare_RL.transform.localPosition;
   pos1.z = zPosRF;
   Lens_flare_RL.transform.localPosition = pos1;
  }

  if (SaveData == 1 || SaveData == 2)
  {
   brakePower = 0;
  }
  else
  {
   brakePower = 300;
  }

  rb = GetComponent<Rigidbody>();
  rb.centerOfMass += new Vector3(0, -.5f, 0.1f);

  SetValues();
  if (SaveData == 1)
  {
   SliderTBack2.SetActive(true);
  }
  if (SaveData == 2)
  {
   SliderTBack2.SetActive(true);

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

   wheelFL = wheelFL_Bus;
   wheelFR = wheelFR_Bus;
   wheelRL = wheelRL_Bus;
   wheelRR = wheelRR_Bus;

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

   wheelFL = wheelFL_BugattiCar;
   wheelFR = wheelFR_BugattiCar;
   wheelRL = wheelRL_BugattiCar;
   wheelRR = wheelRR_BugattiCar;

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

   wheelFL = wheelFL_SmCars;
   wheelFR = wheelFR_SmCars;
   wheelRL = wheelRL_SmCars;
   wheelRR = wheelRR_SmCars;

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

   wheelFL = wheelFL_New1Car;
   wheelFR = wheelFR_New1Car;
   wheelRL = wheelRL_New1Car;
   wheelRR = wheelRR_New1Car;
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

   wheelFL = wheelFL_New2Car;
   wheelFR = wheelFR_New2Car;
   wheelRL = wheelRL_New2Car;
   wheelRR = wheelRR_New2Car;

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

   wheelFL = wheelFL_K9Car;
   wheelFR = wheelFR_K9Car;
   wheelRL = wheelRL_K9Car;
   wheelRR = wheelRR_K9Car;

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

   wheelFL = wheelFL_FerrariCar;
   wheelFR = wheelFR_FerrariCar;
   wheelRL = wheelRL_FerrariCar;
   wheelRR = wheelRR_FerrariCar;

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

   wheelFL = wheelFL_LaFerrariCar;
   wheelFR = wheelFR_LaFerrariCar;
   wheelRL = wheelRL_LaFerrariCar;
   wheelRR = wheelRR_LaFerrariCar;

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
   wheelFL_AccentCar.enabled = true;
   wheelFR_AccentCar.enabled = true;
   wheelRL_AccentCar.enabled = true;
   wheelRR_AccentCar.enabled = true;
   wheelFL_LaFerrariCar.enabled = false;
   wheelFR_LaFerrariCar.enabled = false;
   wheelRL_LaFerrariCar.enabled = false;
   wheelRR_LaFerrariCar.enabled = false;

   wheelFL = wheelFL_AccentCar;
   wheelFR = wheelFR_AccentCar;
   wheelRL = wheelRL_AccentCar;
   wheelRR = wheelRR_AccentCar;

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

   wheelFL = wheelFL_Cars;
   wheelFR = wheelFR_Cars;
   wheelRL = wheelRL_Cars;
   wheelRR = wheelRR_Cars;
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


  if (SaveData == 0)
  {
   HandleObj.sprite = Handle_1;
   EngAudioAcces.clip = EnginSound_1.clip;
   maxTorque = 150;
   topSpeed = 300;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.531f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.445f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   int posxL = -1;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.18f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.37f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   int posxR = 1;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.18f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.37f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.26f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.419f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 0.848f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.696f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = 0.007f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 1.81f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.679f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = 0.007f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 1.81f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.501f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.101f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -2.04f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.517f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.101f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -2.04f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.18f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   float poszG = -0.07f;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.6f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   int posyGS = 1;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   int poszGS = 4;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 1)
  {
   //car.
   maxTorque = 150;
   topSpeed = 300;
   HandleObj.sprite = Handle_1;
   EngAudioAcces.clip = EnginSound_1.clip;
   float posxD = -0.352f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.770f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 1.367f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.840f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.38f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -1.1f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.67f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 1.32f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 1.1f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.670f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 1.32f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posx_LF_R = 0.696f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = 0.206f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 1.964f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.679f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = 0.206f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 1.964f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.808f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = -0.143f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -2.689f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.77f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = -0.141f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -2.73f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.16f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   float poszG = -0.24f;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.6f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   int posyGS = 1;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 4.75f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 2)
  {
   //bus
   HandleObj.sprite = Handle_3;
   EngAudioAcces.clip = EnginSound_1.clip;
   maxTorque = 350;
   topSpeed = 550;

   float posxD = -0.4f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 1.16f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.z = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 1.72f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.y = poszD;
   DownCamera.transform.localPosition = posD2;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 1.36f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -6.840f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -1.380f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   int posyL = 1;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 1.32f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 1.380f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   int posyR = 1;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 1.32f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posx_LF_R = 1.144f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = 0.135f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 2.356f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -1.123f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = 0.14f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 2.389f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.787f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.544f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -8.225f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.793f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.544f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -8.265f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.88f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   float poszG = -2.88f;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 2.5f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   float posyGS = 2.54f;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 10.7f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 3)
  {
   //bugatti
   HandleObj.sprite = Handle_9;
   EngAudioAcces.clip = null;
   maxTorque = 200;
   topSpeed = 400;
   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.475f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.286f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.9727f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.18f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.514f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.9589f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.18f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.514f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;



   float posxD = -0.26f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.305f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 0.97f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;


   float posx_LF_R = 0.783f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = -0.044f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 2.056f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.786f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = -0.06f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 2.062f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.635f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = -0.005f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -1.992f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.639f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = -0.005f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -1.996f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   float poszG = 0.13f;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.87f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   float posyGS = 0.82f;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 4.12f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 4)
  {
   //smallcar
   maxTorque = 150;
   topSpeed = 300;
   HandleObj.sprite = Handle_4;
   EngAudioAcces.clip = EnginSound_1.clip;
   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.420f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.582f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.801f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.18f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.312f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.825f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.18f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.312f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.2f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.443f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 0.633f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.696f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = 0.07f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 1.27f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.679f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = 0.07f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 1.27f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.501f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.23f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -1.6f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.517f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.23f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -1.6f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   int poszG = 0;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.6f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   int posyGS = 1;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 3.37f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 5)
  {
   maxTorque = 500;
   topSpeed = 550;
   HandleObj.sprite = Handle_5;
   EngAudioAcces.clip = EnginSound_1.clip;
   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.280f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.18f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.934f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.0630f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.546f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.95f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.0630f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.546f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.283f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.195f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 1.237f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.696f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = -0.145f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 1.964f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.679f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = -0.145f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 1.964f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.610f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.042f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -1.94f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.63f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.042f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -1.94f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   int poszG = 0;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.6f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   float posyGS = .67f;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 4.3f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 6)
  {
   //New1
   HandleObj.sprite = Handle_7;
   EngAudioAcces.clip = EnginSound_1.clip;
   maxTorque = 250;
   topSpeed = 400;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.633f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -2.195f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -1.135f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.4f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.92f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 1.078f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.4f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.92f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.2f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.621f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 1.639f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.841f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = 0.09f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 2.308f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.885f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = 0.092f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 2.318f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.806f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.319f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -2.283f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.743f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.319f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -2.297f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   int poszG = 0;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.82f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   float posyGS = 1.07f;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   int poszGS = 5;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 7)
  {
   //New2
   maxTorque = 500;
   topSpeed = 550;
   HandleObj.sprite = Handle_5;
   EngAudioAcces.clip = null;
   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.280f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.18f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.934f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.0630f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.546f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.95f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.0630f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.546f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.283f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.195f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 1.237f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.696f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = -0.145f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 1.964f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.679f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = -0.145f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 1.964f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.624f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = -0.049f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -2.055f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.616f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = -0.049f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -2.055f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   int poszG = 0;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.6f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   float posyGS = .67f;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 4.3f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 9)
  {
   //K9

   HandleObj.sprite = Handle_7;
   EngAudioAcces.clip = EnginSound_1.clip;
   maxTorque = 300;
   topSpeed = 400;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.420f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.766f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.854f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.295f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.566f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.911f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.295f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.566f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.2f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.39f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 0.936f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.73f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = 0.025f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 1.929f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.686f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = 0.025f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 1.929f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.592f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.17f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -2.092f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.606f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.17f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -2.092f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.15f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   int poszG = 0;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.58f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   int posyGS = 1;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 4.29f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 10)
  {
   HandleObj.sprite = Handle_8;
   EngAudioAcces.clip = null;
   maxTorque = 600;
   topSpeed = 700;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.33f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -2.086f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.88f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.176f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.536f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.885f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.176f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.536f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.23f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.22f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 0.83f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.712f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = -0.08f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 2.04f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.704f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = -0.08f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 2.04f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.746f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.132f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -2.037f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.756f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.132f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -2.039f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   float poszG = 0.14f;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.89f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   float posyGS = 0.85f;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 4.2f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else if (SaveData == 11)
  {
   HandleObj.sprite = Handle_8;
   EngAudioAcces.clip = null;
   maxTorque = 200;
   topSpeed = 400;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.33f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -2.150f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.880f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.176f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.536f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.885f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.176f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.536f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.23f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.22f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 0.83f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.712f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = -0.08f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 2.04f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.704f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = -0.08f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 2.04f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.666f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = 0.094f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -2.065f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.681f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = 0.094f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -2.065f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = 0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   float poszG = 0.14f;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.89f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   float posyGS = 0.85f;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 4.2f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }
  else
  {
   HandleObj.sprite = Handle_6;
   EngAudioAcces.clip = EnginSound_1.clip;
   maxTorque = 200;
   topSpeed = 400;

   int posx = 0;
   Vector3 pos = BackMirror.transform.localPosition;
   pos.x = posx;
   BackMirror.transform.localPosition = pos;
   float posy = 0.310f;
   Vector3 pos1 = BackMirror.transform.localPosition;
   pos1.y = posy;
   BackMirror.transform.localPosition = pos1;
   float posz = -1.12f;
   Vector3 pos2 = BackMirror.transform.localPosition;
   pos2.z = posz;
   BackMirror.transform.localPosition = pos2;

   float posxL = -0.908f;
   Vector3 posL = SideMirrorL.transform.localPosition;
   posL.x = posxL;
   SideMirrorL.transform.localPosition = posL;
   float posyL = 0.104f;
   Vector3 posL1 = SideMirrorL.transform.localPosition;
   posL1.y = posyL;
   SideMirrorL.transform.localPosition = posL1;
   float poszL = 0.492f;
   Vector3 posL2 = SideMirrorL.transform.localPosition;
   posL2.z = poszL;
   SideMirrorL.transform.localPosition = posL2;

   float posxR = 0.903f;
   Vector3 posR = SideMirrorR.transform.localPosition;
   posR.x = posxR;
   SideMirrorR.transform.localPosition = posR;
   float posyR = 0.104f;
   Vector3 posR1 = SideMirrorR.transform.localPosition;
   posR1.y = posyR;
   SideMirrorR.transform.localPosition = posR1;
   float poszR = 0.492f;
   Vector3 posR2 = SideMirrorR.transform.localPosition;
   posR2.z = poszR;
   SideMirrorR.transform.localPosition = posR2;

   float posxD = -0.335f;
   Vector3 posD = DownCamera.transform.localPosition;
   posD.x = posxD;
   DownCamera.transform.localPosition = posD;
   float posyD = 0.23f;
   Vector3 posD1 = DownCamera.transform.localPosition;
   posD1.y = posyD;
   DownCamera.transform.localPosition = posD1;
   float poszD = 0.947f;
   Vector3 posD2 = DownCamera.transform.localPosition;
   posD2.z = poszD;
   DownCamera.transform.localPosition = posD2;

   float posx_LF_R = 0.567f;
   Vector3 pos_LF_R = Lens_flare_FR.transform.localPosition;
   pos_LF_R.x = posx_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R;
   float posy_LF_R = -0.248f;
   Vector3 pos_LF_R1 = Lens_flare_FR.transform.localPosition;
   pos_LF_R1.y = posy_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R1;
   float posz_LF_R = 1.938f;
   Vector3 pos_LF_R2 = Lens_flare_FR.transform.localPosition;
   pos_LF_R2.z = posz_LF_R;
   Lens_flare_FR.transform.localPosition = pos_LF_R2;

   float posx_LF_L = -0.565f;
   Vector3 pos_LF_L = Lens_flare_FL.transform.localPosition;
   pos_LF_L.x = posx_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L;
   float posy_LF_L = -0.248f;
   Vector3 pos_LF_L1 = Lens_flare_FL.transform.localPosition;
   pos_LF_L1.y = posy_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L1;
   float posz_LF_L = 1.96f;
   Vector3 pos_LF_L2 = Lens_flare_FL.transform.localPosition;
   pos_LF_L2.z = posz_LF_L;
   Lens_flare_FL.transform.localPosition = pos_LF_L2;

   float posx_LF_RF_L = -0.495f;
   Vector3 pos_LF_RF_L = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L.x = posx_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L;
   float posy_LF_RF_L = -0.057f;
   Vector3 pos_LF_RF_L1 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L1.y = posy_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L1;
   float posz_LF_RF_L = -1.881f;
   Vector3 pos_LF_RF_L2 = Lens_flare_RL.transform.localPosition;
   pos_LF_RF_L2.z = posz_LF_RF_L;
   Lens_flare_RL.transform.localPosition = pos_LF_RF_L2;

   float posx_LF_RF_R = 0.523f;
   Vector3 pos_LF_RF_R = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R.x = posx_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R;
   float posy_LF_RF_R = -0.057f;
   Vector3 pos_LF_RF_R1 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R1.y = posy_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R1;
   float posz_LF_RF_R = -1.881f;
   Vector3 pos_LF_RF_R2 = Lens_flare_RR.transform.localPosition;
   pos_LF_RF_R2.z = posz_LF_RF_R;
   Lens_flare_RR.transform.localPosition = pos_LF_RF_R2;

   int posxG = 0;
   Vector3 posG = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG.x = posxG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG;
   float posyG = -0.03f;
   Vector3 posG1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG1.y = posyG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG1;
   float poszG = 0.1f;
   Vector3 posG2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .center;
   posG2.z = poszG;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).center = posG2;

   float posxGS = 1.6f;
   Vector3 posGS = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS.x = posxGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS;
   int posyGS = 1;
   Vector3 posGS1 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS1.y = posyGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS1;
   float poszGS = 3.99f;
   Vector3 posGS2 = ((BoxCollider)transform.GetComponent(typeof(BoxCollider)))
       .size;
   posGS2.z = poszGS;
   ((BoxCollider)transform.GetComponent(typeof(BoxCollider))).size = posGS2;
  }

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
  CarMaterial_8 = ((MeshRenderer)carnum[8]
    .GetComponent(typeof(MeshRenderer)))
   .materials[1];
  CarMaterial_9 = ((MeshRenderer)carnum[9]
    .transform.Find("BackLight")
    .GetComponent(typeof(MeshRenderer)))
   .materials[0];
 }
}

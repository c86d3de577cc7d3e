/*
 * Holds the configuration and runtime state of a vehicle-control component in Unity, mostly as
 * references assigned in the Inspector. The fields come in parallel sets, one per vehicle variant:
 * a wheel object, four collider holders, four WheelColliders, four wheel Transforms and an
 * idle/brake/reverse light texture triple. Tuning values such as steering angles, torque and speed
 * limits sit beside them with defaults, along with UI images, sliders and references to other
 * scripted components. The only method here, Awake, has an empty body, so loading the component
 * changes none of this state.
 */
using UnityEngine;

[System.Serializable]
public partial class CarControleScriptAndroid : MonoBehaviour {

	/// <summary>
	/// Animator for the spoiler; SpoilerUp, NitroChk and FerrariCol are plain ints that start at 0
	/// unless set in the Inspector.
	/// </summary>
	public Animator SpoilerAnim;
	public int NitroChk;
	public int SpoilerUp;
	public int FerrariCol;
	public GameObject Nitro;
	public GameObject NitroLafe;
	/// <summary>
	/// Three renderers paired with two alternative materials, FerrariRed and FerrariWhite.
	/// </summary>
	public Renderer FerrariMat;
	public Renderer FerrariMat1;
	public Renderer FerrariMat2;
	public Material FerrariRed;
	public Material FerrariWhite;
	public GameObject FerrariDoorBtn;
	public GameObject LaFerrariDoorBtn;
	public GameObject BugattiSpoilerBtn;
	public GameObject LaFerrariSpoilerBtn;
	/// <summary>
	/// Separate AudioSources for engine sounds and accessory audio, alongside the Rigidbody that
	/// the wheel colliders act on.
	/// </summary>
	public AudioSource EnginSound_1;
	public AudioSource EnginSound_2;		
	public AudioSource EngAudioAcces;		
	public Rigidbody rb;
	/// <summary>
	/// UI Image references for on-screen controls, separate from the legacy GUITexture buttons
	/// further down.
	/// </summary>
	public UnityEngine.UI.Image AccelBTn;
	public UnityEngine.UI.Image BrakeBTn;
	public UnityEngine.UI.Image CluchiBTn;
	public UnityEngine.UI.Button BTN;
	/// <summary>
	/// HandleObj is a UI Image, and the Handle_ sprites are the images that can be shown on it.
	/// </summary>
	public UnityEngine.UI.Image HandleObj;
	public Sprite Handle_1;
	public Sprite Handle_3;
	public Sprite Handle_4;
	public Sprite Handle_5;
	public Sprite Handle_6;
	public Sprite Handle_7;
	public Sprite Handle_8;
	public Sprite Handle_9;

	/// <summary>
	/// Ten numbered Material slots, followed by GameObjects that reuse the CarMaterial_ naming even
	/// though they are objects, not materials.
	/// </summary>
	public Material CarMaterial_0;
	public Material CarMaterial_1;
	public Material CarMaterial_2;
	public Material CarMaterial_3;
	public Material CarMaterial_4;
	public Material CarMaterial_5;
	public Material CarMaterial_6;
	public Material CarMaterial_7;
	public Material CarMaterial_8;
	public Material CarMaterial_9;
	public GameObject CarMaterial_10L;
	public GameObject CarMaterial_10R;
	public GameObject CarMaterial_11;
	public GameObject CarMaterial_11L;
	public GameObject CarMaterial_11R;
	public GameObject CarMaterial_11C;
	public GameObject PositionPark;
	public GameObject Position_Bus;
	public GameObject Navi2;
	/// <summary>
	/// One wheel-model root per vehicle variant, in the same order as the collider and transform
	/// groups below.
	/// </summary>
	public GameObject CarWheels;
	public GameObject SmCarWheels;
	public GameObject BusWheels;
	public GameObject New1Wheels;
	public GameObject New2Wheels;
	public GameObject K9Wheels;
	public GameObject FerrariWheels;
	public GameObject BugattiWheels;
	public GameObject AccentWheels;
	public GameObject LaFerrariWheels;
	/// <summary>
	/// Each variant has four collider-holder objects numbered 1 to 4, kept apart from the
	/// WheelCollider components themselves.
	/// </summary>
	public GameObject CarWheelsColl_1;
	public GameObject CarWheelsColl_2;
	public GameObject CarWheelsColl_3;
	public GameObject CarWheelsColl_4;
	public GameObject SmCarWheelsColl_1;
	public GameObject SmCarWheelsColl_2;
	public GameObject SmCarWheelsColl_3;
	public GameObject SmCarWheelsColl_4;
	public GameObject BusWheelsColl_1;
	public GameObject BusWheelsColl_2;
	public GameObject BusWheelsColl_3;
	public GameObject BusWheelsColl_4;
	public GameObject New1CarWheelsColl_1;
	public GameObject New1CarWheelsColl_2;
	public GameObject New1CarWheelsColl_3;
	public GameObject New1CarWheelsColl_4;
	public GameObject New2CarWheelsColl_1;
	public GameObject New2CarWheelsColl_2;
	public GameObject New2CarWheelsColl_3;
	public GameObject New2CarWheelsColl_4;
	public GameObject K9CarWheelsColl_1;
	public GameObject K9CarWheelsColl_2;
	public GameObject K9CarWheelsColl_3;
	public GameObject K9CarWheelsColl_4;
	public GameObject FerrariCarWheelsColl_1;
	public GameObject FerrariCarWheelsColl_2;
	public GameObject FerrariCarWheelsColl_3;
	public GameObject FerrariCarWheelsColl_4;
	public GameObject BugattiCarWheelsColl_1;
	public GameObject BugattiCarWheelsColl_2;
	public GameObject BugattiCarWheelsColl_3;
	public GameObject BugattiCarWheelsColl_4;
	public GameObject AccentCarWheelsColl_1;
	public GameObject AccentCarWheelsColl_2;
	public GameObject AccentCarWheelsColl_3;
	public GameObject AccentCarWheelsColl_4;
	public GameObject LaFerrariCarWheelsColl_1;
	public GameObject LaFerrariCarWheelsColl_2;
	public GameObject LaFerrariCarWheelsColl_3;
	public GameObject LaFerrariCarWheelsColl_4;
	public GameObject DownCamera;
	public GameObject BackMirror;
	public GameObject SideMirrorL;
	public GameObject SideMirrorR;
	/// <summary>
	/// The first four colliders carry no variant suffix; each later block of four belongs to one
	/// variant, ordered front-left, front-right, rear-left, rear-right.
	/// </summary>
	public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	public WheelCollider wheelFL_Bus;
	public WheelCollider wheelFR_Bus;
	public WheelCollider wheelRL_Bus;
	public WheelCollider wheelRR_Bus;
	public WheelCollider wheelFL_Cars;
	public WheelCollider wheelFR_Cars;
	public WheelCollider wheelRL_Cars;
	public WheelCollider wheelRR_Cars;
	public WheelCollider wheelFL_SmCars;
	public WheelCollider wheelFR_SmCars;
	public WheelCollider wheelRL_SmCars;
	public WheelCollider wheelRR_SmCars;
	public WheelCollider wheelFL_New1Car;
	public WheelCollider wheelFR_New1Car;
	public WheelCollider wheelRL_New1Car;
	public WheelCollider wheelRR_New1Car;
	public WheelCollider wheelFL_New2Car;
	public WheelCollider wheelFR_New2Car;
	public WheelCollider wheelRL_New2Car;
	public WheelCollider wheelRR_New2Car;
	public WheelCollider wheelFL_K9Car;
	public WheelCollider wheelFR_K9Car;
	public WheelCollider wheelRL_K9Car;
	public WheelCollider wheelRR_K9Car;
	public WheelCollider wheelFL_FerrariCar;
	public WheelCollider wheelFR_FerrariCar;
	public WheelCollider wheelRL_FerrariCar;
	public WheelCollider wheelRR_FerrariCar;	
	public WheelCollider wheelFL_BugattiCar;
	public WheelCollider wheelFR_BugattiCar;
	public WheelCollider wheelRL_BugattiCar;
	public WheelCollider wheelRR_BugattiCar;	
	public WheelCollider wheelFL_AccentCar;
	public WheelCollider wheelFR_AccentCar;
	public WheelCollider wheelRL_AccentCar;
	public WheelCollider wheelRR_AccentCar;	
	public WheelCollider wheelFL_LaFerrariCar;
	public WheelCollider wheelFR_LaFerrariCar;
	public WheelCollider wheelRL_LaFerrariCar;
	public WheelCollider wheelRR_LaFerrariCar;	


	/// <summary>
	/// Visual wheel Transforms, grouped four per variant with the same FL/FR/RL/RR ordering as the
	/// WheelColliders.
	/// </summary>
	public Transform wheelFLTrans;
	public Transform wheelFRTrans;
	public Transform wheelRLTrans;
	public Transform wheelRRTrans;
	public Transform SmwheelFLTrans;
	public Transform SmwheelFRTrans;
	public Transform SmwheelRLTrans;
	public Transform SmwheelRRTrans;
	public Transform wheelFLTrans_Bus;
	public Transform wheelFRTrans_Bus;
	public Transform wheelRLTrans_Bus;
	public Transform wheelRRTrans_Bus;
	public Transform New1wheelFLTrans;
	public Transform New1wheelFRTrans;
	public Transform New1wheelRLTrans;
	public Transform New1wheelRRTrans;
	public Transform New2wheelFLTrans;
	public Transform New2wheelFRTrans;
	public Transform New2wheelRLTrans;
	public Transform New2wheelRRTrans;
	public Transform K9wheelFLTrans;
	public Transform K9wheelFRTrans;
	public Transform K9wheelRLTrans;
	public Transform K9wheelRRTrans;
	public Transform FerrariwheelFLTrans;
	public Transform FerrariwheelFRTrans;
	public Transform FerrariwheelRLTrans;
	public Transform FerrariwheelRRTrans;
	public Transform BugattiwheelFLTrans;
	public Transform BugattiwheelFRTrans;
	public Transform BugattiwheelRLTrans;
	public Transform BugattiwheelRRTrans;
	public Transform AccentwheelFLTrans;
	public Transform AccentwheelFRTrans;
	public Transform AccentwheelRLTrans;
	public Transform AccentwheelRRTrans;
	public Transform LaFerrariwheelFLTrans;
	public Transform LaFerrariwheelFRTrans;
	public Transform LaFerrariwheelRLTrans;
	public Transform LaFerrariwheelRRTrans;

	/// <summary>
	/// These initializers apply only when the component is first added or reset; once a scene saves
	/// Inspector values, those values replace them.
	/// </summary>
	public int wheelAngleChk;
	public float lowestSteerAtSpeed = 50;
	public float lowSpeedSteerAngel = 10;
	public float highSpeedSteerAngel = 1;	
	public float decellarationSpeed = 200;
	public float maxTorque = 200;
	/// <summary>
	/// Speed is kept twice: currentSpeed as an int and currentSpeedB as a float.
	/// </summary>
	public int currentSpeed;
	public float currentSpeedB;
	/// <summary>
	/// Defaults allow 400 forward against 50 in reverse, so the reverse limit is one eighth of the
	/// forward one.
	/// </summary>
	public float topSpeed = 400.0f;
	public float maxReverseSpeed = 50f;

	/// <summary>
	/// Two back-light objects, with one renderer exposed so its material can be swapped among the
	/// idle, brake and reverse materials.
	/// </summary>
	public GameObject backLightObject1;
	public Renderer BackLigRender1;
	public AudioSource AudioAcces;
	public AudioSource CarCrash;

	public GameObject backLightObject2;
	public Material idleLightMaterial;
	public Material brakeLightMaterial;
	public Material reverseLightMaterial;
	/// <summary>
	/// Light textures come in triples of idle, brake and reverse, one triple per variant, so each
	/// variant can show its own lamp textures.
	/// </summary>
	public Texture idleLig;
	public Texture brakeLig;
	public Texture reverseLig;

	public Texture TruckidleLig;
	public Texture TruckbrakeLig;
	public Texture TruckreverseLig;

	public Texture BusidleLig;
	public Texture BusbrakeLig;
	public Texture BusreverseLig;

	public Texture AccentidleLig;
	public Texture AccentbrakeLig;
	public Texture AccentreverseLig;

	public Texture SparkidleLig;
	public Texture SparkbrakeLig;
	public Texture SparkreverseLig;

	public Texture LamboridleLig;
	public Texture LamborbrakeLig;
	public Texture LamborreverseLig;

	public Texture NewCar_1_idleLig;
	public Texture NewCar_1_brakeLig;
	public Texture NewCar_1_reverseLig;

	public Texture NewCar_2_idleLig;
	public Texture NewCar_2_brakeLig;
	public Texture NewCar_2_reverseLig;

	public Texture K9_idleLig;
	public Texture K9_brakeLig;
	public Texture K9_reverseLig;

	/// <summary>
	/// braked is a bool and breakon an int; both start in the off state, false and 0.
	/// </summary>
	public bool braked = false;
	public int breakon = 0;
	public float maxBrakeTorque = 300;
	/// <summary>
	/// Private fields without SerializeField are not saved by Unity, so they are not set from the
	/// Inspector and start at 0.
	/// </summary>
	private float mySidewayFriction;
	private float myForwardFriction;
	private float slipSidewayFriction;
	private float slipForwardFriction;
	public Texture2D speedOMeterDial;
	public Texture2D speedOMeterPointer;
	/// <summary>
	/// A public array is serialized by Unity, so its length and entries come from the Inspector.
	/// </summary>
	public int[] gearRatio;
	public int gear = 0;
	public GameObject spark;
	/// <summary>
	/// These use the legacy GUITexture type rather than the UI Image buttons above.
	/// </summary>
	public GUITexture gasButton;
	public GUITexture brakeButton;
	/// <summary>
	/// MotorInputTouch starts at 0.0 and MotorSwitch at 0.
	/// </summary>
	public float MotorInputTouch = 0.0f;
	public int MotorSwitch = 0;
	public float brakePower;
	public float spinAngle;

	public int gearRwork;
	public GameObject SliderT;
	public float handleval;
	public UnityEngine.UI.Slider SliderObj;
	/// <summary>
	/// References to other project components, assigned in the Inspector.
	/// </summary>
	public GearSwich imt2;
	public virtualjoystick imt6;
	public SteeringWheel imt3;
	public SceneJuhang imt4;


	/// <summary>
	/// hit is a RaycastHit struct, a value type, so it holds empty default data until a raycast
	/// fills it.
	/// </summary>
	public Vector3 pos;
	public RaycastHit hit;

	/// <summary>
	/// sensorLength defaults to 10.0 and frontSensorSideDistance to 0.
	/// </summary>
	public float frontSensorSideDistance;
	public float sensorLength = 10.0f;


	public float mytimer;
	/// <summary>
	/// The minimap marker is exposed both as a RectTransform and as its Image.
	/// </summary>
	public RectTransform MiniMapPoint;
	public UnityEngine.UI.Image MiniMapPointImg;


	public int mytimerAni;

	/// <summary>
	/// carnum and colorButtons are Inspector-sized arrays; SaveData and SaveData2 are private ints
	/// that start at 0.
	/// </summary>
	public GameObject[] carnum;
	public UnityEngine.UI.Image[] colorButtons;
	private int SaveData;
	private int SaveData2;

	public GameObject SliderTBack;
	public GameObject SliderTBack2;

	/// <summary>
	/// One lens-flare object for each corner of the vehicle.
	/// </summary>
	public GameObject Lens_flare_RR;
	public GameObject Lens_flare_RL;
	public GameObject Lens_flare_FR;
	public GameObject Lens_flare_FL;

	public Texture CarSignNameG;
	/// <summary>
	/// MotorCo, SceneCheckv and TagVar are plain numeric fields with no initializer, so they start
	/// at 0 unless set in the Inspector.
	/// </summary>
	public float MotorCo;
	public int SceneCheckv;
	public int TagVar;


	/// <summary>
	/// Unity calls Awake once when the instance loads, before Start; with an empty body it leaves
	/// every field at its serialized or default value.
	/// </summary>
	public void Awake () {


	}

}

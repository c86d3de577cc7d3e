using System;
using UnityEngine;
using Mkey;

public class CarControleScriptAndroid2 : MonoBehaviour
{
    //  Wheel Collider References
    //  Changing the direction of the car is to change the direction of the wheel, and then let the car go straight based on the direction of the wheel.
    public WheelCollider wheelFL;
    public WheelCollider wheelFR;
    public WheelCollider wheelRL;
    public WheelCollider wheelRR;

    //  Wheel Transform References
    public Transform wheelFLTrans;
    public Transform wheelFRTrans;
    public Transform wheelRLTrans;
    public Transform wheelRRTrans;

    //The speed at which the car changes direction starts to decline
    public float lowestSteerAtSpeed = 50;
    //The maximum angel to change the direction of cars at lower speed
    public float lowSpeedSteerAngel = 10;
    //The maximum angel to change the direction of cars at higher speed
    public float highSpeedSteerAngel = 1;
    //Make the car slow down smoothly when not accelerating
    public float decellarationSpeed = 200;
    //Wheel motor torque
    public float maxTorque = 30;

    //Display speed in KPH
    [HideInInspector]
    public float currentSpeed = 150;
    //Top speed the car can go
    public float topSpeed = 150;
    //The maximum reverse speed the car can go
    public float maxReverseSpeed = 50;

    public GameObject backLightObject1;//The renderer of the brake lights objects 

    public Light brakelight1;
    public GameObject backLightObject2;//The renderer of the brake lights objects 

    public Light brakelight2;

    //The material to render the back light object when idle
    public Material idleLightMaterial;
    //The material to render the back light object when braking
    public Material brakeLightMaterial;
    //The material to render the back light object when reversing
    public Material reverseLightMaterial;

    //Whether the player is braking
    private bool braked = false;
    //The torque to apply when the player is braking
    public float maxBrakeTorque = 100;

    private float mySidewayFriction;
    //Make brake harder
    private float myForwardFriction;
    //make turn slippery
    private float slipSidewayFriction;
    //make acceletraion and brake slippery
    private float slipForwardFriction;

    //To draw Speedo meter of the player
    public Texture2D speedOMeterDial;
    public Texture2D speedOMeterPointer;

    public int[] gearRatio;
    public int gear;

    //prefabs to instaniate location to place spark when sliding
    public GameObject spark;

    private Direksiyon direksiyon;
    public GUITexture gasButton, brakeButton;
    public float MotorInputTouch;
    //move forward and backward
    public int MotorSwitch;
    public float brakePower;

    public float spinAngle;
    public int gearRwork;
    public GearSwich imt2;


    //-----

    public float maksimumDonusAcisi = 450.0f;             //Direksiyonu maksimum ne kadar deviricegimiz

    public float direksiyonEbat = 300.0f;                 //Direksiyon Joysticinin Ebati
    public Vector2 deltaPivot = Vector2.zero;             //Pivot Noktasi

    public float direksiyonDuzelmeHizi = 200.0f;          //Direksiyon Direksiyonu Birakinca kac derece hizla kendini duzelticek

    public Texture2D direksiyonTexture;                   //Direksiyonun Gorselligi/Texturesi

    private float direksiyonEgim;                         //Direksiyonun denge noktasindan ne kadar egildigimiz
    private bool direksiyonTutuluyor;                     //Direksiyonu tutup tutmadigimiz
    private Rect direksiyonKonum;                         //Direksiyonun Ekran Konumu

    private Vector2 direksiyonMerkez;                     //Direksiyonunun ortasi
    private float direksiyonEskiEgim;                     //Direksiyonun Eski Egimi

    private int parmakId = -1;                            //Parmak Id


    //-------------------------------------START-------------------------------
    public void Start()
    {
        GetComponent<Rigidbody>().centerOfMass += new Vector3(0f, -0.7f, 0.2f);
        SetValues();

        direksiyonTutuluyor = false;                                     //Direksiyonu tutmadigimiz icin bu degeri false olarak ayarliyoruz
        direksiyonKonum = new Rect(Screen.width - direksiyonEbat - 950, Screen.height - direksiyonEbat - 15, direksiyonEbat, direksiyonEbat);
        direksiyonMerkez = new Vector2(direksiyonKonum.x + direksiyonKonum.width * 0.5f, Screen.height - direksiyonKonum.y - direksiyonKonum.height * 0.5f);
        direksiyonEgim = 0.0f; //ve egim alabileceği minimum değer 0 derece olarak ayarlanıyor
    }
    //--------------------
    //------------------------------
    //Direksiyon Eğimi Dönüyor - -
    public float EgimiAl()
    {
        return direksiyonEgim;
    }
    //-------------------END---------
    public void SetValues() //Checking like how much car should slip
    {
        myForwardFriction = wheelRR.forwardFriction.stiffness;        //Get the current forward friction value
        mySidewayFriction = wheelRR.sidewaysFriction.stiffness;        //Get the current sideway friction value

        slipForwardFriction = 0.04f;//setting the right value to reduce friction of ground for forward
        slipSidewayFriction = 0.08f;//setting the right value to reduce friction of ground for sideway
    }

    public void FixedUpdate()
    {

    }
    public void Controle() //handling controles of the car based on user choice for simulator mode
    {
        //Calculating Current Speed--
        currentSpeed = (6f * wheelRL.radius * wheelRL.rpm * 60) / 1000;
        currentSpeed = Mathf.Round(currentSpeed);
        //--------

        //Checking if user wants to accelerate & it should accrelate at top speed it can achieve
        if ((currentSpeed < topSpeed) && (currentSpeed > -maxReverseSpeed) && (braked == false))
        {
            wheelRR.motorTorque = maxTorque * Input.GetAxis("Vertical");//Accelerate Forward accordingly
            wheelRL.motorTorque = maxTorque * Input.GetAxis("Vertical");//Accelerate Forward accordingly
        }
        else//if user doesnt accelerates than it shouldnt accelerates any more
        {
            wheelRR.motorTorque = 0f;//shouldnt accelerate forward
            wheelRL.motorTorque = 0f;//shouldnt accelerate forward
        }
        //------

        //If the user is not accelerating
        if (!Input.GetButton("Vertical"))
        {
            wheelRR.brakeTorque = decellarationSpeed;//Decellerate until it stop
            wheelRL.brakeTorque = decellarationSpeed;//Decellerate until it stop
        }
        else
        {
            wheelRR.brakeTorque = 0f;//Stop decelerating
            wheelRL.brakeTorque = 0f;//Stop decelerating
        }
        //-----

        //Calculate the steer angle of the 
        float speedFactor = GetComponent<Rigidbody>().velocity.magnitude / lowestSteerAtSpeed;
        float currentSteerAngle = Mathf.Lerp(lowSpeedSteerAngel, highSpeedSteerAngel, speedFactor);
        currentSteerAngle *= Input.GetAxis("Horizontal");
        wheelFL.steerAngle = currentSteerAngle;
        wheelFR.steerAngle = currentSteerAngle;
        //----

        //Assign steerAngle to the front wheels of the car
        wheelFL.steerAngle = 30 * Input.GetAxis("Horizontal");
        wheelFR.steerAngle = 30 * Input.GetAxis("Horizontal");
        //-----

    }

    public void accelenter()
    {
        if (gearRwork == 0)
        {
            //moving forward
            MotorInputTouch = 1f;
        }
        else if (gearRwork == 1)
        {
            MotorInputTouch = -1f;
        }
    }

    public void accelexit()
    {
        if (gearRwork == 0)
        {
            MotorInputTouch = 0.3f;
        }
        else if (gearRwork == 1)
        {
            MotorInputTouch = -0.3f;
        }
    }

    public void brakeenter()
    {
        //applying brakes
        brakePower = 200;
        if (imt2.keyswnum == 1)
        {
            backLightObject1.GetComponent<Renderer>().material = brakeLightMaterial;
            brakelight1.enabled = true;
            backLightObject2.GetComponent<Renderer>().material = brakeLightMaterial;
            brakelight2.enabled = true;
        }
    }

    public void brakeexit()
    {
        brakePower = 0;
        imt2.updategear(); // Addition: Update Gearに伴い、Rサインをカット

        backLightObject1.GetComponent<Renderer>().material = idleLightMaterial;
        brakelight1.enabled = false;
        backLightObject2.GetComponent<Renderer>().material = idleLightMaterial;
        brakelight2.enabled = false;
    }
    //Update is called once per frame
    public void Update()
    {
        wheelRR.motorTorque = maxTorque * MotorInputTouch * 0.8f;
        wheelRL.motorTorque = maxTorque * MotorInputTouch * 0.8f;
        wheelRL.brakeTorque = brakePower;
        wheelRR.brakeTorque = brakePower;
        wheelFL.steerAngle = 0.0f - ((EgimiAl() * 6) / 80);
        wheelFR.steerAngle = 0.0f - ((EgimiAl() * 6) / 80);


        //Math to find out how much angle a wheel must turn when the player is accelerating
        spinAngle = spinAngle + wheelRL.rpm * 6 * Time.deltaTime;//calculating spin According,--- Rotation = 6 * RPM * time
        wheelRLTrans.localRotation = Quaternion.Euler(spinAngle, 0, 0);
        wheelRRTrans.localRotation = Quaternion.Euler(spinAngle, 0, 0);
        //--

        //Math to find out how much angle a wheel must turn when the player is turning the car
        //turn angle * spin angle
        wheelFLTrans.localRotation = Quaternion.AngleAxis(wheelFL.steerAngle, Vector3.up) * Quaternion.Euler(spinAngle, 0, 0);//Multiply angle to get the result for Quaternion
        wheelFRTrans.localRotation = Quaternion.AngleAxis(wheelFR.steerAngle, Vector3.up) * Quaternion.Euler(spinAngle, 0, 0);//Multiply angle to get the result for Quaternion
        //--------

        //Changing wheel position according to the ground
        WheelPosition();
        //---------

        if (direksiyonTutuluyor)
        {
            Vector2 direksiyonDokunma = Vector2.zero;
            foreach (Touch dokunma in InputHelper.touches)              //Dokunmalara bakıyoruz
            {
                if (dokunma.fingerId == parmakId)                       //Eğer parmak Id'imiz yukarda belirlediğimizle aynı ise
                {
                    direksiyonDokunma = dokunma.position;               //Dokunma Pozisyonumuzu alıyoruz

                    if (dokunma.phase == TouchPhase.Ended || dokunma.phase == TouchPhase.Canceled)
                    {
                        direksiyonTutuluyor = false;
                    }
                }
            }

            float direksiyonYeniEgim = Vector2.Angle(Vector2.up, (direksiyonDokunma - direksiyonMerkez));

            if (Vector2.Distance(direksiyonDokunma, direksiyonMerkez) > 20) //Eğer Dokunduğumuz Noktaya olan mesafe orta noktaya olan mesadeden fazlaysa
            {
                if (direksiyonDokunma.x > direksiyonMerkez.x)
                {
                    direksiyonEgim -= (direksiyonYeniEgim - direksiyonEskiEgim);
                }
                else
                {
                    direksiyonEgim += (direksiyonYeniEgim - direksiyonEskiEgim);
                }
            }


            if (direksiyonEgim > maksimumDonusAcisi)
            {
                direksiyonEgim = maksimumDonusAcisi;
            }
            else if (direksiyonEgim < -maksimumDonusAcisi)
            {
                direksiyonEgim = -maksimumDonusAcisi;
            }

            direksiyonEskiEgim = direksiyonYeniEgim;


        }
        else
        {
            //Dokunmalara bakıyoruz
            foreach (Touch dokunma in InputHelper.touches)
            {
                if (dokunma.phase == TouchPhase.Began)
                {
                    if (direksiyonKonum.Contains(new Vector2(dokunma.position.x, Screen.height - dokunma.position.y)))
                    {
                        direksiyonTutuluyor = true;
                        direksiyonEskiEgim = Vector2.Angle(Vector2.up, (dokunma.position - direksiyonMerkez));
                        parmakId = dokunma.fingerId;
                    }

                }
            }



            //Direksiyon Dengede Birakirsan

            if (!Mathf.Approximately(0.0f, direksiyonEgim))
            {
                float ayLikAlınacak = (direksiyonDuzelmeHizi * Time.deltaTime);

                if (Mathf.Abs(ayLikAlınacak) > Mathf.Abs(direksiyonEgim))
                {
                    direksiyonEgim = 0;
                    return;
                }
                else if (direksiyonEgim > 0)
                {
                    direksiyonEgim -= ayLikAlınacak;
                }
                else
                {
                    direksiyonEgim += ayLikAlınacak;
                }
            }
        }
    }

    //Changing brakelight intensity according to the speed/acceleration
    public void BackLight()
    {
        if ((currentSpeed > 0 && Input.GetAxis("Vertical") < 0 && braked == false) || (currentSpeed < 0 && Input.GetAxis("Vertical") > 0 && braked == false) || (currentSpeed >= 0 && Input.GetAxis("Vertical") >= 0 && braked == true))

        {
        }
        else if (currentSpeed < 0 && Input.GetAxis("Vertical") < 0 && braked == false)
        {
        }
    }
    //--------

    //Positioning the ways accorrding the Wheel Collider so that the ways reflect the surface conditions
    public void WheelPosition()
    {
        RaycastHit hit;

        Vector3 wheelPosition;


        // Front Left Wheel--------

        if (Physics.Raycast(wheelFL.transform.position, (-wheelFL.transform.up), out hit, wheelFL.radius + wheelFL.suspensionDistance))
        {
            wheelPosition = hit.point + (wheelFL.transform.up * wheelFL.radius);
        }
        else
        {
            wheelPosition = wheelFL.transform.position - (wheelFL.transform.up * wheelFL.suspensionDistance);
        }
        wheelFLTrans.position = wheelPosition;
        //--------------------

        // Front Right Wheel--------

        if (Physics.Raycast(wheelFR.transform.position, (-wheelFR.transform.up), out hit, wheelFR.radius + wheelFR.suspensionDistance))
        {
            wheelPosition = hit.point + (wheelFR.transform.up * wheelFR.radius);
        }
        else
        {
            wheelPosition = wheelFR.transform.position - (wheelFR.transform.up * wheelFR.suspensionDistance);
        }
        wheelFRTrans.position = wheelPosition;
        //--------------------

        // Rear Right Wheel--------
        if (Physics.Raycast(wheelRR.transform.position, (-wheelRR.transform.up), out hit, wheelRR.radius + wheelRR.suspensionDistance))
        {
            wheelPosition = hit.point + (wheelRR.transform.up * wheelRR.radius);
        }
        else
        {
            wheelPosition = wheelRR.transform.position - (wheelRR.transform.up * wheelRR.suspensionDistance);
        }
        wheelRRTrans.position = wheelPosition;
        //--------------------

        // Rear Left Wheel--------
        if (Physics.Raycast(wheelRL.transform.position, (-wheelRL.transform.up), out hit, wheelRL.radius + wheelRL.suspensionDistance))
        {
            wheelPosition = hit.point + (wheelRL.transform.up * wheelRL.radius);
        }
        else
        {
            wheelPosition = wheelRL.transform.position - (wheelRL.transform.up * wheelRL.suspensionDistance);
        }
        wheelRLTrans.position = wheelPosition;
        //--------------------
    }

    //Decresing Ground friction coefficient to have good drifting
    public void SetSlip(float currentForwardFriction, float currentSidewayFriction)
    {
        WheelFrictionCurve wfc = wheelRR.forwardFriction;

        wfc.stiffness = currentForwardFriction;
        wheelRR.forwardFriction = wfc;

        wfc = wheelRL.forwardFriction;
        wfc.stiffness = currentForwardFriction;
        wheelRL.forwardFriction = wfc;

        wfc = wheelRR.sidewaysFriction;
        wfc.stiffness = currentSidewayFriction;
        wheelRR.sidewaysFriction = wfc;

        wfc = wheelRL.sidewaysFriction;
        wfc.stiffness = currentSidewayFriction;
        wheelRL.sidewaysFriction = wfc;
    }
    //---------

    //Determining How many gears a audio source can play so That vehicle sound is played accordingly
    public void EngineSound()
    {
        int i = 0;//For counting the array
        //For loop To to determine which gear a vehicle can play
        for (; i < gearRatio.Length; i++)
        {
            if (gearRatio[i] > currentSpeed)
            {
                gear = i;//Getting Current Gear
                break;
            }
        }
        if (i == gearRatio.Length)
        {
            i--;//Above the last ratio the top gear goes on
        }
        //-----------

        float gearMinValue = 0f;//For Putting Every GearRatio To MinValue One By One
        float gearMaxValue = 0f;//For Putting Every GearRatio To maxValue One By One

        if (i != 0)
        {
            gearMinValue = gearRatio[i - 1];//fetching minimum value/to find ration of current speed
        }
        else//if it is 0
        {
            gearMinValue = 0;//It should be 0
        }
        //---------

        gearMaxValue = gearRatio[i];//Fetching maximum value/to find ration of current speed


        //Calculation Of Revolution Per Minute
        float RPM = ((currentSpeed - gearMinValue) / (gearMaxValue - gearMinValue));//Ratio
        //----------Picth value After calculation

        //Passing RPM To Current Audio Pitch
        float pitch = RPM + 1;//To avoid the pitch to get played from 0
        GetComponent<AudioSource>().pitch = pitch;
        //-----
    }
    //----------

    //-------------------STEERING
    void OnGUI()
    {
        Matrix4x4 eskiGUI = GUI.matrix;

        GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);		//Donduruyoruz GUI'yi
        GUI.DrawTexture(direksiyonKonum, direksiyonTexture);										//Direksiyon Textureyi Cizdiriyoruz
        GUI.matrix = eskiGUI;
    }



    public void Main()
    {
        imt2 = (GearSwich)FindObjectOfType(typeof(GearSwich));
    }
}

/*
 * Moves the car's visible wheels, tunes rear-wheel grip, sets engine pitch from speed, and reacts
 * to obstacles and collisions. SaveData chooses which of three sets of wheel transforms
 * WheelPosition moves, so only one set follows the colliders at a time. Sensors and
 * OnCollisionEnter report events by number through imt2.gamjumwin. WayLightChk2 raises a left or
 * right check flag that arrowchkfu clears five seconds later.
 */
using UnityEngine;
using Mkey;

public partial class CarControleScriptAndroid : MonoBehaviour
{
    //Positioning the ways according the Wheel Collider so that the ways reflect the surface conditions
    public void WheelPosition()
    {
        RaycastHit hitP;

        Vector3 wheelPosition;


        // Front Left Wheel--------

        if (Physics.Raycast(wheelFL.transform.position, (-wheelFL.transform.up), out hitP, wheelFL.radius + wheelFL.suspensionDistance))
        {
            // The ray hit ground within reach, so the wheel centre sits one radius above the
            // contact point.
            wheelPosition = hitP.point + (wheelFL.transform.up * wheelFL.radius);
        }
        else
        {
            // With no ground in reach, the wheel hangs at full suspension extension below the
            // collider.
            wheelPosition = wheelFL.transform.position - (wheelFL.transform.up * wheelFL.suspensionDistance);
        }

        // Only one transform set is moved per wheel: 2 and 4 pick their own sets, any other value
        // the default set.
        if (SaveData == 2)
        {
            wheelFLTrans_Bus.position = wheelPosition;
        }
        else if (SaveData == 4)
        {
            SmwheelFLTrans.position = wheelPosition;
        }
        else
        {
            wheelFLTrans.position = wheelPosition;
        }



        //--------------------

        // Front Right Wheel--------

        if (Physics.Raycast(wheelFR.transform.position, (-wheelFR.transform.up), out hitP, wheelFR.radius + wheelFR.suspensionDistance))
        {
            wheelPosition = hitP.point + (wheelFR.transform.up * wheelFR.radius);
        }
        else
        {
            wheelPosition = wheelFR.transform.position - (wheelFR.transform.up * wheelFR.suspensionDistance);
        }

        if (SaveData == 2)
        {
            wheelFRTrans_Bus.position = wheelPosition;
        }
        else if (SaveData == 4)
        {
            SmwheelFRTrans.position = wheelPosition;
        }
        else
        {
            wheelFRTrans.position = wheelPosition;
        }
        //--------------------

        // Rear Right Wheel--------
        if (Physics.Raycast(wheelRR.transform.position, (-wheelRR.transform.up), out hitP, wheelRR.radius + wheelRR.suspensionDistance))
        {
            wheelPosition = hitP.point + (wheelRR.transform.up * wheelRR.radius);
        }
        else
        {
            wheelPosition = wheelRR.transform.position - (wheelRR.transform.up * wheelRR.suspensionDistance);
        }

        if (SaveData == 2)
        {
            wheelRRTrans_Bus.position = wheelPosition;
        }
        else if (SaveData == 4)
        {
            SmwheelRRTrans.position = wheelPosition;
        }
        else
        {
            wheelRRTrans.position = wheelPosition;
        }
        //--------------------

        // Rear Left Wheel--------
        if (Physics.Raycast(wheelRL.transform.position, (-wheelRL.transform.up), out hitP, wheelRL.radius + wheelRL.suspensionDistance))
        {
            wheelPosition = hitP.point + (wheelRL.transform.up * wheelRL.radius);
        }
        else
        {
            wheelPosition = wheelRL.transform.position - (wheelRL.transform.up * wheelRL.suspensionDistance);
        }

        if (SaveData == 2)
        {
            wheelRLTrans_Bus.position = wheelPosition;
        }
        else if (SaveData == 4)
        {
            SmwheelRLTrans.position = wheelPosition;
        }
        else
        {
            wheelRLTrans.position = wheelPosition;
        }
        //--------------------
    }

    public void SetSlip(float currentForwardFriction, float currentSidewayFriction)
    {
        // WheelFrictionCurve is a struct, so each curve is copied, changed and assigned back;
        // editing the copy alone would not reach the collider.
        WheelFrictionCurve wfc = wheelRR.forwardFriction;

        wfc.stiffness = currentForwardFriction;
        // Only the rear wheels get new stiffness; front friction is left as it is.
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

    public void EngineSound()
    {
        int i = 0;

        // Finds the first gear whose top speed exceeds currentSpeed, e.g. gearRatio {20,40,60} at
        // speed 30 stops at i=1.
        for (; i < gearRatio.Length; i++)
        {
            if (gearRatio[i] > currentSpeed)
            {
                gear = i;
                break;
            }
        }
        if (i == gearRatio.Length)
        {
            // Above the last top speed no entry matches, so the last band is used and gear keeps
            // its previous value.
            i--;
        }

        float gearMinValue = 0f;
        float gearMaxValue = 0f;

        if (i != 0)
        {
            gearMinValue = gearRatio[i - 1];
        }
        else
        {
            gearMinValue = 0;
        }

        gearMaxValue = gearRatio[i];


        //Calculation Of Revolution Per Minute
        float RPM = ((currentSpeed - gearMinValue) / (gearMaxValue - gearMinValue));

        //Passing RPM To Current Audio Pitch
        float pitch = RPM + 1;
        AudioAcces.pitch = pitch;
    }

    //--------------------



    public void Sensors()
    {
        pos = transform.position;
        pos += transform.right * frontSensorSideDistance;
        // The ray starts beside the car, shifted by frontSensorSideDistance along its right axis,
        // and looks sensorLength ahead.
        if (Physics.Raycast(pos, transform.forward, out hit, sensorLength))
        {
            if (Mathf.Abs(imt3.wheelAngle) < 10)
            {
                if (hit.transform.tag == "AI")
                {
                    if (currentSpeed >= 2)
                    {
                        if (breakon == 0)
                        {
                            Debug.DrawLine(pos, hit.point, Color.white);
                            // Reports only when all checks pass: an AI-tagged hit, a wheel angle
                            // under 10 either way, speed at least 2 and breakon at 0.
                            imt2.gamjumwin(49);
                        }
                    }
                }
            }

        }

    }




    void OnCollisionEnter(Collision other)
    {
        if (currentSpeed > 5)
        {
            // A crash sound already playing is not restarted, so repeated contacts do not stack
            // it.
            if (!CarCrash.isPlaying)
            {
                CarCrash.Play();
            }
        }

        if (this.transform.tag == "MainCar")
        {
            if (other.gameObject.tag == "AI")
            {
                // A MainCar hitting an AI-tagged object sends 48 and then also the 60 below, which
                // every collision sends.
                imt2.gamjumwin(48);
            }
        }





        Debug.Log("发生了碰撞");
        imt2.gamjumwin(60);
    }



    public void WayLightChk2()
    {
        if ((imt2.arrowlight1 == 1) && (imt2.arrowlight2 == 0))
        {
            imt2.allowlightSW();
            imt2.arrowLChk = 1;
            // Invoke finds the method by its name string, so renaming arrowchkfu would silently
            // stop the flags from being cleared.
            Invoke("arrowchkfu", 5);
        }
        // Each branch needs exactly one arrow light set; when both or neither are 1, nothing
        // happens.
        if ((imt2.arrowlight2 == 1) && (imt2.arrowlight1 == 0))
        {
            imt2.allowlightSW2();
            imt2.arrowRChk = 1;
            Invoke("arrowchkfu", 5);
        }
    }


    public void arrowchkfu()
    {
        imt2.arrowRChk = 0;
        // Clears both flags whichever side raised one.
        imt2.arrowLChk = 0;
    }


    public void Main()
    {
        EngAudioAcces = this.GetComponent<AudioSource>();
        // Both fields hold the same AudioSource from this object, so EngineSound's pitch changes
        // the source EngAudioAcces refers to as well.
        AudioAcces = this.GetComponent<AudioSource>();
    }

}

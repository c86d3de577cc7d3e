/*
 * Runs the same staged signal check as StartCol for stages 0 to 3. Here the stage counter lives on
 * imt3 and penalties go through gamjumwin. The triggers react to any collider, with no tag filter,
 * and the prompt also plays bbic. Update hides the prompt once arrowlight1 is off during stage 2.
 */
using System;
using UnityEngine;

[Serializable]
public class StartColGinung : MonoBehaviour
{
    public GearSwich imt3;

    public void Start()
    {
    }

    public void Update()
    {
        if (imt3.z == 2 && imt3.arrowlight1 == 0 && imt3.pointer11.activeInHierarchy)
        {
            imt3.helptext.text = string.Empty;
            imt3.HelpTextAni.speed = 1f;
            imt3.HelpTextAni.Play(0);
            imt3.pointer11.SetActive(value: false);
        }
    }

    public void OnTriggerExit(Collider other)
    {
        // Any collider leaving the trigger schedules the check, not only the car.
        Invoke("StartLightChk", 0.1f);
    }

    public void OnTriggerEnter(Collider other)
    {
        Invoke("StartLightChk2", 0.1f);
    }

    public void StartLightChk()
    {
        // Only stage 0 reacts here, and it always moves on to stage 1.
        if (imt3.z == 0)
        {
            // With 0/1 flags this calls gamjumwin(39) unless arrowlight1 is 1 and arrowlight2 is
            // 0.
            if (imt3.arrowlight2 == 0 && imt3.arrowlight1 == 0 || (imt3.arrowlight2 == 1 && imt3.arrowlight1 == 1) || imt3.arrowlight2 == 1)
            {
                imt3.gamjumwin(39);
            }
            imt3.z = 1;
        }
    }

    public void StartLightChk2()
    {
        // Stages 3 and above are ignored, so after the second entry further crossings do nothing.
        if (imt3.z == 1)
        {
            if (imt3.arrowlight1 == 1)
            {
                imt3.helptext.text = "关闭左转向指示灯。";
                imt3.HelpTextAni.speed = 1f;
                imt3.HelpTextAni.Play(0);
                imt3.pointer11.SetActive(value: true);
                imt3.bbic.Play();
            }
            imt3.z = 2;
        }
        else if (imt3.z == 2)
        {
            if (imt3.arrowlight1 == 1)
            {
                imt3.gamjumwin(40);
                imt3.helptext.text = string.Empty;
                imt3.pointer11.SetActive(value: false);
            }
            // The prompt is cleared whether or not gamjumwin(40) ran.
            imt3.helptext.text = string.Empty;
            imt3.pointer11.SetActive(value: false);
            imt3.z = 3;
        }
    }

    public void Main()
    {
    }
}

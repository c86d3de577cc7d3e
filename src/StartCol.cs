/*
 * Tracks a signal-check sequence, stored in imt4.z, as the MainCar drives through this trigger.
 * Each exit or entry schedules a check 0.1 s later, and each check acts only at one value of z
 * before moving it on. Exiting acts only at stage 0 and moves z to 1; later entries step z from 1
 * through 5. At each step the imt3 turn-signal flags decide whether to call Gamjum with a code,
 * show or clear the help prompt, or call allowlightSW2. Update clears the prompt once arrowlight1
 * is switched off during stage 2.
 */
using System;
using UnityEngine;

[Serializable]
public class StartCol : MonoBehaviour
{
    public SceneJuhang imt4;
    public GearSwich imt3;
    public CarControleScriptAndroid imt;

    public void Start()
    {
    }

    public void Update()
    {
        // The pointer11 check makes this clear-up run only once, because pointer11 is hidden in
        // the same step.
        if (imt4.z == 2 && imt3.arrowlight1 == 0 && imt3.pointer11.activeInHierarchy)
        {
            imt3.helptext.text = string.Empty;
            imt3.HelpTextAni.speed = 1f;
            imt3.HelpTextAni.Play(0);
            imt3.pointer11.SetActive(value: false);
        }
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.tag == "MainCar")
        {
            // Invoke finds the method by its name string, so renaming StartLightChk silently stops
            // the check.
            Invoke("StartLightChk", 0.1f);
        }
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "MainCar")
        {
            Invoke("StartLightChk2", 0.1f);
        }
    }

    public void StartLightChk()
    {
        if (imt4.z == 0)
        {
            // With 0/1 flags this reduces to: penalise unless arrowlight1 is 1 and arrowlight2 is
            // 0. For example, a1=1 and a2=0 gives no call, while a1=0 and a2=0 gives Gamjum(39).
            if (imt3.arrowlight2 == 0 && imt3.arrowlight1 == 0 || (imt3.arrowlight2 == 1 && imt3.arrowlight1 == 1) || imt3.arrowlight2 == 1)
            {
                imt4.Gamjum(39);
            }
            // z advances whether or not a penalty was given, so this exit check runs only once.
            imt4.z = 1;
        }
    }

    public void StartLightChk2()
    {
        // Each entry advances z by exactly one stage, from 1 to 5. Entries at z 0 or at 5 and
        // above do nothing.
        if (imt4.z == 1)
        {
            if (imt3.arrowlight1 == 1)
            {
                // The help text asks the driver to switch off the left turn signal.
                imt3.helptext.text = "关闭左转向指示灯。";
                imt3.HelpTextAni.speed = 1f;
                imt3.HelpTextAni.Play(0);
                imt3.pointer11.SetActive(value: true);
            }
            imt4.z = 2;
        }
        else if (imt4.z == 2)
        {
            if (imt3.arrowlight1 == 1)
            {
                imt4.Gamjum(40);
                imt3.helptext.text = string.Empty;
                imt3.pointer11.SetActive(value: false);
            }
            // The prompt is cleared on both branches, so stage 2 always ends with it hidden.
            imt3.helptext.text = string.Empty;
            imt3.pointer11.SetActive(value: false);
            imt4.z = 3;
        }
        else if (imt4.z == 3)
        {
            // This calls Gamjum(29) when arrowlight1 is on or arrowlight2 is off, unless arrowRChk
            // is 1.
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 0)
            {
                if (imt3.arrowRChk != 1)
                {
                    imt4.Gamjum(29);
                }
            }
            imt4.z = 4;
        }
        else if (imt4.z == 4)
        {
            if (imt3.arrowlight2 == 1 && imt3.arrowlight1 == 0)
            {
                imt3.allowlightSW2();
            }
            imt4.z = 5;
        }
    }

    public void Main()
    {
    }
}

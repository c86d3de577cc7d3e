/*
 * Keeps the screen awake and forces 1280×720 full screen on wake, and Main looks up the scene's
 * GearSwich and sets its checkScene to 1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;


[Serializable]
public class SceneGinung : MonoBehaviour
{

    public GearSwich imt3;

    public int GvarIn;
    public int GvarOut;

    public void Awake()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Screen.SetResolution(1280, 720, true);
    }



    public void Main()
    {
        imt3 = (GearSwich)FindObjectOfType(typeof(GearSwich));
        imt3.checkScene = 1;
    }
}

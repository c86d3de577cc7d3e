/*
 * Sets SceneJuhang's SafeZoneChk to 1 when the object tagged MainCar enters this trigger, and on
 * leaving clears it and calls GearSwich.SchoolMessage2.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;


[Serializable]
public class SafeZoneEnt : MonoBehaviour
{

    public SceneJuhang imt4;
    public GearSwich imt3;

    // Use this for initialization
    public void Start()
    {

    }

    // Update is called once per frame
    public void Update()
    {

    }

    public void OnTriggerEnter( Collider other )
    {


        if( other.tag == "MainCar" && imt4.SafeZoneChk == 0 ) { imt4.SafeZoneChk = 1; }


    }


    public void OnTriggerExit( Collider other )
    {

        // The exit needs a prior entry, so an exit without one never sends the message.
        if( other.tag == "MainCar" && imt4.SafeZoneChk == 1 ) { imt4.SafeZoneChk = 0; imt3.SchoolMessage2(); }

    }


    public void Main()
    {
    }
}

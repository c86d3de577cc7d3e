/*
 * When a collider tagged Wheel enters, this calls gamjumwin(21) after 0.1 s and plays silkyuck.
 */
using System;
using UnityEngine;

[Serializable]
public class StonTuchiColl : MonoBehaviour
{
    public GearSwich imt3;

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Wheel")
        {
            Invoke("seclate", 0.1f);
        }
    }
    public void seclate()
    {
        imt3.gamjumwin(21);
        imt3.silkyuck.Play();
    }

    public void Main()
    {
    }
}

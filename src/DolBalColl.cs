/*
 * When any collider enters, DolBalVar is set to 1 only while it is 0 and DolBalChk equals
 * imt3.randomvar; later entries leave it unchanged.
 */
using UnityEngine;
using System;

[Serializable]
public class DolBalColl : MonoBehaviour {

  public GearSwich imt3;
  public int DolBalChk;

  public void OnTriggerExit (Collider other){

  }

  public void OnTriggerStay (Collider other){

  }

  public void OnTriggerEnter (Collider other){

      if(imt3.DolBalVar==0 && DolBalChk == imt3.randomvar){
        imt3.DolBalVar = 1;
      }
  }

  public void Main()
  {
  }
}

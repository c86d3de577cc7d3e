/*
 * On Awake, instantiates the Resources prefab CityOnOff and keeps the instance in CityOnOff.
 */
using System;
using UnityEngine;

[Serializable]
public class CityOnOff_Chk : MonoBehaviour
{
    public GameObject CityOnOff;

    public void Awake()
    {
        CityOnOff = (GameObject)Instantiate(Resources.Load("CityOnOff"));
    }

    public void Main()
    {
    }
}

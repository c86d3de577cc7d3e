/*
 * Sets endboxc to 1 on the scene's GearSwich once an object tagged MainCar enters this trigger;
 * Main finds that GearSwich by type.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class endboxcollider : MonoBehaviour
{
	public GearSwich imt3;
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "MainCar")
		{
			imt3.endboxc = 1;
		}
	}
	public void Main()
	{
		imt3 = (GearSwich)FindObjectOfType(typeof(GearSwich));
		
	}
}

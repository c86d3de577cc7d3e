/*
 * When an object tagged MainCar enters this trigger, sets endvar on the shared GearSwich to 1
 * before calling its EndInvoke; Main finds that GearSwich by type.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class End_Charo : MonoBehaviour
{
	public GearSwich imt3;
	public void Start()
	{
		
	}
	public void Update()
	{
		
	}
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "MainCar")
		{
			imt3.endvar = 1;
			imt3.EndInvoke();
		}
	}
	public void Main()
	{
		imt3 = (GearSwich)FindObjectOfType(typeof(GearSwich));
		
	}

  }

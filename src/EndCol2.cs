/*
 * When an object tagged MainCar enters, reports code 41 through imt3.gamjumwin and plays
 * imt3.gamjum if the arrowlight flags allow it, then calls imt3.EndInvoke two seconds later.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class EndCol2 : MonoBehaviour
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
			// With 0/1 flags this holds whenever arrowlight1 is 1 or both flags are 0, so
			// arrowlight1 = 0 with arrowlight2 = 1 is the only case that skips the code.
			if (imt3.arrowlight2 == 0 && imt3.arrowlight1 == 0 || (imt3.arrowlight2 == 1 && imt3.arrowlight1 == 1) || imt3.arrowlight1 == 1)
			{
				imt3.gamjumwin(41);
				imt3.gamjum.Play();
			}
			// Scheduled on every entry, whether or not code 41 was reported.
			Invoke("EndChk", 2f);
		}
	}
	public void EndChk()
	{
		imt3.EndInvoke();
	}
	public void Main()
	{
		
	}
}

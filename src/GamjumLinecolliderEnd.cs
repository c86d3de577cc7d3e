/*
 * A trigger zone that reacts only to colliders tagged MainCar, with its per-instance CollName
 * picking the reaction. Entering can report codes through imt4.Gamjum or show GearSwich messages;
 * for 153 it plays endmentJu, shows the end message and activates EndJucha. OnTriggerStay keeps
 * two five-second countdowns, mytimer5 and mytimer6, from frame to frame.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class GamjumLinecolliderEnd : MonoBehaviour
{
	public int CollName;

	public GameObject EndJucha;

	public SceneJuhang imt4;

	public GearSwich imt3;

	public CarControleScriptAndroid imt;

	public float mytimer5;

	public float mytimer6;

	public GamjumLinecolliderEnd()
	{
		mytimer5 = 5f;
		mytimer6 = 5f;
	}

	public void Start()
	{
		
	}

	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "MainCar")
		{
			if (CollName == 888)
			{
				imt4.Gamjum(14);
			}
			if (CollName == 999)
			{
				imt4.Gamjum(15);
			}
			if (CollName == 666)
			{
				imt4.Gamjum(16);
			}
			if (CollName == 153)
			{
				imt3.endmentJu.Play();
				imt3.EndMessage();
				EndJucha.SetActive(value: true);
			}
			if (CollName == 30)
			{
				imt3.SchoolMessage();
			}
			if (CollName == 222)
			{
				imt4.Gamjum(20);
			}
			if (CollName == 701 && imt3.arrowlight1 == 0)
			{
				imt4.Gamjum(31);
			}
		}
	}

	public void OnTriggerStay(Collider other)
	{
		if (!(other.tag == "MainCar"))
		{
			return;
		}
		if (CollName == 555)
		{
			mytimer5 = mytimer5 - Time.deltaTime;
			// Expires once the countdown goes below zero, roughly once per 5 s spent in a 555
			// zone, and then restarts at 5.
			if (!(mytimer5 >= 0f))
			{
				mytimer5 = 5f;
				imt4.Gamjum(17);
			}
		}
		// Advances only on frames where speed is exactly 0. Neither moving nor leaving resets it,
		// so stopped time accumulates across visits.
		if (CollName == 1000 && imt.currentSpeed == 0)
		{
			mytimer6 = mytimer6 - Time.deltaTime;
			if (!(mytimer6 >= 0f))
			{
				mytimer6 = 5f;
				// Code 22 is skipped only when slider value is 2 and breakon is 1; the timer is
				// back at 5 either way.
				if (imt3.slider.value != 2f || imt.breakon != 1)
				{
					imt4.Gamjum(22);
					mytimer6 = 5f;
				}
			}
		}
		if (CollName == 888)
		{
			imt4.NoSkidding = 1;
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (other.tag == "MainCar")
		{
			if (CollName == 555)
			{
				mytimer5 = 5f;
			}
			if (CollName == 30)
			{
				imt3.SchoolMessage();
			}
			if (CollName == 153)
			{
				imt3.audiovar = 28;
				imt3.endboxc = 1;
			}
			if (CollName == 888)
			{
				imt4.NoSkidding = 0;
			}
			if (CollName == 701)
			{
				imt4.GvarOut = 701;
				// After 7 s, WayLightChk2 calls allowlightSW when only arrowlight1 is 1 and
				// allowlightSW2 when only arrowlight2 is 1, and nothing otherwise.
				Invoke("WayLightChk2", 7f);
			}
		}
	}

	public void WayLightChk2()
	{
		if (imt3.arrowlight1 == 1 && imt3.arrowlight2 == 0)
		{
			imt3.allowlightSW();
		}
		if (imt3.arrowlight2 == 1 && imt3.arrowlight1 == 0)
		{
			imt3.allowlightSW2();
		}
	}

	public void Main()
	{
		
	}
}

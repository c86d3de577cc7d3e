/*
 * A trigger zone whose CollName, set on each instance, picks what its enter, stay and exit
 * callbacks do: report codes through imt4.Gamjum, show GearSwich messages or time how long
 * something lingers. The callbacks do not check the collider's tag, so any collider in the zone
 * fires them. mytimer5 and mytimer6 are five-second countdowns that carry over between
 * OnTriggerStay frames.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class GamjumLinecollider : MonoBehaviour
{
	public int CollName;

	public SceneJuhang imt4;

	public GearSwich imt3;

	public CarControleScriptAndroid imt;

	public float mytimer5;

	public float mytimer6;

	public GamjumLinecollider()
	{
		mytimer5 = 5f;
		mytimer6 = 5f;
	}

	public void Start()
	{
		
	}
	public void OnTriggerEnter(Collider other)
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
		}
		if (CollName == 30)
		{
			imt3.SchoolMessage();
		}
		if (CollName == 40)
		{
			imt3.CrossMessage();
		}
		if (CollName == 41)
		{
			imt4.Gamjum(36);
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

	public void OnTriggerStay(Collider other)
	{
		if (CollName == 555)
		{
			mytimer5 = mytimer5 - Time.deltaTime;
			// Fires once the countdown drops below zero, which is about once per 5 s spent in a
			// 555 zone, and then restarts it at 5.
			if (!(mytimer5 >= 0f))
			{
				mytimer5 = 5f;
				imt4.Gamjum(17);
			}
		}
		// Counts down only on frames where imt.currentSpeed is exactly 0. Neither moving nor
		// leaving resets it, so stopped time adds up across stops.
		if (CollName == 1000 && imt.currentSpeed == 0)
		{
			mytimer6 = mytimer6 - Time.deltaTime;
			if (!(mytimer6 >= 0f))
			{
				mytimer6 = 5f;
				// Code 22 is skipped only when imt3.slider.value is 2 and imt.breakon is 1; in
				// either case the timer is back at 5.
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
			// Seven seconds after leaving, WayLightChk2 calls allowlightSW when only arrowlight1
			// is 1 and allowlightSW2 when only arrowlight2 is 1. When both or neither flag is set,
			// it calls nothing.
			Invoke("WayLightChk2", 7f);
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

/*
 * In a CollName 1000 zone, sets imt4.CollName while any collider is inside, since no callback
 * checks the tag. OnTriggerStay runs two countdowns: one reports code 22 after about 6 s stopped,
 * the other reports code 23 after 30 s during which imtS.vPos equals the value that CollName2
 * selects.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class GamjumLinecolliderNChk1 : MonoBehaviour
{
	public SceneJuhang imt4;

	public GearSwich imt3;

	public CarControleScriptAndroid imt;

	public SignLightAniILBAN imtS;

	public int CollName;

	public int CollName2;

	public float mytimer6;

	public float mytimer20;

	public float StopLineY;

	public float StopLineX;

	public GamjumLinecolliderNChk1()
	{
		mytimer6 = 5f;
		mytimer20 = 30f;
	}

	public void OnTriggerEnter(Collider other)
	{
		if (CollName == 1000)
		{
			imt4.CollName = 1000;
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (CollName == 1000)
		{
			imt4.CollName = 0;
		}
	}

	public void OnTriggerStay(Collider other)
	{
		if (CollName == 1000)
		{
			if (imt.currentSpeed > 0f)
			{
				mytimer6 = 6f;
			}
			if (imt.currentSpeed <= 0f)
			{
				mytimer6 = mytimer6 - Time.deltaTime;
				// Slider value 2 with breakon 1 refills the timer every frame, so code 22 follows
				// only about 6 s of standing still without that combination.
				if (imt3.slider.value == 2f && imt.breakon == 1)
				{
					mytimer6 = 6f;
				}
				if (!(mytimer6 >= 0f))
				{
					mytimer6 = 6f;
					if (imt3.slider.value != 2f || imt.breakon != 1)
					{
						imt4.Gamjum(22);
						mytimer6 = 6f;
					}
				}
			}
		}
		if (CollName == 1000 && CollName2 == 1)
		{
			StopLineY = imtS.vPos;
			// The comparison is exact, and any other vPos restarts the countdown. For example, 30
			// s straight at 1.345 yields one code 23, while a change at 29 s yields none.
			if (StopLineY != 1.345f)
			{
				mytimer20 = 30f;
			}
			if (StopLineY == 1.345f)
			{
				mytimer20 = mytimer20 - Time.deltaTime;
				if (!(mytimer20 >= 0f))
				{
					mytimer20 = 30f;
					imt4.Gamjum(23);
				}
			}
		}
		if (CollName == 1000 && CollName2 == 2)
		{
			StopLineY = imtS.vPos;
			if (StopLineY != 0.415f)
			{
				mytimer20 = 30f;
			}
			if (StopLineY == 0.415f)
			{
				mytimer20 = mytimer20 - Time.deltaTime;
				if (!(mytimer20 >= 0f))
				{
					mytimer20 = 30f;
					imt4.Gamjum(23);
				}
			}
		}
		// Zones other than CollName 1000 with CollName2 3 return here, before the third case.
		if (CollName != 1000 || CollName2 != 3)
		{
			return;
		}
		StopLineY = imtS.vPos;
		if (StopLineY != 0.21f)
		{
			mytimer20 = 30f;
		}
		if (StopLineY == 0.21f)
		{
			mytimer20 = mytimer20 - Time.deltaTime;
			if (!(mytimer20 >= 0f))
			{
				mytimer20 = 30f;
				imt4.Gamjum(23);
			}
		}
	}

	public void Main()
	{
		
	}
}

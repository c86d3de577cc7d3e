/*
 * For a MainCar-tagged collider in a CollName 1000 zone, sets imt4.CollName while the car is
 * inside and runs two countdowns in OnTriggerStay. mytimer6 reports code 22 after about 6 s
 * stopped. mytimer20 reports code 23 after 20 s during which UpC's texture offset y equals the
 * value that CollName2 selects.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class GamjumLinecollider1 : MonoBehaviour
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

	public Renderer UpC;

	public GamjumLinecollider1()
	{
		mytimer6 = 5f;
		mytimer20 = 20f;
	}

	public void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("MainCar") && CollName == 1000)
		{
			imt4.CollName = 1000;
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (other.CompareTag("MainCar") && CollName == 1000)
		{
			imt4.CollName = 0;
		}
	}

	public void OnTriggerStay(Collider other)
	{
		if (!other.CompareTag("MainCar"))
		{
			return;
		}
		if (CollName == 1000)
		{
			if (imt.currentSpeed > 0f)
			{
				mytimer6 = 6f;
			}
			if (imt.currentSpeed <= 0f)
			{
				mytimer6 = mytimer6 - Time.deltaTime;
				// While slider value is 2 and breakon is 1, this refills the timer every frame, so
				// it expires only when that combination is absent.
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
			StopLineY = UpC.material.mainTextureOffset.y;
			// The comparison is exact: the countdown runs only while offset y equals 1.345, and
			// any other value restarts it at 20. For example, 20 s at that offset gives one code
			// 23 and 40 s gives two.
			if (StopLineY != 1.345f)
			{
				mytimer20 = 20f;
			}
			if (StopLineY == 1.345f)
			{
				mytimer20 = mytimer20 - Time.deltaTime;
				if (!(mytimer20 >= 0f))
				{
					mytimer20 = 20f;
					imt4.Gamjum(23);
				}
			}
		}
		if (CollName == 1000 && CollName2 == 2)
		{
			StopLineY = UpC.material.mainTextureOffset.y;
			if (StopLineY != 0.415f)
			{
				mytimer20 = 20f;
			}
			if (StopLineY == 0.415f)
			{
				mytimer20 = mytimer20 - Time.deltaTime;
				if (!(mytimer20 >= 0f))
				{
					mytimer20 = 20f;
					imt4.Gamjum(23);
				}
			}
		}
		// Any zone other than CollName 1000 with CollName2 3 returns here, so the third case needs
		// no enclosing if.
		if (CollName != 1000 || CollName2 != 3)
		{
			return;
		}
		StopLineY = UpC.material.mainTextureOffset.y;
		if (StopLineY != 0.21f)
		{
			mytimer20 = 20f;
		}
		if (StopLineY == 0.21f)
		{
			mytimer20 = mytimer20 - Time.deltaTime;
			if (!(mytimer20 >= 0f))
			{
				mytimer20 = 20f;
				imt4.Gamjum(23);
			}
		}
	}

	public void Main()
	{
		
	}
}

/*
 * Checks a stop-line crossing against the vPos of a SignLightAniDONGSI2 and the controls in imt3,
 * and reports results through imt4.Gamjum codes. Entry records a valid approach group in the
 * shared imt4.GvarIn and then checks this collider's OutColl against it, setting imt4.GvarOut or
 * calling Gamjum(5). Because GvarIn lives on imt4, the entry collider must fire before the exit
 * one for the pairing to match. Exit calls Gamjum(47) for a wrong vPos only with breakon 0 and
 * slider value 3.
 */
using System;
using UnityEngine;

[Serializable]
public class StopLinecolliderDongSi2 : MonoBehaviour
{
	public int InColl;

	/// <summary>
	/// Values 11 to 13, 21 to 23, 31 to 33 and 41 to 43 each accept specific GvarIn values; any
	/// other value leaves GvarIn and GvarOut unchanged.
	/// </summary>
	public int OutColl;

	public float StopLineY;

	public float StopLineX;

	public SceneJuhang imt4;

	public GearSwich imt3;

	public SignLightAniDONGSI2 imtS;

	/// <summary>
	/// All four conditions must hold. With breakon not 0, or slider value other than 3, no call is
	/// made whatever vPos is.
	/// </summary>
	public void OnTriggerExit(Collider other)
	{
		StopLineY = imtS.vPos;
		StopLineX = imtS.vPos;
		if ((InColl == 11 || InColl == 31) && StopLineY != 0.415f && imt3.breakon == 0 && imt3.slider.value == 3f)
		{
			imt4.Gamjum(47);
		}
		if ((InColl == 12 || InColl == 32) && StopLineY != 0.21f && imt3.breakon == 0 && imt3.slider.value == 3f)
		{
			imt4.Gamjum(47);
		}
		if ((InColl == 13 || InColl == 33) && StopLineY != 0.21f && imt3.breakon == 0 && imt3.slider.value == 3f)
		{
			imt4.Gamjum(47);
		}
		if ((InColl == 14 || InColl == 34) && StopLineX == 0.0 && imt3.breakon == 0 && imt3.slider.value == 3f)
		{
			imt4.Gamjum(47);
		}
		if ((InColl == 21 || InColl == 41) && StopLineY != 0.345f && imt3.breakon == 0 && imt3.slider.value == 3f)
		{
			imt4.Gamjum(47);
		}
		if ((InColl == 22 || InColl == 42) && StopLineY != 0.345f && imt3.breakon == 0 && imt3.slider.value == 3f)
		{
			imt4.Gamjum(47);
		}
		if ((InColl == 23 || InColl == 43) && StopLineX == 0.0 && imt3.breakon == 0 && imt3.slider.value == 3f)
		{
			imt4.Gamjum(47);
		}
	}

	public void OnTriggerEnter(Collider other)
	{
		// The other collider is never inspected, so any collider entering clears CRvarOut.
		imt4.CRvarOut = 0;
		StopLineY = imtS.vPos;
		StopLineX = imtS.vPos;
		if (!((InColl == 11 || InColl == 31) && StopLineY == 0.415f))
		{
			if ((InColl == 11 || InColl == 31) && StopLineY != 0.415f)
			{
				imt4.Gamjum(1);
			}
		}
		else
		{
			imt4.GvarIn = InColl;
		}
		if (!((InColl == 12 || InColl == 32) && StopLineY == 0.21f))
		{
			if ((InColl == 12 || InColl == 32) && StopLineY != 0.21f)
			{
				imt4.Gamjum(1);
			}
		}
		else
		{
			imt4.GvarIn = InColl;
		}
		if (!((InColl == 13 || InColl == 33) && StopLineY == 0.21f))
		{
			if ((InColl == 13 || InColl == 33) && StopLineY != 0.21f)
			{
				imt4.Gamjum(1);
			}
		}
		else
		{
			imt4.GvarIn = InColl;
		}
		// Here vPos 0.5 records the group and 0 calls Gamjum(1); a value that is neither leaves
		// GvarIn as it was.
		if (!((InColl == 14 || InColl == 34) && StopLineX == 0.5))
		{
			if ((InColl == 14 || InColl == 34) && StopLineX == 0.0)
			{
				imt4.Gamjum(1);
			}
		}
		else
		{
			imt4.GvarIn = InColl;
		}
		if (!((InColl == 21 || InColl == 41) && StopLineY == 0.345f))
		{
			if ((InColl == 21 || InColl == 41) && StopLineY != 0.345f)
			{
				imt4.Gamjum(1);
			}
		}
		else
		{
			imt4.GvarIn = InColl;
		}
		if (!((InColl == 22 || InColl == 42) && StopLineY == 0.345f))
		{
			if ((InColl == 22 || InColl == 42) && StopLineY != 0.345f)
			{
				imt4.Gamjum(1);
			}
		}
		else
		{
			imt4.GvarIn = InColl;
		}
		if (!((InColl == 23 || InColl == 43) && StopLineX == 0.5))
		{
			if ((InColl == 23 || InColl == 43) && StopLineX == 0.0)
			{
				imt4.Gamjum(1);
			}
		}
		else
		{
			imt4.GvarIn = InColl;
		}
		// Example: OutColl 11 accepts GvarIn 32 or 41 and copies 11 into GvarOut; any other
		// GvarIn, including an unset one, calls Gamjum(5).
		if (OutColl == 11 && (imt4.GvarIn == 32 || imt4.GvarIn == 41))
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 11)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 12 && imt4.GvarIn == 33)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 12)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 13 && imt4.GvarIn == 23)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 13)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 21 && (imt4.GvarIn == 11 || imt4.GvarIn == 41))
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 21)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 22 && imt4.GvarIn == 42)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 22)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 23 && imt4.GvarIn == 34)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 23)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 31 && (imt4.GvarIn == 12 || imt4.GvarIn == 21))
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 31)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 32 && imt4.GvarIn == 13)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 32)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 33 && imt4.GvarIn == 43)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 33)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 41 && (imt4.GvarIn == 21 || imt4.GvarIn == 31))
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 41)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 42 && imt4.GvarIn == 22)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 42)
		{
			imt4.Gamjum(5);
		}
		if (OutColl == 43 && imt4.GvarIn == 14)
		{
			imt4.GvarOut = OutColl;
		}
		else if (OutColl == 43)
		{
			imt4.Gamjum(5);
		}
		// Groups 1 to 4 only test for vPos exactly 0, which calls Gamjum(12).
		if ((InColl == 1 || InColl == 2 || InColl == 3 || InColl == 4) && StopLineX == 0.0)
		{
			imt4.Gamjum(12);
		}
		// GvarIn here is the group recorded on an earlier entry. Example: InColl 2 after GvarIn
		// 11, with arrowlight1 0 and arrowLChk not 1, schedules WayLightChk 0.3 seconds later.
		if (((InColl == 2 && imt4.GvarIn == 11) || (InColl == 3 && imt4.GvarIn == 21) || (InColl == 4 && imt4.GvarIn == 31) || (InColl == 1 && imt4.GvarIn == 41)) && imt3.arrowlight1 == 0 && imt3.arrowLChk != 1)
		{
			Invoke("WayLightChk", 0.3f);
		}
		// The GvarIn values listed here differ from those in the block above, so at most one of
		// the two Invoke calls is scheduled per entry.
		if (((InColl == 2 && imt4.GvarIn == 34) || (InColl == 3 && imt4.GvarIn == 43) || (InColl == 4 && imt4.GvarIn == 14) || (InColl == 1 && imt4.GvarIn == 23)) && imt3.arrowlight2 == 0 && imt3.arrowRChk != 1)
		{
			Invoke("WayLightChk", 0.3f);
		}
	}

	/// <summary>
	/// Calls Gamjum(29) when the delay ends, even if the arrow state has changed since the call was
	/// scheduled.
	/// </summary>
	public void WayLightChk()
	{
		imt4.Gamjum(29);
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
}

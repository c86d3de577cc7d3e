/*
 * Reports lane-change faults as Gamjum codes on the shared SceneJuhang: trigger enter and exit
 * record lane numbers and a three-entry history in imt4, and delayed Invoke calls re-check turn
 * signals and double crossings afterwards.
 */
using System;
using UnityEngine;

[Serializable]
public class CharoChange : MonoBehaviour
{
	public int CharoColl;

	public SceneJuhang imt4;

	public CarControleScriptAndroid imt3;

	public GearSwich imt5;

	public float mytimer6;

	public int CancelIvk;

	public bool Tvar;

	public float mytimer62;

	public int k;

	public CharoChange()
	{
		mytimer6 = 1f;
		mytimer62 = 4f;
	}

	public void Start()
	{
	}

	public void OnTriggerEnter(Collider other)
	{
		imt4.CRvarIn = CharoColl;
		// Shift ck2 into ck3 before ck1 into ck2 so no value is lost; zero entries are not
		// shifted.
		if (imt4.doubleCRck2 >= 1)
		{
			imt4.doubleCRck3 = imt4.doubleCRck2;
		}
		if (imt4.doubleCRck1 >= 1)
		{
			imt4.doubleCRck2 = imt4.doubleCRck1;
		}
		imt4.doubleCRck1 = imt4.CRvarIn;
		if (imt4.CRvarIn != imt4.CRvarOut)
		{
			Invoke("DoubleCk", 2f);
			// Higher lane number without arrowlight2, or with arrowlight1 on, gives code 32 unless
			// arrowRChk is 1; skipped before any exit or while GvarOut is 701.
			if (((imt4.CRvarIn - imt4.CRvarOut > 0 && imt5.arrowlight2 == 0 && imt4.CRvarOut != 0 && imt4.GvarOut != 701) || (imt4.CRvarIn - imt4.CRvarOut > 0 && imt5.arrowlight1 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701)) && imt5.arrowRChk != 1)
			{
				imt4.Gamjum(32);
			}
			if (((imt4.CRvarIn - imt4.CRvarOut < 0 && imt5.arrowlight1 == 0 && imt4.CRvarOut != 0 && imt4.GvarOut != 701) || (imt4.CRvarIn - imt4.CRvarOut < 0 && imt5.arrowlight2 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701)) && imt5.arrowLChk != 1)
			{
				imt4.Gamjum(32);
			}
			// Correct signal with its timer not yet negative gives code 33 and a CharoC re-check 7
			// s later.
			if ((imt4.CRvarIn - imt4.CRvarOut > 0 && !(imt5.mytimerArrow2 < 0f) && imt5.arrowlight2 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701) || (imt4.CRvarIn - imt4.CRvarOut < 0 && !(imt5.mytimerArrow1 < 0f) && imt5.arrowlight1 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701))
			{
				imt4.Gamjum(33);
				Invoke("CharoC", 7f);
			}
			if ((imt4.CRvarIn - imt4.CRvarOut > 0 && !(imt5.mytimerArrow2 > 0f) && imt5.arrowlight2 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701) || (imt4.CRvarIn - imt4.CRvarOut < 0 && !(imt5.mytimerArrow1 > 0f) && imt5.arrowlight1 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701))
			{
				Invoke("CharoC", 10f);
				Invoke("CharoC", 17f);
			}
		}
		if (imt4.GvarOut == 701)
		{
			Invoke("Uturn", 5f);
		}
	}

	public void CharoC()
	{
		if ((!(imt5.mytimerArrow1 > -10f) && imt5.arrowlight1 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701 && imt4.CollName == 0) || (!(imt5.mytimerArrow2 > -10f) && imt5.arrowlight2 == 1 && imt4.CRvarOut != 0 && imt4.GvarOut != 701 && imt4.CollName == 0))
		{
			imt4.Gamjum(34);
		}
	}

	public void Uturn()
	{
		imt4.GvarOut = 0;
	}

	public void DoubleCk()
	{
		if (imt4.i >= 2)
		{
			// Compares the lane three entries back with the latest, e.g. 1 then 2 then 3 gives k =
			// -2 and code 35.
			k = Mathf.Abs(imt4.doubleCRck3) - Mathf.Abs(imt4.doubleCRck1);
			if (Mathf.Abs(k) == 2)
			{
				imt4.Gamjum(35);
				imt4.i = 0;
			}
		}
	}

	public void OnTriggerStay(Collider other)
	{
		// A single exit is forgotten after 4 s spent inside a trigger, so only quick consecutive
		// crossings reach DoubleCk.
		if (imt4.i == 1)
		{
			mytimer62 -= Time.deltaTime;
			if (!(mytimer62 > 0f))
			{
				imt4.i = 0;
				mytimer62 = 4f;
			}
		}
	}

	public void OnTriggerExit(Collider other)
	{
		imt4.CRvarOut = CharoColl;
		CancelInvoke("CharoC");
		imt4.i++;
	}

	public void Main()
	{
	}
}

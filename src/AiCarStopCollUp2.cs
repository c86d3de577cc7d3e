/*
 * Switches one stop barrier on or off from the vPos value of the linked imtS component, first 0.1
 * seconds after start and then every 0.3 seconds. CollName picks which set of vPos values applies.
 * A vPos outside that set, or a CollName other than 31, 32, 41, 42 or 43, leaves the barrier as it
 * last was.
 */
using UnityEngine;
using System;

[Serializable]
public class AiCarStopCollUp2 : MonoBehaviour
{
	public SignLightAniDONGSI1 imtS;

	public GameObject CollinderN;

	public int CollName;

	public float StopLineY;

	public float StopLineX;

	public void Start()
	{
		// Corout is invoked by its name as a string, so renaming the method stops the polling
		// without a compile error.
		InvokeRepeating("Corout", 0.1f, 0.3f);
	}

	public void Corout()
	{
		// Overwritten on every tick, so values set in the inspector do not last.
		StopLineY = imtS.vPos;
		StopLineX = imtS.vPos;
		// Barriers 31 and 32 share one rule: off at 0.345, on at 0.78 or 0.56.
		if (CollName == 31)
		{
			if (StopLineY == 0.345f)
			{
				CollinderN.SetActive(false);
			}
			else
			{
				if (StopLineY == 0.78f)
				{
					CollinderN.SetActive(true);
				}
				else
				{
					if (StopLineY == 0.56f)
					{
						CollinderN.SetActive(true);
					}
				}
			}
		}
		if (CollName == 32)
		{
			if (StopLineY == 0.345f)
			{
				CollinderN.SetActive(false);
			}
			else
			{
				if (StopLineY == 0.78f)
				{
					CollinderN.SetActive(true);
				}
				else
				{
					if (StopLineY == 0.56f)
					{
						CollinderN.SetActive(true);
					}
				}
			}
		}
		// Barrier 41 mirrors 42 and 43 at two values: 0.21 turns it on while they turn off, and
		// 0.415 turns it off while they turn on.
		if (CollName == 41)
		{
			if (StopLineY == 0.21f)
			{
				CollinderN.SetActive(true);
			}
			else
			{
				if (StopLineY == 0.415f)
				{
					CollinderN.SetActive(false);
				}
				else
				{
					if (StopLineY == 0.6f)
					{
						CollinderN.SetActive(true);
					}
					else
					{
						if (StopLineY == 0.01f)
						{
							CollinderN.SetActive(true);
						}
						else
						{
							if (StopLineY == 0.79f)
							{
								CollinderN.SetActive(true);
							}
						}
					}
				}
			}
		}
		if (CollName == 42)
		{
			if (StopLineY == 0.21f)
			{
				CollinderN.SetActive(false);
			}
			else
			{
				if (StopLineY == 0.415f)
				{
					CollinderN.SetActive(true);
				}
				else
				{
					if (StopLineY == 0.6f)
					{
						CollinderN.SetActive(true);
					}
					else
					{
						if (StopLineY == 0.01f)
						{
							CollinderN.SetActive(true);
						}
						else
						{
							if (StopLineY == 0.79f)
							{
								CollinderN.SetActive(true);
							}
						}
					}
				}
			}
		}
		// Gives the same results as 42; the returns only end the tick early.
		if (CollName == 43)
		{
			if (StopLineY == 0.21f)
			{
				CollinderN.SetActive(false);
				return;
			}

			if (StopLineY == 0.415f)
			{
				CollinderN.SetActive(true);
				return;
			}

			if (StopLineY == 0.6f)
			{
				CollinderN.SetActive(true);
				return;
			}
			if (StopLineY == 0.01f)
			{
				CollinderN.SetActive(true);
				return;
			}

			if (StopLineY == 0.79f)
			{
				CollinderN.SetActive(true);
			}
		}
	}

	public void Main()
	{
	}
}

/*
 * Polls the vPos value of the linked imtS component 0.1 seconds after start and then every 0.3
 * seconds, and activates or deactivates one barrier object from it. The rule depends on CollName.
 * A vPos value that is not listed for that CollName changes nothing, so the barrier keeps its
 * previous state until a listed value arrives.
 */
using UnityEngine;
using System;

[Serializable]
public class AiCarStopCollUp3 : MonoBehaviour
{
	public SignLightAniDONGSI2 imtS;

	public GameObject CollinderN;

	public int CollName;

	public float StopLineY;

	public float StopLineX;

	public void Start()
	{
		// The string must match the method name exactly, or nothing is ever scheduled.
		InvokeRepeating("Corout", 0.1f, 0.3f);
	}

	public void Corout()
	{
		// Both fields are replaced on every tick, but only StopLineY is tested below.
		StopLineY = imtS.vPos;
		StopLineX = imtS.vPos;
		// For 31 and 32, 0.345 clears the barrier; 0.78 and 0.56 raise it.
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
		// For 41 only 0.415 clears it; 0.21, 0.6, 0.01 and 0.79 raise it.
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
		// For 42, 0.21 clears it, while 0.415, 0.6, 0.01 and 0.79 raise it.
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
		// The same table as 42; each return ends the tick once a match is applied.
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

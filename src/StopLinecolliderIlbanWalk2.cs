/*
 * Checks the learner car's position at stop-line and turn zones and reports each breach to imt4
 * through Gamjum with a numeric code. On entry, imtS.vPos is copied into StopLineY and StopLineX
 * and tested against a fixed value per InColl code; a match stores InColl in imt4.GvarIn, and a
 * mismatch calls Gamjum(1). Exit zones, chosen by OutColl, accept only certain earlier GvarIn
 * values, so the matching entry zone must be crossed first. InColl 1 to 4 also check the arrow
 * lights and schedule WayLightChk. On exit, a mismatched position while imt3.breakon is 0 and
 * imt3.slider reads 3 calls Gamjum(47).
 */
using UnityEngine;

[System.Serializable]
public class StopLinecolliderIlbanWalk2 : MonoBehaviour
{
    public void OnTriggerExit(Collider other)
    {
		// Both fields take the same vPos, so the X and Y tests below check one value against
		// different constants.
		this.StopLineY = imtS.vPos;
		this.StopLineX = imtS.vPos;
		// Exact float comparison: with InColl 11, breakon 0, slider 3 and vPos 0.21, 0.21 != 0.415
		// gives Gamjum(47), while exactly 0.415f gives nothing.
		if ((InColl == 11 || InColl == 31) && StopLineY != 0.415f && imt3.breakon == 0 && imt3.slider.value ==  3f)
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
		// Codes 14/34 and 23/43 penalise only when the value is exactly 0, not for any value other
		// than 0.5.
		if ((InColl == 14 || InColl == 34) && StopLineX == 0f && imt3.breakon == 0 && imt3.slider.value == 3f)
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
		if ((InColl == 23 || InColl == 43) && StopLineX == 0f && imt3.breakon == 0 && imt3.slider.value == 3f)
        {
            imt4.Gamjum(47);
        }
    }

    public void OnTriggerEnter(Collider other)
    {
        // CRvarOut on the shared imt4 is reset on every entry into any instance's trigger.
        imt4.CRvarOut = 0;
		StopLineY = imtS.vPos;
		StopLineX = imtS.vPos;
		// Each InColl pair has a required value: a match records the zone in GvarIn for the exit
		// checks below, and a mismatch calls Gamjum(1), e.g. InColl 31 with vPos 0.21 gives
		// Gamjum(1).
		if ((InColl == 11 || InColl == 31) && StopLineY == 0.415f)
        {
            imt4.GvarIn = InColl;
        }
		else if ((InColl == 11 || InColl == 31) && StopLineY != 0.415f)
        {
            imt4.Gamjum(1);
        }

		if ((InColl == 12 || InColl == 32) && StopLineY == 0.21f)
        {
            imt4.GvarIn = InColl; 
        }
		else if ((InColl == 12 || InColl == 32) && StopLineY != 0.21f)
        {
            imt4.Gamjum(1);
        }

		if ((InColl == 13 || InColl == 33) && StopLineY == 0.21f)
        {
            imt4.GvarIn = InColl;	
        }
		else if ((InColl == 13 || InColl == 33) && StopLineY != 0.21f)
        {
            imt4.Gamjum(1);
        }

		// For 14/34, a value that is neither 0.5 nor 0 records nothing and calls nothing.
		if ((InColl == 14 || InColl == 34) && StopLineX == 0.5f)
        {
            imt4.GvarIn = InColl;	
        }
		else if ((InColl == 14 || InColl == 34) && StopLineX == 0f)
        {
            imt4.Gamjum(1);
        }

		if ((InColl == 21 || InColl == 41) && StopLineY == 0.345f)
        {
            imt4.GvarIn = InColl;	
        }
		else if ((InColl == 21 || InColl == 41) && StopLineY != 0.345f)
        {
            imt4.Gamjum(1);
        }

		if ((InColl == 22 || InColl == 42) && StopLineY == 0.345f)
        {
            imt4.GvarIn = InColl;	
        }
		else if ((InColl == 22 || InColl == 42) && StopLineY != 0.345f)
        {
            imt4.Gamjum(1);
        }

		if ((InColl == 23 || InColl == 43) && StopLineX == 0.5f)
        {
            imt4.GvarIn = InColl;	
        }
		else if ((InColl == 23 || InColl == 43) && StopLineX == 0f)
        {
            imt4.Gamjum(1);
        }

		// GvarIn holds the last entry zone recorded by any instance: OutColl 11 accepts 32 or 41,
		// so entering through 12 and then reaching 11 calls Gamjum(5).
		if (OutColl == 11 && (imt4.GvarIn == 32 || imt4.GvarIn == 41))
        {
            imt4.GvarOut = OutColl;
        }
		else if(OutColl == 11)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 12 && imt4.GvarIn == 33)
        {
            imt4.GvarOut = OutColl;	
        }
		else if(OutColl == 12)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 13 && imt4.GvarIn == 23)
        {
            imt4.GvarOut = OutColl;
		}
		else if(OutColl == 13)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 21 && (imt4.GvarIn == 11 || imt4.GvarIn == 41))
        {
            imt4.GvarOut = OutColl;	
		}
		else if(OutColl == 21)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 22 && imt4.GvarIn == 42)
        {
            imt4.GvarOut = OutColl;
        }
		else if(OutColl == 22)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 23 && imt4.GvarIn == 34)
        {
            imt4.GvarOut = OutColl;
		}
		else if(OutColl == 23)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 31 && (imt4.GvarIn == 12 || imt4.GvarIn == 21))
        {
            imt4.GvarOut = OutColl;	
		}
		else if(OutColl == 31)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 32 && imt4.GvarIn == 13)
        {
            imt4.GvarOut = OutColl;
        }
		else if(OutColl == 32)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 33 && imt4.GvarIn == 43)
        {
            imt4.GvarOut = OutColl;
		}
		else if(OutColl == 33)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 41 && (imt4.GvarIn == 21 || imt4.GvarIn == 31))
        {
            imt4.GvarOut = OutColl;	
		}
		else if(OutColl == 41)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 42 && imt4.GvarIn == 22)
        {
            imt4.GvarOut = OutColl;
        }
		else if(OutColl == 42)
        {
            imt4.Gamjum(5);
        }

		if (OutColl == 43 && imt4.GvarIn == 14)
        {
            imt4.GvarOut = OutColl;
		}
		else if(OutColl == 43)
        {
            imt4.Gamjum(5);
        }

		// Only a value of exactly 0 is penalised with Gamjum(12); 0.5 and any other value pass.
		if ((InColl == 1 || InColl == 2 || InColl == 3 || InColl == 4) && StopLineX != 0.5f)
        {
            if (StopLineX == 0f)
            {
                imt4.Gamjum(12);
			}
		}

        // Each InColl 1 to 4 pairs with one earlier entry zone; when arrowlight1 is 0 and
        // arrowLChk is not 1, WayLightChk runs after 0.3 s.
        if (InColl == 2 && imt4.GvarIn == 11 || (InColl == 3 && imt4.GvarIn == 21 || (InColl == 4 && imt4.GvarIn == 31 || InColl == 1 && imt4.GvarIn == 41)))
        {
            if (imt3.arrowlight1 == 0 && imt3.arrowLChk != 1)
            {
                // Invoke finds the method by its string name, so renaming WayLightChk stops this
                // call without a compile error.
                Invoke("WayLightChk", 0.3f);
            }
        }
		// Same pattern for a second set of entry zones, checked against arrowlight2 and arrowRChk.
		if (InColl == 2 && imt4.GvarIn == 34 || (InColl == 3 && imt4.GvarIn == 43 || (InColl == 4 && imt4.GvarIn == 14 || InColl == 1 && imt4.GvarIn == 23)))
        {
            if (imt3.arrowlight2 == 0 && imt3.arrowRChk != 1)
            {
                Invoke("WayLightChk", 0.3f);
            }
        }
    }
    public void WayLightChk()
    {
        // Runs only from the delayed Invoke and calls Gamjum(29) without checking the light state
        // again.
        imt4.Gamjum(29);
	}

    public void WayLightChk2()
    {
        // Acts only when exactly one arrow light is 1, calling the switch method for that light;
        // if both are 0 or both are 1, nothing happens.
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

    public int InColl;

    public int OutColl;

    public float StopLineY;

    public float StopLineX;

    public SceneJuhang imt4;

    public GearSwich imt3;

    public SignWalk_4_1 imtS;
}

/*
 * Judges lane choice at a crossing from each instance's inspector values: InColl for the entry
 * lane or signal zone, OutColl for the exit lane, and StopLineY and StopLineX for the stop line.
 * On entry it records the entry lane into imt4.GvarIn when the stop-line value matches that lane,
 * or calls Gamjum(1). It accepts the exit lane into GvarOut only for allowed GvarIn values, or
 * calls Gamjum(5). For InColl 1–4 it checks the turn signal against the recorded lane. On exit it
 * calls Gamjum(47) for mismatched lanes while breakon is 0 and the slider reads 3.
 */
using System;
using UnityEngine;

[Serializable]
public class StopLinecolliderCrossOut : MonoBehaviour
{
    public int InColl;
    public int OutColl;
    public float StopLineY;
    public float StopLineX;
    public SceneJuhang imt4;
    public GearSwich imt3;
    

    /// <summary>
    /// Exiting repeats the entry stop-line tests. The extra condition is breakon 0 with
    /// slider.value exactly 3.
    /// </summary>
    public void OnTriggerExit(Collider other)
    {
        
        // StopLineY is compared for exact float equality, so the inspector value must equal 0.415
        // exactly, with no rounding.
        if ((InColl == 11 || InColl == 31) && StopLineY != 0.415f && imt3.breakon == 0 && imt3.slider.value == 3)
            imt4.Gamjum(47);
        if ((InColl == 12 || InColl == 32) && StopLineY != 0.21f && imt3.breakon == 0 && imt3.slider.value == 3.0)
            imt4.Gamjum(47);
        if ((InColl == 13 || InColl == 33) && StopLineY != 0.21f && imt3.breakon == 0 && imt3.slider.value == 3.0)
            imt4.Gamjum(47);
        if ((InColl == 14 || InColl == 34) && StopLineX == 0.0 && imt3.breakon == 0 && imt3.slider.value == 3.0)
            imt4.Gamjum(47);
        if ((InColl == 21 || InColl == 41) && StopLineY != 0.345f && imt3.breakon == 0 && imt3.slider.value == 3.0)
            imt4.Gamjum(47);
        if ((InColl == 22 || InColl == 42) && StopLineY != 0.345f && imt3.breakon == 0 && imt3.slider.value == 3.0)
            imt4.Gamjum(47);
        if ((InColl == 23 || InColl == 43) && StopLineX == 0.0 && imt3.breakon == 0 && imt3.slider.value == 3.0)
            imt4.Gamjum(47);
    }
    
    public void OnTriggerEnter(Collider other)
    {
        // CRvarOut is cleared on every entry, whatever this zone's codes are.
        imt4.CRvarOut = 0;
        // Each lane pair has its own expected StopLineY. Lanes 11/31 expect 0.415, 12/32 and 13/33
        // expect 0.21, and 21/41 and 22/42 expect 0.345. For example, InColl 12 with StopLineY
        // 0.21 sets GvarIn to 12, while 0.3 calls Gamjum(1).
        if ((InColl == 11 || InColl == 31) && StopLineY == 0.415f)
        {
            imt4.GvarIn = InColl;

        }
        if ((InColl == 11 || InColl == 31) && StopLineY != 0.415f)
            imt4.Gamjum(1);
        if ((InColl == 12 || InColl == 32) && StopLineY == 0.21f)
        {
            imt4.GvarIn = InColl;

        }
        if ((InColl == 12 || InColl == 32) && StopLineY != 0.21f)
            imt4.Gamjum(1);
        if ((InColl == 13 || InColl == 33) && StopLineY == 0.21f)
        {
            imt4.GvarIn = InColl;

        }
        if ((InColl == 13 || InColl == 33) && StopLineY != 0.21f)
            imt4.Gamjum(1);
        // Lanes 14/34 and 23/43 use StopLineX instead. A value of 0.5 records the lane and 0.0
        // penalises it; any other value does neither.
        if ((InColl == 14 || InColl == 34) && StopLineX == 0.5)
        {
            imt4.GvarIn = InColl;

        }
        if ((InColl == 14 || InColl == 34) && StopLineX == 0.0)
            imt4.Gamjum(1);
        if ((InColl == 21 || InColl == 41) && StopLineY == 0.345f)
        {
            imt4.GvarIn = InColl;

        }
        if ((InColl == 21 || InColl == 41) && StopLineY != 0.345f)
            imt4.Gamjum(1);
        if ((InColl == 22 || InColl == 42) && StopLineY == 0.345f)
        {
            imt4.GvarIn = InColl;

        }
        if ((InColl == 22 || InColl == 42) && StopLineY != 0.345f)
            imt4.Gamjum(1);
        if ((InColl == 23 || InColl == 43) && StopLineX == 0.5)
        {
            imt4.GvarIn = InColl;

        }
        if ((InColl == 23 || InColl == 43) && StopLineX == 0.0)
            imt4.Gamjum(1);

        // Each exit lane accepts only certain entry lanes. For example, with OutColl 11, GvarIn 41
        // stores GvarOut = 11, while GvarIn 12 calls Gamjum(5). OutColl values not listed, such as
        // 0, skip all of these checks.
        if (OutColl == 11 && (imt4.GvarIn == 32 || imt4.GvarIn == 41))
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 11)
            imt4.Gamjum(5);

        if (OutColl == 12 && imt4.GvarIn == 33)
        {
            imt4.GvarOut = OutColl;
            
        }
        else if (OutColl == 12)
            imt4.Gamjum(5);

        if (OutColl == 13 && imt4.GvarIn == 23)
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 13)
            imt4.Gamjum(5);

        if (OutColl == 21 && (imt4.GvarIn == 11 || imt4.GvarIn == 41))
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 21)
            imt4.Gamjum(5);

        if (OutColl == 22 && imt4.GvarIn == 42)
        {
            imt4.GvarOut = OutColl;
            
        }
        else if (OutColl == 22)
            imt4.Gamjum(5);

        if (OutColl == 23 && imt4.GvarIn == 34)
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 23)
            imt4.Gamjum(5);

        if (OutColl == 31 && (imt4.GvarIn == 12 || imt4.GvarIn == 21))
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 31)
            imt4.Gamjum(5);

        if (OutColl == 32 && imt4.GvarIn == 13)
        {
            imt4.GvarOut = OutColl;
            
        }
        else if (OutColl == 32)
            imt4.Gamjum(5);

        if (OutColl == 33 && imt4.GvarIn == 43)
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 33)
            imt4.Gamjum(5);

        if (OutColl == 41 && (imt4.GvarIn == 21 || imt4.GvarIn == 31))
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 41)
            imt4.Gamjum(5);

        if (OutColl == 42 && imt4.GvarIn == 22)
        {
            imt4.GvarOut = OutColl;
            
        }
        else if (OutColl == 42)
            imt4.Gamjum(5);

        if (OutColl == 43 && imt4.GvarIn == 14)
        {
            imt4.GvarOut = OutColl;
        }
        else if (OutColl == 43)
            imt4.Gamjum(5);
        // This reduces to: InColl is 1–4 and StopLineX is exactly 0.0, which gives Gamjum(12).
        if ((InColl != 1 && InColl != 2 && (InColl != 3 && InColl != 4) || StopLineX != 0.5) && (InColl == 1 || InColl == 2 || InColl == 3 || InColl == 4) && StopLineX == 0.0)
            imt4.Gamjum(12);
        // Signal zones 2, 3, 4 and 1 pair with entry lanes 11, 21, 31 and 41. If arrowlight1 is
        // off and arrowLChk is not 1, the penalty is scheduled for 0.3 s later.
        if ((InColl == 2 && imt4.GvarIn == 11 || (InColl == 3 && imt4.GvarIn == 21 || InColl == 4 && imt4.GvarIn == 31) || InColl == 1 && imt4.GvarIn == 41) && (imt3.arrowlight1 == 0 && imt3.arrowLChk != 1))
            Invoke("WayLightChk", 0.3f);
        // The mirrored pairs are 2/34, 3/43, 4/14 and 1/23, checked against arrowlight2 and
        // arrowRChk.
        if ((InColl == 2 && imt4.GvarIn == 34 || (InColl == 3 && imt4.GvarIn == 43 || InColl == 4 && imt4.GvarIn == 14) || InColl == 1 && imt4.GvarIn == 23) && (imt3.arrowlight2 == 0 && imt3.arrowRChk != 1))
            Invoke("WayLightChk", 0.3f);
    }
    
    /// <summary>
    /// The flags are checked only when the call is scheduled, so switching the signal on during the
    /// 0.3 s delay does not cancel Gamjum(29).
    /// </summary>
    public void WayLightChk()
    {
        imt4.Gamjum(29);
    }

    /// <summary>
    /// The flags are read again after allowlightSW. The second call runs only when arrowlight2 is 1
    /// and arrowlight1 is 0 at that moment.
    /// </summary>
    public void WayLightChk2()
    {
        if (imt3.arrowlight1 == 1 && imt3.arrowlight2 == 0)
            imt3.allowlightSW();
        if (imt3.arrowlight2 != 1 || imt3.arrowlight1 != 0)
            return;
        imt3.allowlightSW2();
    }

    public void Main()
    {
    }
}

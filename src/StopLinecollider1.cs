/*
 * Checks speed and turn-lane rules inside a zone on the shared SceneJuhang state. On entry it
 * compares this zone's InColl code with the recorded entry lane, GvarIn. While the car stays
 * inside, it checks speed limits.
 */
using System;
using UnityEngine;

[Serializable]
public class StopLinecollider1 : MonoBehaviour
{
    public int InColl;
    public int OutColl;
    public SceneJuhang imt4;
    public CarControleScriptAndroid imt3;

    public void OnTriggerEnter(Collider other)
    {
        // imt4.i is reset on every entry by any collider.
        imt4.i = 0;
        // InColl 0 marks an approach zone. Entering it above speed 30 while GvarIn is one of the
        // listed lanes gives Gamjum(24). For example, GvarIn 21 at speed 35 is penalised, and at
        // speed 30 it is not.
        if ((InColl == 0 && imt4.GvarIn == 11 || (InColl == 0 && imt4.GvarIn == 14) || (InColl == 0 && imt4.GvarIn == 21) || (InColl == 0 && imt4.GvarIn == 23) || (InColl == 0 && imt4.GvarIn == 31) || (InColl == 0 && imt4.GvarIn == 34) || (InColl == 0 && imt4.GvarIn == 41) || (InColl == 0 && imt4.GvarIn == 43)) && imt3.currentSpeed > 30)
        {
            imt4.Gamjum(24);
        }
        // Zone codes 111–114 pair with entry lanes 11, 21, 31 and 41 to give Gamjum(25). The
        // 211–214 codes below give Gamjum(26).
        if (imt4.GvarIn == 11 && InColl == 112)
        {
            imt4.Gamjum(25);
        }
        if (imt4.GvarIn == 21 && InColl == 113)
        {
            imt4.Gamjum(25);
        }
        if (imt4.GvarIn == 31 && InColl == 114)
        {
            imt4.Gamjum(25);
        }
        if (imt4.GvarIn == 41 && InColl == 111)
        {
            imt4.Gamjum(25);
        }
        if (imt4.GvarIn == 14 && InColl == 211)
        {
            imt4.Gamjum(26);
        }
        if (imt4.GvarIn == 23 && InColl == 212)
        {
            imt4.Gamjum(26);
        }
        if (imt4.GvarIn == 34 && InColl == 213)
        {
            imt4.Gamjum(26);
        }
        if (imt4.GvarIn == 43 && InColl == 214)
        {
            imt4.Gamjum(26);
        }
    }

    public void OnTriggerStay(Collider other)
    {
        // OnTriggerStay runs every physics step while inside, so Gamjum(28) repeats for as long as
        // the speed stays above 70.
        if (imt3.currentSpeed > 70)
        {
            imt4.Gamjum(28);
        }
        if (imt3.currentSpeed > 30 && imt4.SafeZoneChk == 1)
        {
            // The flag is cleared first, so Gamjum(37) fires once each time SafeZoneChk has been
            // set to 1.
            imt4.SafeZoneChk = 0;
            imt4.Gamjum(37);
        }
    }

    public void Main()
    {
    }
}

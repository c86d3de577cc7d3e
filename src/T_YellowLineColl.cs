/*
 * Calls Play on imt3.gamjum and imt3.gamjumwin(19) when anything enters the trigger, then ignores
 * further entries for 10 seconds.
 */
using UnityEngine;

[System.Serializable]
public class T_YellowLineColl : MonoBehaviour
{
    public void OnTriggerExit(Collider other)
    {
    }

    public void OnTriggerStay(Collider other)
    {
    }

    public void OnTriggerEnter(Collider other)
    {
        // seclate5 works as a latch: it is set to 1 here and cleared only by seclate.
        if (this.seclate5 == 0)
        {
            this.seclate5 = 1;
            this.imt3.gamjum.Play();
            this.imt3.gamjumwin(19);
            // seclate clears the latch after 10 s; entries during that time do nothing.
            base.Invoke("seclate", 10f);
        }
    }

    public void seclate()
    {
        this.seclate5 = 0;
    }

    public void Main()
    {
    }

    public GearSwich imt3;

    public int seclate5;
}

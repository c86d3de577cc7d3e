/*
 * Calls Play on imt3.gamjum and imt3.gamjumwin(19) when anything enters the trigger, then ignores
 * further entries for 10 seconds.
 */
using UnityEngine;

// Token: 0x02000A96 RID: 2710
[System.Serializable]
public class T_YellowLineColl : MonoBehaviour
{
    // Token: 0x060059D0 RID: 22992 RVA: 0x000040D1 File Offset: 0x000022D1
    public void OnTriggerExit(Collider other)
    {
    }

    // Token: 0x060059D1 RID: 22993 RVA: 0x000040D1 File Offset: 0x000022D1
    public void OnTriggerStay(Collider other)
    {
    }

    // Token: 0x060059D2 RID: 22994 RVA: 0x0029CB94 File Offset: 0x0029AD94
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

    // Token: 0x060059D3 RID: 22995 RVA: 0x000040D1 File Offset: 0x000022D1
    public void seclate()
    {
        this.seclate5 = 0;
    }

    // Token: 0x060059D4 RID: 22996 RVA: 0x000040D1 File Offset: 0x000022D1
    public void Main()
    {
    }

    // Token: 0x04006151 RID: 24913
    public GearSwich imt3;

    // Token: 0x04006152 RID: 24914
    public int seclate5;
}

/*
 * Blinks a parked truck's four lens sprites and calls imt4.Gamjum when the learner car enters one
 * of its trigger zones; the zone's CollName selects the code.
 */
using UnityEngine;

// Token: 0x0200096E RID: 2414
[System.Serializable]
public class StopTruck : MonoBehaviour
{
    // Token: 0x06005455 RID: 21589 RVA: 0x0027476A File Offset: 0x0027296A
    public void Start()
    {
        // Both timers repeat every 0.8 s, one offset by 0.4 s, so the lenses are off for 0.4 s and
        // on for 0.4 s.
        base.InvokeRepeating("allowlight2", 0f, 0.8f);
        base.InvokeRepeating("allowlight3", 0.4f, 0.8f);
    }

    // Token: 0x06005456 RID: 21590 RVA: 0x00274794 File Offset: 0x00272994
    public void allowlight2()
    {
        this.Lens_FL.enabled = false;
        this.Lens_RL.enabled = false;
        this.Lens_FR.enabled = false;
        this.Lens_RR.enabled = false;
    }

    // Token: 0x06005457 RID: 21591 RVA: 0x002747C0 File Offset: 0x002729C0
    public void allowlight3()
    {
        this.Lens_FL.enabled = true;
        this.Lens_RL.enabled = true;
        this.Lens_FR.enabled = true;
        this.Lens_RR.enabled = true;
    }

    // Token: 0x06005459 RID: 21593 RVA: 0x00274870 File Offset: 0x00272A70
    public void OnTriggerEnter(Collider other)
    {
        // Only colliders tagged MainCar count; CollName 444 gives code 18, 333 gives 19, and any
        // other value gives nothing.
        if (other.CompareTag("MainCar"))
        {
            if (this.CollName == 444)
            {
                this.imt4.Gamjum(18);
            }
            if (this.CollName == 333)
            {
                this.imt4.Gamjum(19);
            }
        }
    }

    // Token: 0x0600545A RID: 21594 RVA: 0x000040D1 File Offset: 0x000022D1
    public void Main()
    {
    }

    // Token: 0x04005727 RID: 22311
    public int CollName;

    // Token: 0x04005728 RID: 22312
    public SceneJuhang imt4;

    // Token: 0x04005729 RID: 22313
    public SpriteRenderer Lens_RL;

    // Token: 0x0400572A RID: 22314
    public SpriteRenderer Lens_RR;

    // Token: 0x0400572B RID: 22315
    public SpriteRenderer Lens_FL;

    // Token: 0x0400572C RID: 22316
    public SpriteRenderer Lens_FR;
}

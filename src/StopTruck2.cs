/*
 * Calls imt4.Gamjum(19) when the learner car enters a zone whose CollName is 333.
 */
using UnityEngine;

// Token: 0x0200096F RID: 2415
[System.Serializable]
public class StopTruck2 : MonoBehaviour
{
    // Token: 0x0600545C RID: 21596 RVA: 0x00274950 File Offset: 0x00272B50
    public void OnTriggerEnter(Collider other)
    {
        // Any other CollName, or a collider not tagged MainCar, is ignored.
        if (other.tag == "MainCar" && this.CollName == 333)
        {
            this.imt4.Gamjum(19);
		}
    }

    // Token: 0x0600545D RID: 21597 RVA: 0x000040D1 File Offset: 0x000022D1
    public void Main()
    {
    }

    // Token: 0x04005729 RID: 22313
    public int CollName;

    // Token: 0x0400572A RID: 22314
    public SceneJuhang imt4;
}

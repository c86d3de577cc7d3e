/*
 * Blinks a parked truck's four lens sprites and calls imt4.Gamjum when the learner car enters one
 * of its trigger zones; the zone's CollName selects the code.
 */
using UnityEngine;

[System.Serializable]
public class StopTruck : MonoBehaviour
{
    public void Start()
    {
        // Both timers repeat every 0.8 s, one offset by 0.4 s, so the lenses are off for 0.4 s and
        // on for 0.4 s.
        base.InvokeRepeating("allowlight2", 0f, 0.8f);
        base.InvokeRepeating("allowlight3", 0.4f, 0.8f);
    }

    public void allowlight2()
    {
        this.Lens_FL.enabled = false;
        this.Lens_RL.enabled = false;
        this.Lens_FR.enabled = false;
        this.Lens_RR.enabled = false;
    }

    public void allowlight3()
    {
        this.Lens_FL.enabled = true;
        this.Lens_RL.enabled = true;
        this.Lens_FR.enabled = true;
        this.Lens_RR.enabled = true;
    }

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

    public void Main()
    {
    }

    public int CollName;

    public SceneJuhang imt4;

    public SpriteRenderer Lens_RL;

    public SpriteRenderer Lens_RR;

    public SpriteRenderer Lens_FL;

    public SpriteRenderer Lens_FR;
}

/*
 * Every 0.3 seconds, after a 0.1 s delay, enables the stop collider CollinderN while WalkSignDown
 * is inactive in the hierarchy and disables it while WalkSignDown is active. Only CollName 33 or
 * 44 does anything, and the two behave alike.
 */
using UnityEngine;

[System.Serializable]
public class AiCarStopColl : MonoBehaviour
{
    public GameObject WalkSignDown;
    public GameObject CollinderN;
    public int CollName;
    public float StopLineY;
    public float StopLineX;


    // Use this for initialization
    public void Start()
    {
        InvokeRepeating("Corout", 0.1f, 0.3f);
    }
    public void Corout()
    {
        if (CollName == 33)
        {
            if (!WalkSignDown.activeInHierarchy)
            {
                CollinderN.SetActive(true);
            }
            else
            {
                CollinderN.SetActive(false);
            }
        }

        if (CollName == 44)
        {
            if (!WalkSignDown.activeInHierarchy)
            {
                CollinderN.SetActive(true);
            }
            else
            {
                CollinderN.SetActive(false);
            }
        }
    }

    public void Main()
    {
    }
}

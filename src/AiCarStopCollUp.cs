/*
 * Mirrors a signal's state onto a stop collider. Every 0.3 seconds it copies imtS.vPos into
 * StopLineY and StopLineX. For CollName 31, 32, 41, 42 or 43, it then enables or disables
 * CollinderN depending on which listed value vPos equals. An unlisted value or CollName leaves the
 * collider as it was.
 */
using UnityEngine;

[System.Serializable]
public class AiCarStopCollUp : MonoBehaviour
{

    public SignLightAniILBAN imtS;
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
        // The comparisons below use exact float equality, so a branch fires only when vPos holds
        // precisely the same float literal.
        StopLineY = imtS.vPos;
        StopLineX = imtS.vPos;
        // Names 31 and 32 share one table: 0.345 clears the stop (collider off), while 0.78 and
        // 0.56 set it (collider on).
        if (CollName == 31)
        {
            if (StopLineY == 0.345f)
            {
                CollinderN.SetActive(false);
            }
            else if (StopLineY == 0.78f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.56f)
            {
                CollinderN.SetActive(true);
            }
        }
        if (CollName == 32)
        {
            if (StopLineY == 0.345f)
            {
                CollinderN.SetActive(false);
            }
            else if (StopLineY == 0.78f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.56f)
            {
                CollinderN.SetActive(true);
            }
        }
        // Name 41 turns the collider off only at 0.415 and on at 0.21, 0.6, 0.01 and 0.79.
        if (CollName == 41)
        {
            if (StopLineY == 0.21f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.415f)
            {
                CollinderN.SetActive(false);
            }
            else if (StopLineY == 0.6f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.01f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.79f)
            {
                CollinderN.SetActive(true);
            }
        }
        // Names 42 and 43 reverse name 41 for the first two values, off at 0.21 and on at 0.415,
        // and are likewise on at 0.6, 0.01 and 0.79.
        if (CollName == 42)
        {
            if (StopLineY == 0.21f)
            {
                CollinderN.SetActive(false);
            }
            else if (StopLineY == 0.415f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.6f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.01f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.79f)
            {
                CollinderN.SetActive(true);
            }
        }
        if (CollName == 43)
        {
            if (StopLineY == 0.21f)
            {
                CollinderN.SetActive(false);
            }
            else if (StopLineY == 0.415f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.6f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.01f)
            {
                CollinderN.SetActive(true);
            }
            else if (StopLineY == 0.79f)
            {
                CollinderN.SetActive(true);
            }
        }
    }

    public void Main()
    {
    }
}

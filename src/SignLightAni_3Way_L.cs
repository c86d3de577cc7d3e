/*
 * Drives a signal head by keeping exactly one of three lamp objects active and rotating through
 * them on fixed timers. Update lowers mytimerSign by frame time, and once it drops below zero, the
 * current vPos value picks the next step. That step sets a new vPos, reloads the timer and swaps
 * the lamps. One loop is R_Left 20 s, Y 4 s, R 40 s, 64 s in all.
 */
using UnityEngine;

[System.Serializable]
public class SignLightAni_3Way_L : MonoBehaviour {

    public GameObject HidenSignLeft_R_Left;
    public GameObject HidenSignLeft_Y;
    public GameObject HidenSignLeft_R;
    public float mytimerSign;
    public float vPos;

    public SignLightAni_3Way_L() {
        mytimerSign = 3f;
    }

    public void OnEnable() {
        mytimerSign = 20f;
        vPos = 1f/8f;
        HidenSignLeft_R_Left.SetActive(true);
        HidenSignLeft_Y.SetActive(false);
        HidenSignLeft_R.SetActive(false);
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (mytimerSign >= 0f) {
            return;
        }
        // vPos is a step tag matched by exact float equality, so it must only ever be assigned
        // these same literals.
        if (vPos == 1f/8f) {
            vPos = 0.415f;
            mytimerSign = 4f;
            HidenSignLeft_R_Left.SetActive(false);
            HidenSignLeft_Y.SetActive(true);
            HidenSignLeft_R.SetActive(false);
        } else if (vPos == 0.415f) {
            vPos = 0.71f;
            mytimerSign = 40f;
            HidenSignLeft_R_Left.SetActive(false);
            HidenSignLeft_Y.SetActive(false);
            HidenSignLeft_R.SetActive(true);
        } else if (vPos == 0.71f) {
            vPos = 1f/8f;
            mytimerSign = 20f;
            HidenSignLeft_R_Left.SetActive(true);
            HidenSignLeft_Y.SetActive(false);
            HidenSignLeft_R.SetActive(false);
        }
    }

    public void Main() {
    }
}

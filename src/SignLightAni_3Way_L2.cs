/*
 * Runs a three-lamp signal head that shows one of R, Y or G at a time. It advances when
 * mytimerSign, lowered each frame by Time.deltaTime, falls below zero. Enabling starts it on R for
 * 24 s. After that the loop is G 40 s, Y 4 s, R 20 s, so a full loop takes 64 s.
 */
using UnityEngine;

[System.Serializable]
public class SignLightAni_3Way_L2 : MonoBehaviour {

    public GameObject HidenSignLeft_R;
    public GameObject HidenSignLeft_Y;
    public GameObject HidenSignLeft_G;
    public float mytimerSign;
    public float vPos;

    public SignLightAni_3Way_L2() {
        mytimerSign = 3f;
    }

    public void OnEnable() {
        mytimerSign = 24f;
        // Starting at 0.71 makes the first expiry take the branch that lights G.
        vPos = 0.71f;
        HidenSignLeft_R.SetActive(true);
        HidenSignLeft_Y.SetActive(false);
        HidenSignLeft_G.SetActive(false);
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (mytimerSign >= 0f) {
            return;
        }
        if (vPos == 1f/8f) {
            vPos = 0.415f;
            mytimerSign = 4f;
            HidenSignLeft_R.SetActive(false);
            HidenSignLeft_Y.SetActive(true);
            HidenSignLeft_G.SetActive(false);
        } else if (vPos == 0.415f) {
            vPos = 0.71f;
            mytimerSign = 20f;
            HidenSignLeft_R.SetActive(true);
            HidenSignLeft_Y.SetActive(false);
            HidenSignLeft_G.SetActive(false);
        } else if (vPos == 0.71f) {
            vPos = 1f/8f;
            mytimerSign = 40f;
            HidenSignLeft_R.SetActive(false);
            HidenSignLeft_Y.SetActive(false);
            HidenSignLeft_G.SetActive(true);
        }
    }

    public void Main() {
    }
}

/*
 * Times a signal head made of Ilban_R, Ilban_Y and Dongsi_Left_G, with exactly one of them lit.
 * Enabling shows Ilban_R and loads 48 s without resetting vPos, so the step taken at the first
 * expiry comes from vPos's serialized value. The loop is Ilban_Y 4 s, Ilban_R 72 s, Dongsi_Left_G
 * 20 s, 96 s in all.
 */
using UnityEngine;

[System.Serializable]
public class SignLightAniDONGSI1 : MonoBehaviour {

    public GameObject Ilban_R;
    public GameObject Ilban_Y;
    public GameObject Dongsi_Left_G;
    public float mytimerSign;
    public float vPos;

    public SignLightAniDONGSI1() {
        mytimerSign = 3f;
    }

    public void OnEnable() {
        mytimerSign = 48f;
        Ilban_R.SetActive(true);
        Ilban_Y.SetActive(false);
        Dongsi_Left_G.SetActive(false);
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (mytimerSign >= 0f) {
            return;
        }
        // Each branch is keyed by the step just finished and sets all three lamps, so exactly one
        // stays active whatever was lit before.
        if (vPos == 0.345f) {
            vPos = 0.56f;
            mytimerSign = 4f;
            Ilban_R.SetActive(false);
            Ilban_Y.SetActive(true);
            Dongsi_Left_G.SetActive(false);
        } else if (vPos == 0.56f) {
            vPos = 0.78f;
            mytimerSign = 72f;
            Ilban_R.SetActive(true);
            Ilban_Y.SetActive(false);
            Dongsi_Left_G.SetActive(false);
        } else if (vPos == 0.78f) {
            vPos = 0.345f;
            mytimerSign = 20f;
            Ilban_R.SetActive(false);
            Ilban_Y.SetActive(false);
            Dongsi_Left_G.SetActive(true);
        }
    }

    public void Main() {
    }
}

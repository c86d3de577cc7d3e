/*
 * Times a signal head made of Ilban_R, Ilban_Y and Dongsi_Left_G, keeping one lit, on the same 96
 * s loop: Ilban_Y 4 s, Ilban_R 72 s, Dongsi_Left_G 20 s. Enabling shows Ilban_R for 72 s. vPos
 * keeps its serialized value, and that value decides the first step change.
 */
using UnityEngine;

[System.Serializable]
public class SignLightAniDONGSI2 : MonoBehaviour {

    public GameObject Ilban_R;
    public GameObject Ilban_Y;
    public GameObject Dongsi_Left_G;
    public float mytimerSign;
    public float vPos;

    public SignLightAniDONGSI2() {
        mytimerSign = 3f;
    }

    public void OnEnable() {
        mytimerSign = 72f;
        Ilban_R.SetActive(true);
        Ilban_Y.SetActive(false);
        Dongsi_Left_G.SetActive(false);
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        // A timer that lands on exactly 0 already counts as expired here, unlike a >= test.
        if (mytimerSign > 0f) {
            return;
        }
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

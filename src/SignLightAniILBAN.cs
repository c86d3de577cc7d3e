/*
 * Sequences a five-lamp signal head, keeping exactly one of Ilban_G, Ilban_R_Y, Ilban_R_Left,
 * Ilban_Y and Ilban_R active. Enabling lights Ilban_G for 20 s. Each time mytimerSign reaches zero
 * or below, vPos, which tags the step just finished, picks the next lamp and its hold time. The
 * loop is R_Y 4 s, R_Left 20 s, Y 4 s, R 48 s, G 20 s, 96 s in all.
 */
using UnityEngine;

[System.Serializable]
public class SignLightAniILBAN : MonoBehaviour {

    public GameObject Ilban_R;
    public GameObject Ilban_Y;
    public GameObject Ilban_R_Left;
    public GameObject Ilban_G;
    public GameObject Ilban_R_Y;
    public float mytimerSign;
    public float vPos;

    public SignLightAniILBAN() {
        mytimerSign = 3f;
    }

    /// <summary>
    /// OnEnable does not reset vPos, so the step taken when this opening 20 s runs out comes from
    /// vPos's serialized value. Only the five values matched below advance the loop.
    /// </summary>
    public void OnEnable() {
        mytimerSign = 20f;
        Ilban_R_Y.SetActive(false);
        Ilban_R.SetActive(false);
        Ilban_Y.SetActive(false);
        Ilban_R_Left.SetActive(false);
        Ilban_G.SetActive(true);
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (mytimerSign > 0f) {
            return;
        }
        // Every branch sets all five lamps, not just the ones that change, so the one-lamp rule
        // holds whatever state came before.
        if (vPos == 0.21f) {
            vPos = 0.01f;
            mytimerSign = 4f;
            Ilban_R_Y.SetActive(true);
            Ilban_R.SetActive(false);
            Ilban_Y.SetActive(false);
            Ilban_R_Left.SetActive(false);
            Ilban_G.SetActive(false);
        } else if (vPos == 0.01f) {
            vPos = 0.415f;
            mytimerSign = 20f;
            Ilban_R_Y.SetActive(false);
            Ilban_R.SetActive(false);
            Ilban_Y.SetActive(false);
            Ilban_R_Left.SetActive(true);
            Ilban_G.SetActive(false);
        } else if (vPos == 0.415f) {
            vPos = 0.6f;
            mytimerSign = 4f;
            Ilban_R_Y.SetActive(false);
            Ilban_R.SetActive(false);
            Ilban_Y.SetActive(true);
            Ilban_R_Left.SetActive(false);
            Ilban_G.SetActive(false);
        } else if (vPos == 0.6f) {
            vPos = 0.79f;
            mytimerSign = 48f;
            Ilban_R_Y.SetActive(false);
            Ilban_R.SetActive(true);
            Ilban_Y.SetActive(false);
            Ilban_R_Left.SetActive(false);
            Ilban_G.SetActive(false);
        } else if (vPos == 0.79f) {
            vPos = 0.21f;
            mytimerSign = 20f;
            Ilban_R_Y.SetActive(false);
            Ilban_R.SetActive(false);
            Ilban_Y.SetActive(false);
            Ilban_R_Left.SetActive(false);
            Ilban_G.SetActive(true);
        }
    }

    public void Main() {
    }
}

/*
 * Animates a signal by sliding the vertical texture offset of a renderer's material between three
 * bands, not by toggling objects. When mytimerSign drops below zero, the offset moves from 0.345
 * to 0.56 (held 4 s), then to 0.78 (20 s), then back to 0.345 (20 s).
 */
using UnityEngine;

[System.Serializable]
public class SignLightAniDONGSI_Ginung : MonoBehaviour {

    public float mytimerSign;
    public float vPos;
    public Renderer WalkR;

    public SignLightAniDONGSI_Ginung() {
        mytimerSign = 3f;
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (mytimerSign >= 0f) {
            return;
        }
        // The loop only moves while vPos holds one of these three values; with any other value the
        // timer just keeps falling.
        if (vPos == 0.345f) {
            vPos = 0.56f;
            mytimerSign = 4f;
            // Renderer.material returns this renderer's own material instance, so the offset
            // changes only this object.
            WalkR.material.SetTextureOffset("_MainTex", new Vector2(0f, vPos));
        } else if (vPos == 0.56f) {
            vPos = 0.78f;
            mytimerSign = 20f;
            WalkR.material.SetTextureOffset("_MainTex", new Vector2(0f, vPos));
        } else if (vPos == 0.78f) {
            vPos = 0.345f;
            mytimerSign = 20f;
            WalkR.material.SetTextureOffset("_MainTex", new Vector2(0f, vPos));
        }
    }

    public void Main() {
        WalkR = this.GetComponent<Renderer>();
    }
}

/*
 * Draws a pedestrian sign by shifting the horizontal texture offset of a renderer's material:
 * offset 0 for the 20 s step and 0.5 for the 44 s step, 64 s per loop. It starts in the 0.5 step
 * with 3 s left from the constructor, so the first change, to offset 0, comes after 3 s.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_3Way_L2 : MonoBehaviour {

    public float mytimerSign;
    public float vPos;
    public Renderer WalkR;
    public float WalkLine;
    public int switchT;

    public SignWalk_3Way_L2() {
        mytimerSign = 3f;
        vPos = 1f/2f;
        switchT = 1;
    }

    public void Start() {
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (vPos == 1f/2f && mytimerSign < 10f && switchT == 1) {
            switchT = 0;
        }
        if (mytimerSign >= 0f) {
            return;
        }
        if (vPos == 0f) {
            vPos = 1f/2f;
            switchT = 1;
            mytimerSign = 44f;
            // Renderer.material returns this renderer's own material instance, so other objects
            // using the same asset are unaffected.
            WalkR.material.SetTextureOffset("_MainTex", new Vector2(vPos, 0f));
        } else if (vPos == 1f/2f) {
            vPos = 0f;
            switchT = 0;
            mytimerSign = 20f;
            WalkR.material.SetTextureOffset("_MainTex", new Vector2(vPos, 0f));
        }
    }

    public void Main() {
        WalkR = this.GetComponent<Renderer>();
        switchT = 1;
    }
}

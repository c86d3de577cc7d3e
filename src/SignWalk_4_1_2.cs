/*
 * Draws a two-step pedestrian sign through a texture offset alone: x offset 0.5 during 76 s steps
 * and 0 during 20 s steps, 96 s per loop. Enabling shows offset 0.5 for 48 s first.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_4_1_2 : MonoBehaviour {

    public float mytimerSign;
    public float vPos;
    public Renderer WalkR;
    public Material WalkR2;
    public float WalkLine;
    public int switchT;

    public SignWalk_4_1_2() {
        mytimerSign = 3f;
        vPos = 1f/2f;
        switchT = 1;
    }

    public void OnEnable() {
        mytimerSign = 48f;
        // sharedMaterial is the material asset itself, so this offset changes every renderer that
        // uses it, not just this one.
        WalkR.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(1f/2f, 0f));
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (vPos == 1f/2f && mytimerSign < 10f && switchT == 1) {
            switchT = 0;
        }
        if (mytimerSign > 0f) {
            return;
        }
        if (vPos == 0f) {
            vPos = 1f/2f;
            switchT = 1;
            mytimerSign = 76f;
            WalkR.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(vPos, 0f));
        } else if (vPos == 1f/2f) {
            vPos = 0f;
            switchT = 0;
            mytimerSign = 20f;
            WalkR.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(vPos, 0f));
        }
    }

    public void Main() {
        // Puts WalkR2 on the renderer as its shared material, so later offsets land on WalkR2, and
        // re-arms switchT.
        WalkR.sharedMaterial = WalkR2;
        switchT = 1;
    }
}

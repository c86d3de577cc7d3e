/*
 * Flips a pedestrian sign texture between horizontal offsets 0 and 0.5 on the renderer's own
 * material. Offset 0 holds 20 s and 0.5 holds 24 s, 44 s per loop. From the constructor's values,
 * the first change, to offset 0, happens after 3 s.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_Ginung : MonoBehaviour {

    public float mytimerSign;
    public float vPos;
    public Renderer GetRender;

    public SignWalk_Ginung() {
        mytimerSign = 3f;
        vPos = 1f/2f;
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (mytimerSign >= 0f) {
            return;
        }
        if (vPos == 0f) {
            vPos = 1f/2f;
            mytimerSign = 24f;
            GetRender.material.SetTextureOffset("_MainTex", new Vector2(vPos, 0f));
        } else if (vPos == 1f/2f) {
            vPos = 0f;
            mytimerSign = 20f;
            GetRender.material.SetTextureOffset("_MainTex", new Vector2(vPos, 0f));
        }
    }

    public void Main() {
        GetRender = this.GetComponent<Renderer>();
    }
}

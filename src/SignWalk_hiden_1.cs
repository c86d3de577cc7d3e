/*
 * Keeps a walking figure in step with a 96 s pedestrian cycle without drawing any sign: a 20 s
 * walk step (vPos 0, figure walking) and a 76 s wait step (vPos 0.5, figure hidden). Enabling
 * starts the walk step with the figure already walking. Once under 10 s of a wait step remain, the
 * switchT-guarded block shows the figure in its stopped pose.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_hiden_1 : MonoBehaviour {

    public float mytimerSign;
    public float vPos;
    public Animator BoyMoveAnim;
    public Animator BoyWalkAnim;
    public GameObject BlueBoy;
    public float WalkLine;
    public int switchT;

    public SignWalk_hiden_1() {
        mytimerSign = 3f;
        vPos = 1f/2f;
        switchT = 1;
    }

    public void OnEnable() {
        vPos = 0f;
        mytimerSign = 20f;
        BlueBoy.gameObject.SetActive(true);
        BoyMoveAnim.SetBool("Move", true);
        BoyMoveAnim.SetBool("Move", false);
        BlueBoy.gameObject.SetActive(false);
        BlueBoy.gameObject.SetActive(true);
        BoyMoveAnim.SetBool("Stop", false);
        BoyMoveAnim.SetBool("Move", true);
        BoyWalkAnim.SetBool("WALK", true);
    }

    public void Update() {
        // This check reads the timer before this frame's decrement.
        if (vPos == 1f/2f && mytimerSign < 10f && switchT == 1) {
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", true);
            BoyMoveAnim.SetBool("Move", false);
            BoyWalkAnim.SetBool("WALK", false);
            switchT = 0;
        }
        // The timer is lowered only while above zero, and again right after a step change, so the
        // new step's first frame is already counted.
        if (mytimerSign > 0f) {
            mytimerSign -= Time.deltaTime;
            return;
        }
        if (vPos == 0f) {
            vPos = 1f/2f;
            switchT = 1;
            mytimerSign = 76f;
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Move", false);
            BoyWalkAnim.SetBool("WALK", false);
            BlueBoy.gameObject.SetActive(false);
        } else if (vPos == 1f/2f) {
            vPos = 0f;
            switchT = 0;
            mytimerSign = 20f;
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", false);
            BoyMoveAnim.SetBool("Move", true);
            BoyWalkAnim.SetBool("WALK", true);
        }
        mytimerSign -= Time.deltaTime;
    }

    public void Main() {
        switchT = 1;
    }
}

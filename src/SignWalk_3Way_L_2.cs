/*
 * Runs a pedestrian signal with a walking figure on a 64 s loop: a 44 s wait step (HidenSignDown,
 * figure hidden) and a 20 s walk step (HidenSignUp, figure walking). It opens in a 24 s walk step.
 * On enable the figure is hidden, and firstwalk, scheduled 4 s later, starts it walking for the
 * last 20 s of that opening step. Update lowers the timer, applies the one-time stop pose near the
 * end of each wait step, then changes step once below zero.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_3Way_L_2 : MonoBehaviour {

    public GameObject HidenSignUp;
    public GameObject HidenSignDown;
    public float mytimerSign;
    public float vPos;
    public Animator BoyMoveAnim;
    public Animator BoyWalkAnim;
    public GameObject BlueBoy;
    public float WalkLine;
    public int switchT;

    public SignWalk_3Way_L_2() {
        mytimerSign = 3f;
        vPos = 1f/2f;
        switchT = 1;
    }

    public void OnEnable() {
        HidenSignUp.SetActive(true);
        HidenSignDown.SetActive(false);
        // 24 s is the 4 s firstwalk delay plus the usual 20 s of walking, because the figure stays
        // hidden until firstwalk runs.
        mytimerSign = 24f;
        vPos = 0f;
        switchT = 0;
        BlueBoy.gameObject.SetActive(true);
        // The figure ends this block hidden with Move false; it appears only when firstwalk runs.
        BoyMoveAnim.SetBool("Move", true);
        BoyMoveAnim.SetBool("Move", false);
        BlueBoy.gameObject.SetActive(false);
        Invoke("firstwalk", 4f);
    }

    public void OnDisable() {
        // Cancels a firstwalk left pending from this enable so it cannot act after the component
        // is turned off.
        CancelInvoke("firstwalk");
    }

    public void firstwalk() {
        // After the opening 24 s the step is 0.5, so a call arriving then cannot start the figure
        // during a wait step.
        if (vPos == 0f) {
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", false);
            BoyMoveAnim.SetBool("Move", true);
            BoyWalkAnim.SetBool("WALK", true);
        }
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        // switchT is set to 1 on entering the wait step and cleared here, so the stop pose is
        // applied once, when under 10 s of the 44 s remain.
        if (vPos == 1f/2f && mytimerSign < 10f && switchT == 1) {
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", true);
            BoyMoveAnim.SetBool("Move", false);
            BoyWalkAnim.SetBool("WALK", false);
            switchT = 0;
        }
        if (mytimerSign >= 0f) {
            return;
        }
        if (vPos == 0f) {
            vPos = 1f/2f;
            switchT = 1;
            mytimerSign = 44f;
            HidenSignUp.SetActive(false);
            HidenSignDown.SetActive(true);
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Move", false);
            BoyWalkAnim.SetBool("WALK", false);
            BlueBoy.gameObject.SetActive(false);
        } else if (vPos == 1f/2f) {
            vPos = 0f;
            switchT = 0;
            mytimerSign = 20f;
            HidenSignUp.SetActive(true);
            HidenSignDown.SetActive(false);
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", false);
            BoyMoveAnim.SetBool("Move", true);
            BoyWalkAnim.SetBool("WALK", true);
        }
    }

    public void Main() {
        switchT = 1;
    }
}

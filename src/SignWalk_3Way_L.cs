/*
 * Runs a pedestrian signal with a walking figure on a 64 s loop: a 44 s wait step (vPos 0.5,
 * HidenSignDown, figure hidden) and a 20 s walk step (vPos 0, HidenSignUp, figure walking). Update
 * lowers mytimerSign first, then applies the one-time stop pose when under 10 s of the wait step
 * remain. It changes step once the timer is below zero. OnEnable also schedules firstwalk 4 s
 * later, and OnDisable cancels it.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_3Way_L : MonoBehaviour {

    public GameObject HidenSignUp;
    public GameObject HidenSignDown;
    public float mytimerSign;
    public float vPos;
    public Animator BoyMoveAnim;
    public Animator BoyWalkAnim;
    public GameObject BlueBoy;
    public float WalkLine;
    public int switchT;

    public SignWalk_3Way_L() {
        mytimerSign = 3f;
        vPos = 1f/2f;
        switchT = 1;
    }

    public void OnEnable() {
        vPos = 0f;
        // With the timer at 0, the first Update already pushes it below zero and enters the 44 s
        // wait step from here.
        mytimerSign = 0f;
        switchT = 0;
        HidenSignUp.SetActive(true);
        HidenSignDown.SetActive(false);
        BlueBoy.gameObject.SetActive(false);
        Invoke("firstwalk", 4f);
    }

    public void OnDisable() {
        // Drops any pending firstwalk so that one scheduled earlier does not run after the
        // component is turned off.
        CancelInvoke("firstwalk");
    }

    public void firstwalk() {
        // The figure is started only if the signal is still in the walk step when this fires; in
        // the wait step the call does nothing.
        if (vPos == 0f) {
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", false);
            BoyMoveAnim.SetBool("Move", true);
            BoyWalkAnim.SetBool("WALK", true);
        }
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        // Example: entering the wait step sets 44 s and switchT 1. Once the timer passes below 10,
        // about 34 s in, the figure reappears stopped and switchT drops to 0, so this runs once.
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

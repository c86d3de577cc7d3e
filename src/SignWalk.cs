/*
 * Runs a two-step pedestrian signal with a walking figure kept in step with it. vPos 0 is the walk
 * step (HidenSignUp shown, figure walking, 20 s). vPos 0.5 is the wait step (HidenSignDown shown,
 * figure hidden, 76 s), so one loop takes 96 s. During the wait step, the one-shot switchT flag
 * brings the figure back in its stopped pose once under 10 s remain.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk : MonoBehaviour {

    public GameObject HidenSignUp;
    public GameObject HidenSignDown;
    public float mytimerSign;
    public float vPos;
    public Animator BoyMoveAnim;
    public Animator BoyWalkAnim;
    public GameObject BlueBoy;
    public float WalkLine;
    /// <summary>
    /// switchT is 1 only from entering the wait step until the stop pose has been applied, so that
    /// block runs once per wait step.
    /// </summary>
    public int switchT;

    public SignWalk() {
        mytimerSign = 3f;
        vPos = 1f/2f;
        switchT = 1;
    }

    /// <summary>
    /// The toggles end with the figure active, Stop false, Move true and WALK true, so it walks
    /// from the start of the opening 20 s walk step.
    /// </summary>
    public void OnEnable() {
        vPos = 0f;
        mytimerSign = 20f;
        HidenSignUp.SetActive(true);
        HidenSignDown.SetActive(false);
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
        if (vPos == 1f/2f && mytimerSign < 10f && switchT == 1) {
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", true);
            BoyMoveAnim.SetBool("Move", false);
            BoyWalkAnim.SetBool("WALK", false);
            switchT = 0;
        }
        // The timer is lowered only at the end of Update, so a step change happens on the frame
        // after the timer reaches zero or below.
        if (mytimerSign <= 0f) {
            if (vPos == 0f) {
                vPos = 1f/2f;
                switchT = 1;
                mytimerSign = 76f;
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
        // Example: entering the wait step sets 76 s; the stop pose fires once the timer is under
        // 10, about 66 s in.
        mytimerSign -= Time.deltaTime;
    }

    public void Main() {
        switchT = 1;
    }
}

/*
 * Runs a pedestrian signal with a walking figure on a 96 s loop: a 76 s wait step (vPos 0.5,
 * HidenSignDown) and a 20 s walk step (vPos 0, HidenSignUp, figure walking). Enabling hides the
 * figure and loads 48 s without touching vPos. vPos starts at 0.5 from the constructor, so those
 * 48 s count as a wait step. The switchT-guarded stop pose shows the figure standing once under 10
 * s of a wait step remain.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_4_1 : MonoBehaviour {

    public GameObject HidenSignUp;
    public GameObject HidenSignDown;
    public float mytimerSign;
    public float vPos;
    public Animator BoyMoveAnim;
    public Animator BoyWalkAnim;
    public GameObject BlueBoy;
    public float WalkLine;
    public int switchT;

    public SignWalk_4_1() {
        mytimerSign = 3f;
        vPos = 1f/2f;
        switchT = 1;
    }

    public void OnEnable() {
        // With vPos 0.5 and switchT 1, the figure reappears stopped about 38 s after enabling (48
        // minus 10), and walking starts at 48 s.
        mytimerSign = 48f;
        BlueBoy.gameObject.SetActive(true);
        BoyMoveAnim.SetBool("Move", true);
        BoyMoveAnim.SetBool("Move", false);
        BlueBoy.gameObject.SetActive(false);
    }

    public void Update() {
        mytimerSign -= Time.deltaTime;
        if (vPos == 1f/2f && mytimerSign < 10f && switchT == 1) {
            BlueBoy.gameObject.SetActive(true);
            BoyMoveAnim.SetBool("Stop", true);
            BoyMoveAnim.SetBool("Move", false);
            BoyWalkAnim.SetBool("WALK", false);
            switchT = 0;
        }
        // A timer of exactly 0 counts as expired here.
        if (mytimerSign > 0f) {
            return;
        }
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

    public void Main() {
        switchT = 1;
    }
}

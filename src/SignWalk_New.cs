/*
 * Cycles a crossing sign on a countdown: when the timer drops below zero, vPos flips between 0.5
 * (held 76 s) and 0 (held 20 s), shifting the shared material's texture and either walking or
 * hiding the figure. In the last 10 seconds of the 0.5 phase, the figure reappears in its Stop
 * state.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk_New : MonoBehaviour {
		public float mytimerSign=3f, vPos=0.5f ;
		public Animator BoyMoveAnim;
		public Animator BoyWalkAnim;
		public GameObject BlueBoy;
		public Renderer WalkR;
		public Material WalkR2;
		public float WalkLine;
		public int switchT = 1;
		public void Start () {
		BlueBoy.gameObject.SetActive (true);
		BoyMoveAnim.SetBool ("Move", true);
		BoyMoveAnim.SetBool ("Move", false);
		BlueBoy.gameObject.SetActive (false);

		}
	
		public void Update () {
			mytimerSign-=Time.deltaTime;
			if (mytimerSign < 10) {
				if (vPos == 0.5f) {
				
					// switchT latches this so the Stop state is applied only once per cycle;
					// switching to 0.5 re-arms it.
					if (switchT == 1) {
						BlueBoy.gameObject.SetActive (true);
						BoyMoveAnim.SetBool ("Stop", true);
						BoyMoveAnim.SetBool ("Move", false);
						BoyWalkAnim.SetBool ("WALK", false);
						switchT = 0;
					}
				
				}
			}
		    
		if (mytimerSign < 0) {
			 
			if (vPos == 0) {
				vPos = 0.5f;
				switchT = 1;
				mytimerSign = 76f;
				// sharedMaterial changes every renderer that uses this material, not just this
				// sign.
				WalkR.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (vPos, 0));
				BlueBoy.gameObject.SetActive (true);
				BoyMoveAnim.SetBool ("Move", false);
				BoyWalkAnim.SetBool ("WALK", false);
				BlueBoy.gameObject.SetActive (false);
				
			} else if (vPos == 0.5f) {
				vPos = 0f;
				switchT = 0;
				mytimerSign = 20f; 
				WalkR.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (vPos, 0));
				BlueBoy.gameObject.SetActive (true);
				BoyMoveAnim.SetBool ("Stop", false);
				BoyMoveAnim.SetBool ("Move", true);
				BoyWalkAnim.SetBool ("WALK", true);
			}
		}
	
		}

		public void Main(){
			WalkR = GetComponent<Renderer>();
			WalkR.sharedMaterial = WalkR2;
		WalkR = GetComponent<Renderer>();
		switchT=1;
		}
}

/*
 * Toggles the sign texture between offsets 0 and 0.5 on a countdown, with no figure. OnEnable
 * always restarts in the 0 phase with 20 s, and each expiry swaps the phase and reloads 76 s or 20
 * s.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk1 : MonoBehaviour {
	public float mytimerSign=3f, vPos=0.5f ;
	public Renderer WalkR;
	public Material WalkR2;
	public float WalkLine;
	public int switchT = 1;

	public void OnEnable () {
		vPos = 0f;
		mytimerSign = 20f; 
		WalkR.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (0, 0));
	}
	
	public void Update () {
		
		if (vPos == 0.5f) {
				
			if (mytimerSign < 10) {
				if (switchT == 1) {

					switchT = 0;
				}
			}
				
		}
		    
		if (mytimerSign <= 0) {
			 
			if (vPos == 0) {
				vPos = 0.5f;
				switchT = 1;
				mytimerSign = 76f;
				WalkR.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (vPos, 0));

				
			} else if (vPos == 0.5f) {
				vPos = 0f;
				switchT = 0;
				mytimerSign = 20f; 
				WalkR.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (vPos, 0));
			
			}
		}
		// The timer is decremented after the check, so a phase switches on the frame after the
		// timer reaches zero.
		mytimerSign-=Time.deltaTime;
	
	}

	public void Main(){

		WalkR.sharedMaterial = WalkR2;

		switchT=1;
	}
}

/*
 * Toggles the shared material's texture offset between 0.5 and 0 each time the countdown expires,
 * holding 0.5 for 76 s and 0 for 20 s.
 */
using UnityEngine;

[System.Serializable]
public class SignWalk2 : MonoBehaviour {

	/// <summary>
	/// Starting at 0.5 with 3 s left, the first switch to 0 comes after 3 seconds.
	/// </summary>
	public float mytimerSign=3f, vPos=0.5f ;
	public Renderer GetRender;
	public Material GetRender2;
	
	public void Update () {
		mytimerSign-=Time.deltaTime;
		if (mytimerSign <= 0) {
			
			if (vPos == 0) {
				vPos = 0.5f;
				mytimerSign = 76f;
				GetRender.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (vPos, 0));
				
			} else if (vPos == 0.5f) {
				vPos = 0f;
				mytimerSign = 20f; 
				GetRender.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (vPos, 0));
				
			}
		}
	}

	public void Main(){

		GetRender = GetComponent<Renderer>();
		GetRender.sharedMaterial = GetRender2;
	}
}

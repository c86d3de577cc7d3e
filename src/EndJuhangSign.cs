/*
 * Scrolls the renderer's main texture vertically by 0.2 units per second, so after 5 seconds the
 * offset y has reached 1.
 */
using System;
using UnityEngine;

[Serializable]
public class EndJuhangSign : MonoBehaviour
{
	public float mytimerSign;
	public float vPos;
	public Renderer WalkR;

	public void Update()
	{
		mytimerSign += Time.deltaTime * 0.2f;
		WalkR.material.SetTextureOffset("_MainTex", new Vector2(0, mytimerSign));
	}

	public void Main()
	{
		WalkR = GetComponent<Renderer>();
		
	}
}

/*
 * Each frame while this object is visible to any camera, turns it to face the main camera, whose
 * transform is cached in Start.
 */
using UnityEngine;

public class FlareLookAt : MonoBehaviour
{
	private bool canCompute;
	private Transform cam;

	private void OnBecameVisible()
	{
		canCompute = true;
	}

	private void Start(){
		cam = Camera.main.transform;
	}

	private void Update () {
		if(canCompute)
		{
			transform.LookAt(cam.position);	
		}
	}

	private void OnBecameInvisible()
	{
		canCompute = false;
	}
}

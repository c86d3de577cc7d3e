/*
 * Orbits the camera around a target: one-finger drags change yaw and pitch, pitch is clamped, the
 * scroll wheel changes distance within limits, and LateUpdate places the camera that far behind
 * the target along the new rotation.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Mouse Orbit with zoom")]
public class MouseOrbit : MonoBehaviour {
		
	public Transform target;
	public float distance = 5.0f;
	public float xSpeed = 120.0f;
	public float ySpeed = 120.0f;
	
	public float yMinLimit = -20f;
	public float yMaxLimit = 80f;
	
	public float distanceMin = .5f;
	public float distanceMax = 15f;
	
	private Rigidbody rbody;
	float x = 0.0f;
	float y = 0.0f;
	private Touch touch;
	private bool isDragging = false;
	
	// Use this for initialization
	void Start () 
	{
		Vector3 angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
		
		rbody = GetComponent<Rigidbody>();
		
		// Make the rigid body not change rotation
		if (rbody != null)
		{
			// Keeps physics from rotating the camera while this script sets its rotation.
			rbody.freezeRotation = true;
		}
	}
	
	void LateUpdate () 
	{
		if ( InputHelper.touchCount == 0)
		{
			this.isDragging = true;
		}
		if (InputHelper.touchCount == 1)
		{
			if (InputHelper.GetTouch(0).phase == TouchPhase.Moved)
			{
				if (this.isDragging)
				{
					touch = InputHelper.GetTouch (0);
					// With the default speed of 120 a 10-pixel drag turns 24 degrees.
					x += touch.deltaPosition.x * xSpeed * 0.02f;
					y -= touch.deltaPosition.y * ySpeed * 0.02f;
				}
				this.isDragging = true;
			}

		}

		y = ClampAngle(y, yMinLimit, yMaxLimit);
		Quaternion rotation = Quaternion.Euler(y, x, 0);
		distance = Mathf.Clamp(distance - Input.GetAxis("Mouse ScrollWheel") * 5, distanceMin, distanceMax);
		
		RaycastHit hit;
		if (Physics.Linecast(target.position, transform.position, out hit)) 
		{
			distance =  hit.distance;
		}
		// Offsetting backward along the rotated view keeps the target straight in front of the
		// camera.
		Vector3 negDistance = new Vector3(0.0f, 0.0f, -distance);
		Vector3 position = rotation * negDistance + target.position;
		
		transform.rotation = rotation;
		transform.position = position;
	}
	
	public static float ClampAngle(float angle, float min, float max) {
		// Wraps at most one turn before clamping, so -370 becomes -10, which the default limits
		// keep.
		if (angle < -360F)
			angle += 360F;
		if (angle > 360F)
			angle -= 360F;
		return Mathf.Clamp(angle, min, max);
	}
}

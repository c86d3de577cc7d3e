/*
 * Each physics step, moves a wheel mesh to follow its WheelCollider: it spins by the collider's
 * rpm, copies the steer angle, and sits on the ground below.
 */
using UnityEngine;

public class AIWheelScript : MonoBehaviour
{
	public WheelCollider myWheelCollider;

	private void Start()
	{
	}

	private void FixedUpdate()
	{
		// For example, 120 rpm with a 0.02-second step gives 120 / 60 * 360 * 0.02 = 14.4 degrees.
		base.transform.Rotate(myWheelCollider.rpm / 60f * 360f * Time.deltaTime, 0f, 0f);
		Vector3 localEulerAngles = base.transform.localEulerAngles;
		localEulerAngles.y = myWheelCollider.steerAngle - base.transform.localEulerAngles.z;
		base.transform.localEulerAngles = localEulerAngles;
		RaycastHit hitInfo;
		Vector3 position;
		// The ray reaches full suspension extension; on a miss the wheel hangs at that extension.
		if (Physics.Raycast(myWheelCollider.transform.position, -myWheelCollider.transform.up, out hitInfo, myWheelCollider.radius + myWheelCollider.suspensionDistance))
		{
			position = hitInfo.point + myWheelCollider.transform.up * myWheelCollider.radius;
		}
		else
		{
			position = myWheelCollider.transform.position - myWheelCollider.transform.up * myWheelCollider.suspensionDistance;
		}
		base.transform.position = position;
	}
}

/*
 * Each frame, turns the Horizontal and Vertical axis input into a move direction for the
 * CharacterMotor on the same object and passes on the Jump button state. The input's length is
 * reshaped so that small stick deflections give finer control.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(CharacterMotor))]
[AddComponentMenu("Character/FPS Input Controller")]
public class FPSInputController : MonoBehaviour
{
	private CharacterMotor motor;

	// Use this for initialization
	public void Awake () {
		// RequireComponent guarantees a CharacterMotor on this object, so this lookup finds one.
		motor = GetComponent<CharacterMotor>();
	}

	// Update is called once per frame
	public void Update () {
		// Get the input vector from kayboard or analog stick
		Vector3 directionVector = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));

		if (directionVector != Vector3.zero) {
			
			// Get the length of the directon vector and then normalize it
			// Dividing by the length is cheaper than normalizing when we already have the length anyway
			float directionLength = directionVector.magnitude;
			// Example: input (1, 0, 1) has length about 1.414, which gives direction (0.707, 0,
			// 0.707) with length clamped and squared to 1; input (0, 0, 0.5) ends as (0, 0, 0.25).
			directionVector = directionVector / directionLength;
			
			// Make sure the length is no bigger than 1
			directionLength = Mathf.Min(1, directionLength);
			
			// Make the input vector more sensitive towards the extremes and less sensitive in the middle
			// This makes it easier to control slow speeds when using analog sticks
			directionLength = directionLength * directionLength;
			
			// Multiply the normalized direction vector by the modified length
			directionVector = directionVector * directionLength;
		}

		// Apply the direction to the CharacterMotor
		motor.inputMoveDirection = transform.rotation * directionVector;
		motor.inputJump = Input.GetButton("Jump");
	}

	public void Main () {
	}
}

/*
 * Defines serializable character states from Idle to Jumping, and four modes for carrying movement
 * over on a jump.
 */
using UnityEngine;
using System;

[Serializable]
public enum CharacterState
{
    Idle = 0,
    Walking = 1,
    Trotting = 2,
    Running = 3,
    Jumping = 4,
};
[Serializable]
public enum MovementTransferOnJump
{
    None = 0,
    InitTransfer = 1,
    PermaTransfer = 2,
    PermaLocked = 3,
}

/*
 * CharacterMotor moves its object along inputMoveDirection, at speed units a second, each frame;
 * FPSInputController sets its input. Standing on the ground with inputJump set, it takes jumpSpeed
 * upwards, which gravity pulls down each frame until it lands back on the ground: with no physics
 * here, the height it stood at when it started.
 */
[Serializable]
public class CharacterMotor : MonoBehaviour
{
	public float speed = 6f;
	public float jumpSpeed = 4f;
	public float gravity = 10f;

	[NonSerialized]
	public Vector3 inputMoveDirection = Vector3.zero;

	[NonSerialized]
	public bool inputJump = false;

	private float groundHeight;
	private float verticalSpeed;
	private bool grounded = true;

	public void Start () {
		groundHeight = transform.position.y;
	}

	public void Update () {
		Vector3 position = transform.position + inputMoveDirection * speed * Time.deltaTime;
		if (grounded && inputJump) {
			grounded = false;
			verticalSpeed = jumpSpeed;
		}
		if (!grounded) {
			verticalSpeed -= gravity * Time.deltaTime;
			position.y += verticalSpeed * Time.deltaTime;
			if (position.y <= groundHeight) {
				position.y = groundHeight;
				grounded = true;
			}
		}
		transform.position = position;
	}
}

/*
 * Defines serializable character states from Idle to Jumping, and four modes for carrying movement
 * over on a jump. CharacterMotor moves its object along inputMoveDirection, at speed units a second,
 * each frame; FPSInputController sets its input.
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

[Serializable]
public class CharacterMotor : MonoBehaviour
{
	public float speed = 6f;

	[NonSerialized]
	public Vector3 inputMoveDirection = Vector3.zero;

	[NonSerialized]
	public bool inputJump = false;

	public void Update () {
		transform.position += inputMoveDirection * speed * Time.deltaTime;
	}
}

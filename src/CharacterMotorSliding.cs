/*
 * Holds sliding settings for a character motor, defaulting to enabled, speed 15, sideways control
 * 1 and speed control 0.4.
 */
using System;
using UnityEngine;

[Serializable]
public class CharacterMotorSliding
{
	public bool enabled;

	public float slidingSpeed;

	public float sidewaysControl;

	public float speedControl;

	public CharacterMotorSliding()
	{
		enabled = true;
		slidingSpeed = 15f;
		sidewaysControl = 1f;
		speedControl = 0.4f;
	}
}

/*
 * Nitro handlers with lower boosted values, 700 torque and 800 top speed, restoring 200 and 400,
 * and doing nothing when no car is set.
 */
using System;
using UnityEngine;

[Serializable]
public class NitroChkLafe : MonoBehaviour
{
	public CarControleScriptAndroid imt;

	public void NitroChkUp()
	{
		if (imt != null) {
			imt.NitroChk = 1;
			imt.maxTorque = 700f;
			imt.topSpeed = 800f;
		}
	}

	public void NitroChkDown()
	{
		if (imt != null) {
			imt.NitroChk = 0;
			imt.maxTorque = 200f;
			imt.topSpeed = 400f;
		}
	}

	public void Main()
	{
	}
}

/*
 * NitroChkUp raises the car's torque to 800 and top speed to 1000; NitroChkDown restores 200 and
 * 400.
 */
using System;
using UnityEngine;

[Serializable]
public class NitroChk : MonoBehaviour
{
	public CarControleScriptAndroid imt;

	public void NitroChkUp()
	{
		imt.NitroChk = 1;
		imt.maxTorque = 800f;
		imt.topSpeed = 1000f;
	}

	public void NitroChkDown()
	{
		imt.NitroChk = 0;
		imt.maxTorque = 200f;
		imt.topSpeed = 400f;
	}

	public void Main()
	{
	}
}

/*
 * Declares public NitroChkUp, NitroChkDown and Main methods, all with empty bodies.
 */
using System;
using UnityEngine;

[Serializable]
public class FirstSceneNitro : MonoBehaviour
{
	public void NitroChkUp()
	{

	}

	public void NitroChkDown()
	{

	}

	public void Main()
	{

	}
}

/*
 * Any collider leaving this trigger sets imt4.Navi2Var to 11 and calls Navi2.
 */
using System;
using UnityEngine;

[Serializable]
public class Navi2onoff : MonoBehaviour
{
	public SceneJuhang imt4;

	public void OnTriggerExit(Collider other)
	{
		this.imt4.Navi2Var = 11;
		this.imt4.Navi2();
	}

	public void Main()
	{
	}
}

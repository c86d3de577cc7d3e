/*
 * Turns CityOff back on when a MainCar or FreeJuhang collider enters this trigger while CityOff is
 * inactive.
 */
using System;
using UnityEngine;

[Serializable]
public class CrossOnOff3 : MonoBehaviour
{
	public GameObject Mountain;

	public GameObject CityOff;

	public void OnTriggerEnter(Collider other)
	{
		if ((other.CompareTag("MainCar") || other.CompareTag("FreeJuhang")) && !CityOff.activeInHierarchy)
		{
			CityOff.SetActive(value: true);
		}
	}

	public void Main()
	{
	}
}

/*
 * Hides the UpC renderer while an object tagged MainCar is inside this trigger and shows it again
 * when that object leaves.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class endcitycollider : MonoBehaviour
{
	public int triggerent2;
	public Renderer UpC;
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "MainCar")
		{
			UpC.enabled = false;
		}
	}
	public void OnTriggerExit(Collider other)
	{
		if (other.tag == "MainCar")
		{
			UpC.enabled = true;
		}
	}
	public void Main()
	{
		
	}
}

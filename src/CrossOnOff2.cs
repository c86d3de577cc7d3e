/*
 * Swaps scenery when the player's car leaves this trigger, and CityOff's active state picks the
 * direction. If CityOff is active, it hides the city and sea, destroys the spawned city clone and
 * pauses behind a SummerBtn prompt. Otherwise it restores the city and sea, clears snow, destroys
 * Mountain and pauses behind a CityOnBtn prompt. CityOn, WinterM and SummerM handle the prompt:
 * each spawns a Resources prefab, hides the prompt and restores time and audio.
 */
using System;
using UnityEngine;

[Serializable]
public class CrossOnOff2 : MonoBehaviour
{
	public GameObject Snow;

	public GameObject Snow2;

	public GameObject Mountain;

	public GameObject sea;

	public GameObject CityOff;

	public GameObject CityOnOff;

	public void OnTriggerExit(Collider other)
	{
		// Only colliders tagged MainCar or FreeJuhang cause a swap; any other object leaving is
		// ignored.
		if (other.CompareTag("MainCar") || other.CompareTag("FreeJuhang"))
		{
			if (CityOff.activeInHierarchy)
			{
				pause();
				sea.SetActive(value: false);
				CityOff.SetActive(value: false);
				// Instantiate gives its copy a "(Clone)" suffix, so this finds the object that
				// CityOn spawned rather than the prefab.
				CityOnOff = GameObject.Find("CityOnOff(Clone)");
				UnityEngine.Object.Destroy(CityOnOff);
				Resources.UnloadUnusedAssets();
			}
			else if (!CityOff.activeInHierarchy)
			{
				pause2();
				CityOff.SetActive(value: true);
				Snow.SetActive(value: false);
				Snow2.SetActive(value: false);
				sea.SetActive(value: true);
				// Mountain holds the scenery that WinterM or SummerM spawned, so it is destroyed
				// here.
				UnityEngine.Object.Destroy(Mountain);
				Resources.UnloadUnusedAssets();
			}
		}
	}

	public void pause()
	{
		// Transform.Find also reaches inactive children, so the hidden prompt objects are looked
		// up through Panel, and Panel itself must be active for GameObject.Find to return it.
		GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(value: true);
		GameObject.Find("Panel").transform.Find("SummerBtn").gameObject.SetActive(value: true);
		GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(value: true);
		// A time scale of zero freezes time-scaled updates and physics until a button handler sets
		// it back to 1.
		Time.timeScale = 0f;
		AudioListener.pause = true;
	}

	public void pause2()
	{
		GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(value: true);
		GameObject.Find("Panel").transform.Find("CityOnBtn").gameObject.SetActive(value: true);
		GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(value: true);
		Time.timeScale = 0f;
		AudioListener.pause = true;
	}

	public void CityOn()
	{
		CityOnOff = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("CityOnOff"));
		GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("CityOnBtn").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(value: false);
		Time.timeScale = 1f;
		AudioListener.pause = false;
		Snow.SetActive(value: false);
		Snow2.SetActive(value: false);
	}

	public void WinterM()
	{
		Mountain = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("WinterM"));
		GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("SummerBtn").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(value: false);
		Snow.SetActive(value: true);
		Snow2.SetActive(value: true);
		if (CityOff.activeInHierarchy)
		{
			CityOff.SetActive(value: false);
		}
		Time.timeScale = 1f;
		AudioListener.pause = false;
	}

	public void SummerM()
	{
		Mountain = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("SummerM"));
		GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("SummerBtn").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(value: false);
		if (CityOff.activeInHierarchy)
		{
			CityOff.SetActive(value: false);
		}
		Time.timeScale = 1f;
		AudioListener.pause = false;
	}

	public void Main()
	{
	}
}

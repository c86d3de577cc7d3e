/*
 * Toggles the city when a MainCar or FreeJuhang collider leaves this trigger. With CityOff active,
 * it hides CityOff, destroys the spawned CityOnOff clone and pauses behind a CityHighWayBtn
 * prompt. With CityOff inactive, it shows CityOff, destroys Mountain and pauses behind a CityOnBtn
 * prompt. The CityHighWay and CityOn handlers spawn the matching Resources prefab, hide the prompt
 * and resume time and audio.
 */
using System;
using UnityEngine;

[Serializable]
public class CrossOnOff_CityWay : MonoBehaviour
{
	public GameObject Mountain;

	public GameObject CityOff;

	public GameObject CityOnOff;

	public void OnTriggerExit(Collider other)
	{
		if (other.CompareTag("MainCar") || other.CompareTag("FreeJuhang"))
		{
			if (CityOff.activeInHierarchy)
			{
				pause();
				CityOff.SetActive(value: false);
				CityOnOff = GameObject.Find("CityOnOff(Clone)");
				UnityEngine.Object.Destroy(CityOnOff);
				Resources.UnloadUnusedAssets();
			}
			else if (!CityOff.activeInHierarchy)
			{
				pause2();
				CityOff.SetActive(value: true);
				// Mountain is the highway object that CityHighWay spawned, or whatever was
				// assigned to it in the Inspector before that.
				UnityEngine.Object.Destroy(Mountain);
				Resources.UnloadUnusedAssets();
			}
		}
	}

	public void pause()
	{
		GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(value: true);
		GameObject.Find("Panel").transform.Find("CityHighWayBtn").gameObject.SetActive(value: true);
		GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(value: true);
		// Audio and time-scaled updates stay frozen until CityOn or CityHighWay resets them.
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
	}

	public void CityHighWay()
	{
		// The spawned highway is stored in Mountain so that the next exit, taken while CityOff is
		// inactive, can destroy it.
		Mountain = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("CityHighWay"));
		GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("CityHighWayBtn").gameObject.SetActive(value: false);
		GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(value: false);
		Time.timeScale = 1f;
		AudioListener.pause = false;
	}

	public void Main()
	{
	}
}

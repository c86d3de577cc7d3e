/*
 * When the MainCar or FreeJuhang tagged collider leaves this trigger, the game freezes and a panel
 * offers the other map: the mountain button if CityOff is active, otherwise the city button.
 * Freezing sets Time.timeScale to 0 and pauses AudioListener. GinungOn and CityOn undo the freeze,
 * hide the same panel children, and swap which map prefab is loaded from Resources. Each On method
 * hides only the button that its matching pause method showed.
 */
using UnityEngine;
using System;

[Serializable]
public class GinungMapOnOff : MonoBehaviour
{
    public GameObject GinungOnOff;
    public GameObject CityOff;
    public GameObject CityOnOff;
    public void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("MainCar") || other.CompareTag("FreeJuhang"))
        {
            // CityOff's active state decides which map is current, so the prompt offers the other
            // one.
            if (CityOff.activeInHierarchy)
            {
                pause();
            } else if(!(CityOff.activeInHierarchy))
            {
                pause2();
            }
        }
    }
    /// <summary>
    /// Panel children are looked up by name on every call, so they must keep these names. A missing
    /// one makes Find return null, and SetActive then throws.
    /// </summary>
    public void pause()
    {
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(true);
        GameObject.Find("Panel").transform.Find("GinungOnBtn").gameObject.SetActive(true);
        GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(true);
        // Scaled time and physics stay stopped until GinungOn or CityOn sets the scale back to 1.
        Time.timeScale = 0;
        AudioListener.pause = true;
    }
    public void pause2()
    {
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(true);
        GameObject.Find("Panel").transform.Find("CityOnBtn2").gameObject.SetActive(true);
        GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(true);
        Time.timeScale = 0;
        AudioListener.pause = true;
    }
    public void GinungOn()
    {
        CityOff.SetActive(false);
        // Instantiate appends (Clone) to the prefab name, which is why the city instance is found
        // under this name. The lookup overwrites CityOnOff.
        CityOnOff = GameObject.Find("CityOnOff(Clone)");
        Destroy(CityOnOff);
        Resources.UnloadUnusedAssets();
        // The instance is kept in GinungOnOff so that CityOn can destroy it later.
        GinungOnOff = (GameObject)GameObject.Instantiate(Resources.Load("GinungMap"));
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("GinungOnBtn").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(false);
        Time.timeScale = 1;
        AudioListener.pause = false;
    }
    public void CityOn()
    {
        CityOff.SetActive(true);
        Destroy(GinungOnOff);
        Resources.UnloadUnusedAssets();
        // This instance is named CityOnOff(Clone), the name GinungOn searches for.
        CityOnOff = (GameObject)GameObject.Instantiate(Resources.Load("CityOnOff"));
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("CityOnBtn2").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("WaitText").gameObject.SetActive(false);
        Time.timeScale = 1;
        AudioListener.pause = false;
    }

    public void Main()
    {

    }
}

/*
 * Moves this object along with the player's vehicle. The saved "carnum" value picks the motorbike
 * (12) or the car, then the object copies the position of that vehicle's "CarDistanceObj_Car"
 * child on every physics step.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarDistanceLink : MonoBehaviour
{
    public Transform FindCar = null;

    public int SaveData;
    public int UpdateChk;

    public void Awake()
    {
        SaveData = PlayerPrefs.GetInt("carnum");
    }



    public void Start()
    {
        // The lookup is put off for half a second, and FindCar stays null until it runs.
        Invoke("CarBikeChk", 0.5f);
    }

    public void CarBikeChk()
    {
        if (SaveData == 12)
        {
            FindCar = GameObject.Find("Motorbike1").transform.Find("CarDistanceObj_Car");
        }
        else
        {
            FindCar = GameObject.Find("Car").transform.Find("CarDistanceObj_Car");
        }

        UpdateChk = 1;
    }

    //Update is called once per frame
    public void FixedUpdate()
    {
        // UpdateChk stays 0 until CarBikeChk has set FindCar, so no position is read from a null
        // transform.
        if (UpdateChk == 1)
        {
            transform.position = FindCar.position;
        }
    }


    public void Main()
    {

    }

}

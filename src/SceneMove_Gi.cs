/*
 * Loads the Car_Drive_Ginung scene, replacing the current one, as soon as this component starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Highway;



//클래스_지능형

[Serializable]
public class SceneMove_Gi : MonoBehaviour
{


    public void Start()
    {
        SceneManager.LoadScene("Car_Drive_Ginung");
    }


    public void Main()
    {
    }
}

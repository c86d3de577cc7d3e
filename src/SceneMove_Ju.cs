/*
 * Loads the Car_Drive_Juhang scene, replacing the current one, on this component's first Start
 * call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Highway;
using UnityEngine.SceneManagement;



//클래스_주행
[Serializable]
public class SceneMove_Ju : MonoBehaviour
{
    // Use this for initialization
    public void Start()
    {
        SceneManager.LoadScene("Car_Drive_Juhang");
    }

    public void Main()
    {
    }
}

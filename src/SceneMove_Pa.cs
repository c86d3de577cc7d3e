/*
 * Switches to the Parking scene the moment this component starts. The scene must be in the build
 * list.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Highway;
using UnityEngine.SceneManagement;



//클래스_주차

[Serializable]
public class SceneMove_Pa : MonoBehaviour
{
    // Use this for initialization
    public void Start()
    {
        SceneManager.LoadScene("Parking");



    }


    public void Main()
    {
    }
}

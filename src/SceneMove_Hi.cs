/*
 * Loads the HighWay scene, replacing the current one, as soon as this component starts. Main does
 * nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Highway;
using UnityEngine.SceneManagement;



//클래스_심화

[Serializable]
public class SceneMove_Hi : MonoBehaviour
{
    // Use this for initialization
    public void Start()
    {

		SceneManager.LoadScene("HighWay");



    }


    public void Main()
    {
    }
}

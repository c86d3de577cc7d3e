/*
 * Loads a chosen scene behind a fade: a Pu method plays the click, stores a SceneCheck value in
 * PlayerPrefs and sets Puvar, Update turns that code into one async load, and the coroutine drives
 * a progress bar and starts the fade.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

public class LoadingScreen : MonoBehaviour
{

	public string levelToLoad;
	public AudioSource ButtonSound;
	public Image loadingBar2;
	public int Puvar;
	public GameObject BarImg;
	public GameObject FadeScreen;
	public Animator FadeScreenAni;
	public GameObject FadeOut;
	public float loadingTime;
	public Image loadingBar;
	public int FreeJuhangvar1;
	public int FreeJuhangvar2;


	void Start()
	{
		this.loadingBar.fillAmount = 0f;
	}

	void Update () {

		// Advances at 1/loadingTime per second, so a loadingTime of 4 fills a quarter each second,
		// and stops once the bar passes 0.85.
		if (Puvar == 3 && loadingBar.fillAmount <= 0.85) {
			this.loadingBar.fillAmount += 1f / loadingTime * Time.deltaTime;
		}



		if (Puvar == 1) {
			StartCoroutine (this.DisplayLoadingScreen ("MiddleScene_Ginung"));
			// Setting Puvar to 6, which no branch matches, starts each load only once.
			Puvar = 6;
		} else if (Puvar == 2) {
			StartCoroutine (this.DisplayLoadingScreen ("MiddleScene_Juhang"));
			Puvar = 6;
			} else if (Puvar == 3) {
			StartCoroutine (this.DisplayLoadingScreen ("New_first_Scene"));
			Puvar = 6;
			} else if (Puvar == 4) {
			StartCoroutine (this.DisplayLoadingScreen ("MiddleScene_Juhang"));
			Puvar = 6;
			} else if (Puvar == 5) {
			StartCoroutine (this.DisplayLoadingScreen ("MiddleScene_HighWay"));
			Puvar = 6;
			}
	}


	void Pu1()
	{
		ButtonSound.Play ();
		Puvar = 1;
		FadeScreen.SetActive (true);
		PlayerPrefs.SetInt ("SceneCheck", 1);
	}
	void Pu2()
	{
		ButtonSound.Play ();
		Puvar = 2;
		FadeScreen.SetActive (true);
		PlayerPrefs.SetInt ("SceneCheck", 2);
	}
	void Pu3()
	{
		ButtonSound.Play ();
		Puvar = 3;
		FadeScreen.SetActive (true);
		// This choice stores 0 rather than its own number.
		PlayerPrefs.SetInt ("SceneCheck", 0);
	}
	void Pu4()
	{
		ButtonSound.Play ();
		Puvar = 4;
		FadeScreen.SetActive (true);
		PlayerPrefs.SetInt ("SceneCheck", 4);
	}
	void Pu5()
	{
		ButtonSound.Play ();
		Puvar = 5;
		FadeScreen.SetActive (true);
		PlayerPrefs.SetInt ("SceneCheck", 5);
	}

	IEnumerator DisplayLoadingScreen(string level)
	{
		AsyncOperation async = SceneManager.LoadSceneAsync (level);



		while (!async.isDone) {

			this.loadingBar2.fillAmount = async.progress;

			// From 40 percent progress onward the fade animator is switched on.
			if (async.progress >= 0.4) {
				FadeScreenAni.enabled = true;
			}
			yield return null;
		}
	}
}

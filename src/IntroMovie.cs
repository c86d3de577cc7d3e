/*
 * Forces landscape, plays a full-screen movie that any input cancels, and hides the BeforeIntro
 * object a tenth of a second after Start.
 */
using System;
using UnityEngine;


[Serializable]
public class IntroMovie : MonoBehaviour
{
	public String selectedVideo;
	public GameObject BeforeIntro;

	public void Start()
	{
		Invoke ("BeforIntro", 0.1f);
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Handheld.PlayFullScreenMovie(selectedVideo,Color.black,FullScreenMovieControlMode.CancelOnInput);
	}

	public void BeforIntro()
	{
		BeforeIntro.SetActive (false);
	}

	public void Main()
	{
	}
}

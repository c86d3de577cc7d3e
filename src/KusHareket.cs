/*
 * Steers a bird with the wheel: Start finds both wheel components on WheelControler, and each
 * frame the tilt from an enabled Direksiyon, or else DireksiyonAndroid, sets roll and yaw before
 * the bird flies forward at 5 units per second pinned to height zero.
 */
using System;
using UnityEngine;


[Serializable]
public class KusHareket : MonoBehaviour
{
	private Direksiyon direksiyon;
	private DireksiyonAndroid direksiyonAndroid;

	public void Start()
	{
		direksiyon =  (Direksiyon)GameObject.Find("WheelControler").GetComponent("Direksiyon");
		direksiyonAndroid =  (DireksiyonAndroid)GameObject.Find("WheelControler").GetComponent("DireksiyonAndroid");
	}

	public void Update()
	{
		if (direksiyon != null && direksiyon.enabled) {
			// A tilt of 200 gives 24 degrees of roll here and -1 degree of yaw on the next line.
			transform.eulerAngles = new Vector3 (0, transform.eulerAngles.y, (direksiyon.EgimiAl () * 6 / 50));
			transform.Rotate(new Vector3(0, -direksiyon.EgimiAl () * 1 / 200, 0));
		} 
		else if (direksiyonAndroid != null) {
			transform.eulerAngles = new Vector3 (0, transform.eulerAngles.y, (direksiyonAndroid.EgimiAl () * 6 / 50));
			transform.Rotate(new Vector3(0, -direksiyonAndroid.EgimiAl () * 1 / 200, 0));
		}

		transform.Translate(Vector3.forward * 5 * Time.deltaTime);

		var position = transform.position;
		position.y = 0;

		transform.position = position;
	}

	public void Main()
	{
	}
}

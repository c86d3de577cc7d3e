/*
 * Same door toggle as the left side but without a sprite: DoorChk is open or closed, and calls
 * within two seconds of a toggle are ignored.
 */
using UnityEngine;
using UnityEngine.UI;

public class LaFerrariDoorR : MonoBehaviour {

	public Animator anim;
	public int DoorChk;
	public Image Doorobject;
	public int DoorTimeChk = 1;

	public void OnEnable()
	{
	}

	public void Door()
	{
		if (DoorChk == 0  && DoorTimeChk == 1) {
			DoorChk = 1;
			DoorTimeChk = 0;
			Invoke ("DoorTime", 2f);
			anim.Play ("LaFerrariDoorOpen2");
		} else if (DoorChk == 1 && DoorTimeChk == 1) {
			DoorChk = 0;
			DoorTimeChk = 0;
			Invoke ("DoorTime", 2f);
			anim.Play ("LaFerrariDoorClose2");
		}
	}

	private void DoorTime()
	{
		DoorTimeChk = 1;
	}
}

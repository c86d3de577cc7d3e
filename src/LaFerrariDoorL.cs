/*
 * Toggles the left door: DoorChk holds open (1) or closed (0), the sprite and animation follow it,
 * and DoorTimeChk ignores further calls for two seconds until DoorTime resets it.
 */
using UnityEngine;
using UnityEngine.UI;

public class LaFerrariDoorL : MonoBehaviour {

	public Animator anim;
	public int DoorChk;
	public Sprite Dooroff;
	public Sprite Dooron;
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
			Doorobject.sprite = Dooron;
			anim.Play ("LaFerrariDoorOpen");
		} else if (DoorChk == 1 && DoorTimeChk == 1) {
			DoorChk = 0;
			DoorTimeChk = 0;
			Invoke ("DoorTime", 2f);
			Doorobject.sprite = Dooroff;
			anim.Play ("LaFerrariDoorClose");
		}
	}

	private void DoorTime()
	{
		DoorTimeChk = 1;
	}
}

/*
 * Each Door call toggles the door between open and closed, playing FerrariDoorOpen_JU or
 * FerrariDoorClose_JU on the Animator and swapping the UI image to Dooron or Dooroff. DoorTimeChk
 * drops to 0 on each accepted call and DoorTime restores it after 2 s, so calls made in between
 * are ignored.
 */
using UnityEngine;

public class FerrariDoorL_JU : MonoBehaviour
{
	public Animator anim;
	public int DoorChk;
	public Sprite Dooroff;
	public Sprite Dooron;

	public UnityEngine.UI.Image Doorobject;

	public int DoorTimeChk = 1;


	public void OnEnable () {
	}

	public void Door() {
		if(DoorChk==0 && DoorTimeChk==1)
		{
		  DoorChk=1;
		  DoorTimeChk=0;
		  Invoke("DoorTime",2f);		
		
			Doorobject.sprite=Dooron;
			anim.Play("FerrariDoorOpen_JU");
		}
		else if(DoorChk==1 && DoorTimeChk==1)
		{
		  DoorChk=0;
		  DoorTimeChk=0;
		  Invoke("DoorTime",2f);		
		
			Doorobject.sprite=Dooroff;
			anim.Play("FerrariDoorClose_JU");
		}
	}

	private void DoorTime()
	{
		DoorTimeChk=1;

	}
}

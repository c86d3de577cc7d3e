/*
 * Each Door call flips DoorChk and plays FerrariDoorOpen2_JU or FerrariDoorClose2_JU on the
 * Animator. DoorTimeChk drops to 0 on each accepted call and DoorTime sets it back to 1 after 2 s,
 * so calls in between do nothing.
 */
using UnityEngine;

public class FerrariDoorR_JU : MonoBehaviour
{
	public Animator anim;
	public int DoorChk;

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
			anim.Play("FerrariDoorOpen2_JU");
		}
		else if(DoorChk==1 && DoorTimeChk==1)
		{
		  DoorChk=0;
		  DoorTimeChk=0;
		  Invoke("DoorTime",2f);		
			anim.Play("FerrariDoorClose2_JU");
		}
	}

	private void DoorTime()
	{
		DoorTimeChk=1;

	}
}

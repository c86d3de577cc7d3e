/*
 * Road trigger for navigation hints: when the main car enters, it passes its Navi2 value and, by
 * CollN, a distance to the SceneJuhang, shows the distance for four seconds, and by NaviNum picks
 * the arrow sprite and NaviVar before calling Navi2.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class NaviColl : MonoBehaviour
{
	public int CollN;
	public Animator NaviAnim;
	public Sprite NaviSprite1;
	public Sprite NaviSprite2;
	public Sprite NaviSprite3;
	public Sprite NaviSprite4;
	public Image NaviObject;
	public GameObject NaviObject2;
	public int NaviNum;
	public SceneJuhang imt4;
	public int Navi2;
	public Text Mtext;

	public void OnTriggerEnter(Collider other)
	{
		// Colliders without the MainCar tag are ignored.
		if (other.CompareTag("MainCar"))
		{
			this.imt4.Navi2Var = Navi2;
			// A CollN of 150 records and shows 100, while 300 and 10 show their own value; any
			// other CollN leaves the panel hidden.
			if (CollN == 150) {
				this.imt4.NaviDistance = 100;
				NaviObject2.SetActive(true);
				Mtext.text = "100";
				NaviAnim.SetBool ("Open", true);
				Invoke ("NaviOff", 4f);
			}
			if (CollN == 300) {
				this.imt4.NaviDistance = 300;
				NaviObject2.SetActive(true);
				Mtext.text = "300";
				NaviAnim.SetBool ("Open", true);
				Invoke ("NaviOff", 4f);
			}
			if (CollN == 10) {
				this.imt4.NaviDistance = 10;
				NaviObject2.SetActive(true);
				Mtext.text = "10";
				NaviAnim.SetBool ("Open", true);
				Invoke ("NaviOff", 4f);
			}
			if (this.NaviNum == 1)
			{
				this.NaviObject.sprite = NaviSprite1;
				this.imt4.NaviVar = 1;
				this.imt4.Navi2();
			}
			else if (NaviNum == 2)
			{
				this.NaviObject.sprite = NaviSprite2;
				this.imt4.NaviVar = 2;
				this.imt4.Navi2();
			}
			else if (NaviNum == 3)
			{
				this.NaviObject.sprite = NaviSprite3;
				this.imt4.NaviVar = 3;
				this.imt4.Navi2();
			}
			else if (NaviNum == 4)
			{
				this.NaviObject.sprite = NaviSprite4;
				this.imt4.NaviVar = 4;
				this.imt4.Navi2();
			}
		}
	}

	public void NaviOff()
	{
		// The closing animation plays first and the panel is deactivated one second later.
		NaviAnim.SetBool ("Open", false);
		Invoke ("NaviOff2", 1f);
	}

	public void NaviOff2()
	{
		NaviObject2.SetActive (false);
	}

	public void Main()
	{
	}
}

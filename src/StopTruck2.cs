/*
 * Calls imt4.Gamjum(19) when the learner car enters a zone whose CollName is 333.
 */
using UnityEngine;

[System.Serializable]
public class StopTruck2 : MonoBehaviour
{
    public void OnTriggerEnter(Collider other)
    {
        // Any other CollName, or a collider not tagged MainCar, is ignored.
        if (other.tag == "MainCar" && this.CollName == 333)
        {
            this.imt4.Gamjum(19);
		}
    }

    public void Main()
    {
    }

    public int CollName;

    public SceneJuhang imt4;
}

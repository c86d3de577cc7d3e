/*
 * Any collider that enters this trigger stores 9 under "CarGift3" and then loads the first scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarGift_Bike : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        PlayerPrefs.SetInt("CarGift3", 9);
        SceneManager.LoadScene("New_first_Scene");
    }

    public void Main()
    {

    }
}

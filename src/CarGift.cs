/*
 * Any collider that enters this trigger stores 8 under "CarGift2" and then loads the first scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarGift : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        PlayerPrefs.SetInt("CarGift2", 8);
        SceneManager.LoadScene("New_first_Scene");
    }

    public void Main()
    {

    }
}

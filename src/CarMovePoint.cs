/*
 * Any collider that enters this trigger moves MainCar to the position and rotation of the Position
 * object.
 */
using UnityEngine;

public class CarMovePoint : MonoBehaviour
{
    public GameObject MainCar;
    public GameObject Position;

    void OnTriggerEnter(Collider other)
    {
        MainCar.transform.position = Position.transform.position;
        MainCar.transform.rotation = Position.transform.rotation;
    }

    public void Main()
    {

    }
}

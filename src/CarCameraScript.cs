/*
 * The car's chase camera. GearSwich.SWCamera sets CameraSWv to 1 for the chase view without the
 * dashboard and to 0 for the other views.
 */
using UnityEngine;

public class CarCameraScript : MonoBehaviour
{
    public int CameraSWv;
}

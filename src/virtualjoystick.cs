/*
 * The on-screen gear stick of the manual cars. GearNum is the gear it stands in: 0 neutral, 1 to 5
 * the forward gears, 6 reverse. GearSwich.Update and CarControleScriptAndroid.Update read it.
 */
using UnityEngine;

public class virtualjoystick : MonoBehaviour
{
    public int GearNum;
}

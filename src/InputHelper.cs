/*
 * The device's touches, read from UnityEngine.Input, for the scripts that steer and turn by touch.
 */
using UnityEngine;

public static class InputHelper
{
    public static Touch[] touches
    {
        get { return Input.touches; }
    }

    public static int touchCount
    {
        get { return Input.touchCount; }
    }

    public static Touch GetTouch(int index)
    {
        return Input.GetTouch(index);
    }
}

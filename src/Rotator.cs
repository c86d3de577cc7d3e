/*
 * Spins the object about its own Y axis at speed degrees per second; with both flags set, the two
 * turns cancel out each frame.
 */
using UnityEngine;

public class Rotator : MonoBehaviour
{
    public float speed;

    public bool ForwardY;
    public bool ReverseY;

    // Update is called once per frame
    void Update()
    {
        if (ForwardY)
        {
            transform.Rotate(0f, Time.deltaTime * speed, 0f, Space.Self);
        }
        if (ReverseY)
        {
            transform.Rotate(0f, -Time.deltaTime * speed, 0f, Space.Self);
        }
    }
}

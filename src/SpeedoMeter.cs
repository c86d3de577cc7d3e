/*
 * Rotates a UI needle every frame according to a rigidbody's speed.
 */
using UnityEngine;

public class SpeedoMeter : MonoBehaviour
{
    public Rigidbody RGBDY;
    public RectTransform rectT;

    private static float minAngle = 44f;
    private static float maxAngle = -226.48f;

    private void Update()
    {
        // Speeds are clamped to 0–100. For example, 50 gives t = 0.5, which is about -91.24
        // degrees; anything above 100 stays at -226.48.
        float angle = Mathf.Lerp(minAngle, maxAngle, Mathf.InverseLerp(0f, 100f, RGBDY.velocity.magnitude));
        rectT.transform.eulerAngles = new Vector3(0f, 0f, angle);
    }
}

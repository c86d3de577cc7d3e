/*
 * The on-screen steering wheel. A touch that begins on the wheel (within wheelRadius pixels of its
 * centre, the object's position in screen pixels) is claimed by its fingerId, and that finger's
 * change of angle around the centre turns wheelAngle, in degrees, clockwise positive, clamped to
 * ±maximumSteeringAngle. Once the finger lifts, wheelAngle eases back to 0 at wheelReleasedSpeed
 * degrees a second; the car sets that speed every frame and reads wheelAngle.
 */
using UnityEngine;

public class SteeringWheel : MonoBehaviour
{
    public float maximumSteeringAngle = 500.0f;
    public float wheelRadius = 128.0f;
    public float wheelReleasedSpeed = 350.0f;
    public float wheelAngle;

    private int fingerId = -1;
    private bool wheelBeingHeld;
    private float lastTouchAngle;

    private float TouchAngle(Vector2 touchPosition)
    {
        Vector2 fromCentre = touchPosition - (Vector2)transform.position;
        return Mathf.Atan2(fromCentre.x, fromCentre.y) * Mathf.Rad2Deg;
    }

    void Update()
    {
        if (wheelBeingHeld)
        {
            foreach (Touch touch in InputHelper.touches)
            {
                if (touch.fingerId != fingerId)
                    continue;
                float touchAngle = TouchAngle(touch.position);
                float change = touchAngle - lastTouchAngle;
                if (change > 180f) change -= 360f;
                else if (change < -180f) change += 360f;
                wheelAngle = Mathf.Clamp(wheelAngle + change, -maximumSteeringAngle, maximumSteeringAngle);
                lastTouchAngle = touchAngle;
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                    wheelBeingHeld = false;
            }
        }
        else
        {
            foreach (Touch touch in InputHelper.touches)
            {
                if (touch.phase == TouchPhase.Began && Vector2.Distance(touch.position, transform.position) <= wheelRadius)
                {
                    wheelBeingHeld = true;
                    fingerId = touch.fingerId;
                    lastTouchAngle = TouchAngle(touch.position);
                }
            }

            float release = wheelReleasedSpeed * Time.deltaTime;
            if (Mathf.Abs(wheelAngle) <= release)
                wheelAngle = 0f;
            else
                wheelAngle -= wheelAngle > 0f ? release : -release;
        }
    }
}

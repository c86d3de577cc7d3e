/*
 * The on-screen gear stick of the manual cars. GearNum is the gear it stands in: 0 neutral, 1 to 5
 * the forward gears, 6 reverse. GearSwich.Update and CarControleScriptAndroid.Update read it.
 * A touch that begins on the stick (within stickRadius pixels of its centre, the object's position
 * in screen pixels) is claimed by its fingerId; where that finger lifts, its offset from the centre
 * picks the gate of an H pattern, gateSpacing pixels apart: up 1, 3, 5 and down 2, 4, 6 from left
 * to right, and neutral between the rows.
 */
using UnityEngine;

public class virtualjoystick : MonoBehaviour
{
    public float stickRadius = 128.0f;
    public float gateSpacing = 60.0f;
    public int GearNum;

    private int fingerId = -1;
    private bool stickBeingHeld;

    private int Gate(Vector2 fromCentre)
    {
        float half = gateSpacing / 2f;
        int column = fromCentre.x < -half ? 0 : fromCentre.x > half ? 2 : 1;
        if (fromCentre.y > half) return 1 + column * 2;
        if (fromCentre.y < -half) return 2 + column * 2;
        return 0;
    }

    void Update()
    {
        foreach (Touch touch in InputHelper.touches)
        {
            if (stickBeingHeld)
            {
                if (touch.fingerId == fingerId && (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled))
                {
                    GearNum = Gate(touch.position - (Vector2)transform.position);
                    stickBeingHeld = false;
                }
            }
            else if (touch.phase == TouchPhase.Began && Vector2.Distance(touch.position, transform.position) <= stickRadius)
            {
                stickBeingHeld = true;
                fingerId = touch.fingerId;
            }
        }
    }
}

/*
 * Issue "All of src/ in the build": the on-screen steering wheel turned by the player's touch
 * through InputHelper, and easing back once let go.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Drives one finger around a SteeringWheel placed at (200,200) and reads wheelAngle.
/// </summary>
public class ControlTests : World
{
    /// <summary>
    /// Every touch uses finger id 3, so the Began, Moved and Ended frames all belong to one finger.
    /// </summary>
    static Touch At(float x, float y, TouchPhase phase)
    {
        return new Touch { fingerId = 3, position = new Vector2(x, y), phase = phase };
    }

    [Fact]
    public void SteeringWheel_turns_with_a_drag_round_its_centre_and_eases_back_when_let_go()
    {
        SteeringWheel wheel = Make<SteeringWheel>("SteeringWheel");
        wheel.transform.position = new Vector3(200, 200, 0);
        wheel.wheelReleasedSpeed = 100f;
        // Grabbed 100 above the centre, then moved 100 to its right. This quarter turn is read as
        // +90, the opposite sign to Direksiyon's -90 for the same drag.
        Input.SetTouches(At(200, 300, TouchPhase.Began));
        Engine.Step();
        Input.SetTouches(At(300, 200, TouchPhase.Moved));
        Engine.Step();
        Assert.Equal(90f, wheel.wheelAngle, 3);
        Input.SetTouches(At(200, 100, TouchPhase.Moved));
        Engine.Step();
        Assert.Equal(180f, wheel.wheelAngle, 3);

        Input.SetTouches(At(200, 100, TouchPhase.Ended));
        Engine.Step();
        // With wheelReleasedSpeed at 100, the angle drops 100 per second: 180 - 100 = 80 after one
        // second. The next second stops at 0 instead of reaching -20.
        Input.SetTouches();
        Engine.StepSeconds(1f);
        Assert.Equal(80f, wheel.wheelAngle, 2);
        Engine.StepSeconds(1f);
        Assert.Equal(0f, wheel.wheelAngle);
    }

    [Fact]
    public void SteeringWheel_ignores_touches_off_the_wheel_and_stops_at_its_limit()
    {
        SteeringWheel wheel = Make<SteeringWheel>("SteeringWheel");
        wheel.transform.position = new Vector3(200, 200, 0);
        // A touch beginning about 424 from the centre grabs nothing, so the later drag leaves the
        // angle at 0.
        Input.SetTouches(At(500, 500, TouchPhase.Began));
        Engine.Step();
        Input.SetTouches(At(600, 200, TouchPhase.Moved));
        Engine.Step();
        Assert.Equal(0f, wheel.wheelAngle);

        wheel.maximumSteeringAngle = 120f;
        Input.SetTouches(At(200, 300, TouchPhase.Began));
        Engine.Step();
        // Three quarter turns would make 270. With maximumSteeringAngle at 120 the angle stays at
        // 120.
        foreach (Vector2 p in new[] { new Vector2(300, 200), new Vector2(200, 100), new Vector2(100, 200) })
        {
            Input.SetTouches(At(p.x, p.y, TouchPhase.Moved));
            Engine.Step();
        }
        Assert.Equal(120f, wheel.wheelAngle);
    }
}

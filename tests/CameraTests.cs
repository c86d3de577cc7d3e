/*
 * Issue: cameras, the IMGUI steering wheels, walking, image effects, breakable objects and the
 * speedometer (C1 to C7). The wheels' rect on the 1920x1080 screen spans x 764..1020 and, in GUI
 * coordinates, y 814..1070; its centre in pointer coordinates is (892, 138).
 */
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests grouped C1 to C7 by component. Each test builds its own objects, sets input through the
/// Input stubs, advances the scene with Engine.Step, then checks transforms or fields.
/// </summary>
public class CameraTests : World
{
    /// <summary>
    /// Passes when the distance between the two vectors is under within, which is 0.01 unless a
    /// caller passes a tighter value. The failure message shows both vectors.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual, float within = 0.01f)
    {
        Assert.True((expected - actual).magnitude < within, "expected " + expected + ", got " + actual);
    }

    /// <summary>
    /// Builds one touch for Input.SetTouches. deltaPosition defaults to zero, so C3's touch test,
    /// which sends only positions, gives no drag delta.
    /// </summary>
    static Touch Finger(int id, float x, float y, TouchPhase phase, float dx = 0f, float dy = 0f)
    {
        return new Touch { fingerId = id, position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy), phase = phase };
    }

    /// <summary>
    /// A camera orbiting a fresh Target, pitched 20 degrees. One Step lets MouseOrbit place the
    /// camera, so every C1 test starts from the pose checked at distance 5.
    /// </summary>
    static MouseOrbit Orbit()
    {
        MouseOrbit orbit = Make<MouseOrbit>("Camera");
        orbit.target = Make("Target").transform;
        orbit.transform.rotation = Quaternion.Euler(20, 0, 0);
        Engine.Step();
        return orbit;
    }

    [Fact]
    public void C1_one_finger_drag_turns_the_orbit_camera_around_its_target()
    {
        MouseOrbit orbit = Orbit();
        // At distance 5 and pitch 20: Euler(20,0,0) * (0,0,-5) = (0, 5 sin 20°, -5 cos 20°) = (0,
        // 1.71, -4.70).
        Near(new Vector3(0, 1.71f, -4.70f), orbit.transform.position);
        // One finger dragged 10 pixels sideways. The expected yaw of 24 with the pitch still 20
        // shows that the drag changes only the yaw.
        Input.SetTouches(Finger(0, 500, 500, TouchPhase.Moved, 10, 0));
        Engine.Step();
        Assert.Equal(24f, orbit.transform.eulerAngles.y, 2);
        Near(Quaternion.Euler(20, 24, 0) * new Vector3(0, 0, -5), orbit.transform.position);
    }

    [Fact]
    public void C1_an_obstacle_between_target_and_camera_brings_the_camera_to_it()
    {
        MouseOrbit orbit = Orbit();
        // Every raycast in the next step reports a hit 2 units away. The camera is expected on the
        // same ray, but at distance 2 instead of 5.
        Physics.SetRaycastHit(new RaycastHit { distance = 2f });
        Engine.Step();
        Near(Quaternion.Euler(20, 0, 0) * new Vector3(0, 0, -2), orbit.transform.position);
    }

    /// <summary>
    /// The rows fit a pitch change of -2.4 per pixel of vertical drag and a distance change of -5
    /// per scroll unit: 20 - (-100)(2.4) = 260 and 5 - 10(5) = -45. The expected values put the
    /// limits at pitch -20..80 and distance 0.5..15. The third row's -370 wraps by 360 to -10,
    /// which is inside the range and needs no clamp.
    /// </summary>
    [Theory]
    [InlineData(-100f, 10f, 80f, 0.5f)]  // pitch 260 and distance -45: both at their upper/lower limit
    [InlineData(100f, -10f, -20f, 15f)]  // pitch -220 and distance 55
    [InlineData(162.5f, 0f, -10f, 5f)]   // pitch -370 wraps once to -10
    public void C1_pitch_and_distance_stay_within_their_limits(float dragY, float scroll, float pitch, float distance)
    {
        MouseOrbit orbit = Orbit();
        Input.SetTouches(Finger(0, 500, 500, TouchPhase.Moved, 0, dragY));
        Input.SetAxis("Mouse ScrollWheel", scroll);
        Engine.Step();
        Near(Quaternion.Euler(pitch, 0, 0) * new Vector3(0, 0, -distance), orbit.transform.position);
    }

    [Fact]
    public void C2_look_at_cameras_and_flares_turn_and_the_theft_camera_resets()
    {
        GameObject player = Make("Player");
        player.tag = "Player";
        player.transform.position = new Vector3(10, 5, 0);
        CameraLook look = Make<CameraLook>("Look");
        Camera cam = Make<Camera>("Main");
        cam.tag = "MainCamera";
        cam.transform.position = new Vector3(0, 0, -10);
        FlareLookAt flare = Make<FlareLookAt>("Flare");
        GameObject rig = Make("Rig");
        rig.transform.position = new Vector3(1, 2, 3);
        rig.transform.rotation = Quaternion.Euler(0, 90, 0);
        SceneCameraTheft theft = Make<SceneCameraTheft>("Theft", rig);
        theft.transform.localPosition = new Vector3(4, 5, 6);
        theft.transform.rotation = Quaternion.Euler(30, 40, 0);
        flare.SendMessage("OnBecameVisible");
        Engine.Step();
        // The Player is at (10,5,0) and Look stays at its default position, yet the expected
        // forward is exactly +x, not (10,5,0) normalised. So the look turns only about the
        // vertical axis.
        Near(Vector3.right, look.transform.forward);
        // Once OnBecameVisible has arrived, the flare faces the camera at (0,0,-10).
        Near(new Vector3(0, 0, -1), flare.transform.forward);
        // Theft is a child of Rig with its own local offset and rotation. After one Step it is
        // expected on Rig's position, with an identity world rotation rather than Rig's 90 degree
        // yaw.
        Near(rig.transform.position, theft.transform.position);
        Near(Vector3.zero, theft.transform.eulerAngles);
        // eulerAngles cannot tell q from -q, so a w of 1 pins the rotation to the identity
        // quaternion itself.
        Assert.Equal(1f, theft.transform.rotation.w, 3);
    }

    [Fact]
    public void C2_an_invisible_flare_stops_facing_the_camera()
    {
        Camera cam = Make<Camera>("Main");
        cam.tag = "MainCamera";
        cam.transform.position = new Vector3(0, 0, -10);
        FlareLookAt flare = Make<FlareLookAt>("Flare");
        Engine.Step();
        // Before any OnBecameVisible, the flare keeps its default +z forward even though the
        // camera is behind it.
        Near(Vector3.forward, flare.transform.forward);
        flare.SendMessage("OnBecameVisible");
        Engine.Step();
        // After OnBecameInvisible the camera moves to +x, but the flare is expected to keep its
        // last facing, -z.
        flare.SendMessage("OnBecameInvisible");
        cam.transform.position = new Vector3(10, 0, 0);
        Engine.Step();
        Near(new Vector3(0, 0, -1), flare.transform.forward);
    }

    /// <summary>
    /// Sets the pointer and the left button, then steps once, so each call is one frame of mouse
    /// input.
    /// </summary>
    static void Mouse(float x, float y, bool held)
    {
        Input.SetMousePosition(new Vector3(x, y, 0));
        Input.SetMouseButton(0, held);
        Engine.Step();
    }

    [Fact]
    public void C3_mouse_wheel_tilt_steers_the_bird_and_eases_back_when_released()
    {
        // Both wheel components share the WheelControler object. The header gives the wheel's rect
        // and its pointer-space centre (892, 138), which every C3 position below is measured from.
        GameObject wheels = Make("WheelControler");
        Direksiyon wheel = wheels.AddComponent<Direksiyon>();
        wheels.AddComponent<DireksiyonAndroid>();
        KusHareket bird = Make<KusHareket>("Bird");
        bird.transform.position = new Vector3(0, 3, 0);
        Engine.Step();
        // Pressed 100 above the centre. In GUI coordinates y = 1080 - 238 = 842, which is inside
        // 814..1070, so the wheel is grabbed.
        Mouse(892, 238, true);
        Vector3 before = bird.transform.position;
        // The pointer is now 100 to the right of the centre, a quarter turn clockwise from the
        // grab point, and is read as -90.
        Mouse(992, 138, true);
        Assert.Equal(-90f, wheel.EgimiAl(), 3);
        Engine.Step(9);
        Vector3 eulers = bird.transform.eulerAngles;
        // The roll of -10.8 is 0.12 x -90, which eulerAngles wraps to 349.2. The touch test's -100
        // giving -12 fits the same factor.
        Assert.Equal(360f - 10.8f, eulers.z, 1);
        Assert.InRange(eulers.y, 4.4f, 4.5f);  // 0.45 a frame, about the rolled up axis
        Assert.Equal(0f, bird.transform.position.y);
        // before was taken after the press frame, so ten steps (the move frame plus nine) carried
        // the bird 1 unit, 0.1 a step.
        Assert.Equal(1f, (bird.transform.position - before).magnitude, 2);
        // On the release frame the tilt is still -90. Easing starts on the next step at 4 a step:
        // -90 to -86. The following 30 steps end exactly at 0 rather than going past it.
        Mouse(992, 138, false);
        Assert.Equal(-90f, wheel.EgimiAl(), 3);
        Engine.Step();
        Assert.Equal(-86f, wheel.EgimiAl(), 3);
        Engine.Step(30);
        Assert.Equal(0f, wheel.EgimiAl());
    }

    /// <summary>
    /// (900,140) is about 8.2 pixels from the centre, inside the 20-pixel dead zone, so nothing is
    /// applied. The last row presses at GUI y 1080 - 900 = 180, which is outside the rect.
    /// </summary>
    [Theory]
    [InlineData(892, 238, 992, 138, -90f)]  // grabbed, turned to the right of the centre
    [InlineData(892, 238, 792, 138, 90f)]   // to the left
    [InlineData(892, 238, 900, 140, 0f)]    // within 20 pixels of the centre: not applied
    [InlineData(892, 900, 992, 138, 0f)]    // pressed outside the wheel (inside only without the y flip)
    public void C3_mouse_wheel_adds_the_pointer_angle_only_while_grabbed(float px, float py, float mx, float my, float tilt)
    {
        Direksiyon wheel = Make<Direksiyon>("WheelControler");
        wheel.direksiyonDuzelmeHizi = 0f;
        Engine.Step();
        Mouse(px, py, true);
        Mouse(mx, my, true);
        Assert.Equal(tilt, wheel.EgimiAl(), 3);
    }

    [Fact]
    public void C3_touch_wheel_follows_its_own_finger_clamps_and_eases_back_and_the_bird_follows_it()
    {
        GameObject wheels = Make("WheelControler");
        // The mouse wheel is disabled, so only the touch wheel acts on the bird.
        wheels.AddComponent<Direksiyon>().enabled = false;
        DireksiyonAndroid wheel = wheels.AddComponent<DireksiyonAndroid>();
        wheel.maksimumDonusAcisi = 100f;
        KusHareket bird = Make<KusHareket>("Bird");
        Engine.Step();
        // Finger 5 lands far off the wheel and finger 2 on it. The next frame lists them in
        // swapped order, so the wheel must track finger id 2, not the first touch.
        Input.SetTouches(Finger(5, 100, 500, TouchPhase.Began), Finger(2, 892, 238, TouchPhase.Began));
        Engine.Step();
        Input.SetTouches(Finger(2, 992, 138, TouchPhase.Moved), Finger(5, 100, 100, TouchPhase.Moved));
        Engine.Step();
        Assert.Equal(-90f, wheel.EgimiAl(), 3);
        // (900,38) is 100 below the centre and 8 to its right, nearly a half turn. With
        // maksimumDonusAcisi at 100, the tilt stops at -100.
        Input.SetTouches(Finger(2, 900, 38, TouchPhase.Moved));
        Engine.Step();
        Assert.Equal(-100f, wheel.EgimiAl(), 3);
        Assert.Equal(360f - 12f, bird.transform.eulerAngles.z, 1);
        // The Ended frame keeps the tilt. Easing starts only once no touch is left, at 4 a step as
        // with the mouse: -100 to -96.
        Input.SetTouches(Finger(2, 900, 38, TouchPhase.Ended));
        Engine.Step();
        Assert.Equal(-100f, wheel.EgimiAl(), 3);
        Input.SetTouches();
        Engine.Step();
        Assert.Equal(-96f, wheel.EgimiAl(), 3);
        Engine.Step(30);
        Assert.Equal(0f, wheel.EgimiAl());
    }

    [Fact]
    public void C4_axes_and_jump_walk_the_character_the_way_it_faces()
    {
        GameObject walker = Make("Walker");
        walker.transform.position = new Vector3(0, 2, 0);
        // Yaw 90 makes the walker face +x, so forward input must come out along +x.
        walker.transform.rotation = Quaternion.Euler(0, 90, 0);
        CharacterMotor motor = walker.AddComponent<CharacterMotor>();
        walker.AddComponent<FPSInputController>();
        Input.SetAxis("Vertical", 0.5f);
        Engine.Step(11);
        // Vertical 0.5, squared, gives 0.25 along the facing direction.
        Near(new Vector3(0.25f, 0, 0), motor.inputMoveDirection, 0.001f);
        Near(new Vector3(0.3f, 2, 0), walker.transform.position, 0.001f);  // 10 frames x 0.25 x 6 x 0.02
        Input.SetAxis("Vertical", 0f);
        // Jump is held for two steps, released, and followed by ten steps; the walker must be
        // above 2.5. After a further second it is expected back at exactly 2.
        Input.SetButton("Jump", true);
        Engine.Step(2);
        Input.SetButton("Jump", false);
        Engine.Step(10);
        Assert.True(walker.transform.position.y > 2.5f);
        Engine.StepSeconds(1f);
        Assert.Equal(2f, walker.transform.position.y);
    }

    /// <summary>
    /// (1,1) has length 1.414 and is cut to 1, giving 0.7071 on each axis; squaring a length of 1
    /// leaves it at 1. (0,0) must stay zero rather than being divided by a zero length.
    /// </summary>
    [Theory]
    [InlineData(1f, 1f, 0.7071f, 0.7071f)]  // longer than 1: cut to length 1
    [InlineData(0f, 0f, 0f, 0f)]            // no input: no division by zero
    public void C4_input_length_is_clamped_and_squared(float h, float v, float x, float z)
    {
        CharacterMotor motor = Make<CharacterMotor>("Walker");
        motor.gameObject.AddComponent<FPSInputController>();
        Input.SetAxis("Horizontal", h);
        Input.SetAxis("Vertical", v);
        Engine.Step();
        Near(new Vector3(x, 0, z), motor.inputMoveDirection, 0.001f);
    }

    static Material Hidden(ImageEffectBase effect)
    {
        // Looks up m_Material on ImageEffectBase, where it is declared. Reflection on a derived
        // type does not return a private field of its base class.
        return (Material)typeof(ImageEffectBase).GetField("m_Material", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(effect);
    }

    [Fact]
    public void C5_edge_detect_renders_through_its_hidden_material_until_disabled()
    {
        Camera cam = Make<Camera>("Camera");
        EdgeDetectEffect edge = cam.gameObject.AddComponent<EdgeDetectEffect>();
        edge.shader = new Shader();
        Engine.Step();
        Assert.True(edge.enabled);
        // No material exists after Step alone. It is expected only once the camera renders.
        Assert.Null(Hidden(edge));
        cam.Render();
        Material material = Hidden(edge);
        Assert.Equal(0.04f, material.GetFloat("_Treshold"), 5);
        Assert.Same(edge.shader, material.shader);
        Assert.Equal(HideFlags.HideAndDontSave, material.hideFlags);
        // Checked with == rather than Assert.Null because a destroyed Unity object compares equal
        // to null while the C# reference is still set. Disabling is expected to destroy the
        // material.
        edge.enabled = false;
        Assert.True(material == null);
    }

    /// <summary>
    /// Each row removes one condition: image effect support, an assigned shader, or a supported
    /// shader. In every row the effect must end disabled with no material made.
    /// </summary>
    [Theory]
    [InlineData(false, true, true)]  // the device has no image effects
    [InlineData(true, false, true)]  // no shader assigned
    [InlineData(true, true, false)]  // the shader can't run here
    public void C5_effect_switches_off_where_it_cannot_run(bool imageEffects, bool hasShader, bool supported)
    {
        SystemInfo.supportsImageEffects = imageEffects;
        Camera cam = Make<Camera>("Camera");
        GrayscaleEffect gray = cam.gameObject.AddComponent<GrayscaleEffect>();
        if (hasShader) gray.shader = new Shader { isSupported = supported };
        Engine.Step();
        cam.Render();
        Assert.False(gray.enabled);
        Assert.Null(Hidden(gray));
    }

    [Fact]
    public void C5_grayscale_passes_its_ramp_and_sepia_blits_through_its_material()
    {
        // Two effects on one camera each keep their own material. Grayscale is expected to pass
        // its ramp texture and offset as _RampTex and _RampOffset.
        Camera cam = Make<Camera>("Camera");
        GrayscaleEffect gray = cam.gameObject.AddComponent<GrayscaleEffect>();
        gray.shader = new Shader();
        gray.textureRamp = new Texture2D();
        gray.rampOffset = 0.3f;
        SepiaToneEffect sepia = cam.gameObject.AddComponent<SepiaToneEffect>();
        sepia.shader = new Shader();
        Engine.Step();
        cam.Render();
        Assert.Same(gray.textureRamp, Hidden(gray).GetTexture("_RampTex"));
        Assert.Equal(0.3f, Hidden(gray).GetFloat("_RampOffset"));
        Assert.Same(sepia.shader, Hidden(sepia).shader);
    }

    [Fact]
    public void C6_third_hit_replaces_the_object_with_its_wreck_and_damage_goes_up_the_hierarchy()
    {
        BreakObject wall = Make<BreakObject>("Wall");
        wall.health = 1000f;
        // Crate is a child of Wall. The wreck source is a scene object named Wreck, so its copy is
        // looked up as Wreck(Clone).
        BreakObject crate = Make<BreakObject>("Crate", wall.gameObject);
        crate.health = 100f;
        crate.destroyed_ob = Make("Wreck");
        crate.transform.position = new Vector3(1, 2, 3);
        crate.transform.rotation = Quaternion.Euler(0, 30, 0);
        Engine.Step();
        Collision hit = new Collision(Make<BoxCollider>("Ball"));
        // Two hits cost the crate 80, 40 each, and pass the same 40 each up to Wall: 1000 - 80 =
        // 920.
        crate.SendMessage("OnCollisionEnter", hit);
        crate.SendMessage("OnCollisionEnter", hit);
        Engine.Step();
        Assert.Equal(20f, crate.health);
        Assert.Equal(920f, wall.health);
        Assert.Null(GameObject.Find("Wreck(Clone)"));
        // The third hit takes the crate to 20 - 40 = -20. After the step that ends the frame it is
        // gone, and the wreck stands at its position and yaw.
        crate.SendMessage("OnCollisionEnter", hit);
        Engine.Step();
        Assert.True(crate == null);
        GameObject wreck = GameObject.Find("Wreck(Clone)");
        Near(new Vector3(1, 2, 3), wreck.transform.position);
        Assert.Equal(30f, wreck.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void C6_an_object_without_health_sends_no_damage()
    {
        BreakObject wall = Make<BreakObject>("Wall");
        wall.health = 1000f;
        BreakObject crate = Make<BreakObject>("Crate", wall.gameObject);
        Engine.Step();
        // A collision with no collider on a crate whose health was never set. Wall must stay at
        // 1000.
        crate.SendMessage("OnCollisionEnter", new Collision(null));
        Assert.Equal(1000f, wall.health);
    }

    [Fact]
    public void C7_needle_angle_follows_the_speed()
    {
        SpeedoMeter speedo = Make<SpeedoMeter>("Speedo");
        speedo.RGBDY = Make<Rigidbody>("Car");
        speedo.rectT = Make<RectTransform>("Needle");
        // A speed of 50 along z is expected to put the needle at -91.24 degrees, which eulerAngles
        // reads back as 268.76.
        speedo.RGBDY.velocity = new Vector3(0, 0, 50f);
        Engine.Step();
        Assert.Equal(360f - 91.24f, speedo.rectT.eulerAngles.z, 2);
    }
}

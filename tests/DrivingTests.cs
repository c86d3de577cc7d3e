/*
 * Issue: driving the car, GearSwich and CarControleScriptAndroid joined as the driving scene joins
 * them (D1 to D12).
 */
using System.Linq;
using Android;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Inherits World for Make, Make&lt;T&gt;, Log and FillBlanks, which the tests call unqualified.
/// Each test builds its own scene through Drive and then drives the dashboard and car by their
/// public switch methods, by Engine frames and by stubbed input.
/// </summary>
public class DrivingTests : World
{
    /// <summary>
    /// Build already stores carnum; SceneCheck and carcolnum are written after Build but before
    /// Start, because Start is where the components first run and read them. The defaults give the
    /// Accent (0) on the road test with scene check 2 and colour 0.
    /// </summary>
    static DrivingScene Drive(int carnum = 0, bool road = true, int sceneCheck = 2, int colour = 0)
    {
        DrivingScene s = DrivingScene.Build(road, carnum);
        PlayerPrefs.SetInt("SceneCheck", sceneCheck);
        PlayerPrefs.SetInt("carcolnum", colour);
        return s.Start();
    }

    // Belt on, key turned (engine on), handbrake released.
    static void EngineOn(GearSwich g)
    {
        // The order matters. D2 shows that the key stays off without the belt and that the
        // handbrake switch stays 0 while the key is off.
        g.safebeltswf();
        g.keysw();
        g.sidegearsw();
    }

    // Holds the brake, moves the slider (P 0, R 1, N 2, D 3) and releases the brake.
    static void Shift(DrivingScene s, int position)
    {
        // The brake is held because D3 shows that moving to P or R without it snaps the slider
        // back to N (2).
        s.Car.brakeenter();
        s.Gear.slider.value = position;
        s.Car.brakeexit();
    }

    static void Speed(DrivingScene s, float kmh)
    {
        // Velocity is kmh / 3 along z, so 30 km/h gives 10. D5 checks that the car reads this back
        // as currentSpeed 30.
        s.Car.rb.velocity = new Vector3(0, 0, kmh / 3f);
    }

    static float[] Torques(CarControleScriptAndroid c)
    {
        // Rounds each of the four wheels to three places and removes duplicates. A one-element
        // result such as { 12 } means every wheel carries that same torque. The result is never
        // empty, since four wheels are read.
        return new[] { c.wheelFL, c.wheelFR, c.wheelRL, c.wheelRR }.Select(w => (float)System.Math.Round(w.motorTorque, 3)).Distinct().ToArray();
    }

    /// <summary>
    /// Reads a public field by name through reflection. GetField returns null for a missing or
    /// non-public name, so GetValue then throws.
    /// </summary>
    static object Field(object o, string name) { return o.GetType().GetField(name).GetValue(o); }

    /// <summary>
    /// Each row gives the car number, its expected maxTorque and brakePower, and the names of its
    /// handle sprite field and wheel-collider object field.
    /// </summary>
    [Theory]
    [InlineData(0, 150f, 300f, "Handle_1", "AccentCarWheelsColl_1")]
    [InlineData(2, 350f, 0f, "Handle_3", "BusWheelsColl_1")]
    [InlineData(5, 500f, 300f, "Handle_5", "CarWheelsColl_1")]
    [InlineData(10, 600f, 300f, "Handle_8", "FerrariCarWheelsColl_1")]
    public void D1_the_chosen_car_is_set_up(int carnum, float torque, float brake, string handle, string wheels)
    {
        DrivingScene s = Drive(carnum, colour: 3);
        CarControleScriptAndroid c = s.Car;
        // Compares 13 booleans in order, so exactly the chosen model may be active.
        Assert.Equal(Enumerable.Range(0, 13).Select(i => i == carnum), c.carnum.Select(m => m.activeSelf));
        Assert.Equal(torque, c.maxTorque);
        Assert.Equal(brake, c.brakePower);
        // The handle field is read by name, so the row's string must match a public field on the
        // car.
        Assert.Same(Field(c, handle), c.HandleObj.sprite);
        Assert.True(((GameObject)Field(c, wheels)).activeSelf);
        Assert.Equal(carnum == 0, c.AccentCarWheelsColl_1.activeSelf);
        // Car 10 is expected to leave the AudioSource with no clip; every other row expects
        // EnginSound_1.clip.
        Assert.Same(carnum == 10 ? null : c.EnginSound_1.clip, c.GetComponent<AudioSource>().clip);
        // With colour 3 the body's first material takes colorButtons[3].color for every row except
        // car 2.
        Assert.Equal(carnum != 2, c.colorButtons[3].color == c.carnum[carnum].GetComponent<MeshRenderer>().materials[0].color);
        Assert.Equal(carnum == 10, c.FerrariDoorBtn.activeSelf);
        Assert.Equal("MainCar", c.tag);
        Assert.True(c.Navi2.activeSelf);
    }

    [Fact]
    public void D1_the_Ferrari_is_red_with_FerrariCol_and_free_drive_untags_the_MainCar()
    {
        // PlayerPrefs persist across Build, so setting FerrariCol before Drive is seen when the
        // car starts.
        PlayerPrefs.SetInt("FerrariCol", 1);
        DrivingScene s = Drive(10, sceneCheck: 4, colour: 9);
        Assert.Same(s.Car.FerrariRed, s.Car.FerrariMat.material);
        Assert.Equal(s.Car.colorButtons[9].color, s.Car.carnum[10].transform.Find("Door_L").GetComponent<MeshRenderer>().materials[0].color);
        // Scene check 4 replaces the MainCar tag with FreeJuhang and hides Navi2, unlike D1's
        // scene check 2.
        Assert.Equal("FreeJuhang", s.Car.tag);
        Assert.False(s.Car.Navi2.activeSelf);
    }

    [Fact]
    public void D1_the_Bugatti_shows_only_its_spoiler_button()
    {
        DrivingScene s = Drive(3);
        Assert.True(s.Car.BugattiSpoilerBtn.activeSelf);
        Assert.False(s.Car.FerrariDoorBtn.activeSelf);
    }

    [Fact]
    public void D1_the_bike_swaps_to_its_canvas_pack_and_camera()
    {
        DrivingScene s = Drive(12);
        GearSwich g = s.Gear;
        Assert.True(g.CanvasBike.activeSelf && g.BikePack.activeSelf && g.BikeCamera.activeSelf);
        Assert.False(g.CanvasCar.activeSelf || g.CarPack.activeSelf || g.CarCamera.activeSelf);
        // Car 12 activates none of the 13 models and switches the dashboard to the bike canvas,
        // pack and camera instead.
        Assert.DoesNotContain(s.Car.carnum, m => m.activeSelf);
    }

    [Fact]
    public void D2_belt_key_and_handbrake_start_the_car()
    {
        DrivingScene s = Drive();
        GearSwich g = s.Gear;
        // Key before belt: keyswnum stays 0.
        g.keysw();
        Assert.Equal(0, g.keyswnum);
        g.safebeltswf();
        Assert.Equal(1, g.safeswnum);
        Assert.True(g.safebeltL.activeSelf);
        // Handbrake before key: sidegearswnum stays 0.
        g.sidegearsw();
        Assert.Equal(0, g.sidegearswnum);
        // The belt object shown on buckling is hidden again within 6.1 seconds.
        Engine.StepSeconds(6.1f);
        Assert.False(g.safebeltL.activeSelf);

        g.keysw();
        Assert.Equal(1, g.keyswnum);
        Assert.Same(g.keyon, g.keyobject.sprite);
        Assert.True(g.carenginAudio.isPlaying);
        g.sidegearsw();
        Assert.Equal(1, g.sidegearswnum);
    }

    [Fact]
    public void D2_key_off_switches_everything_off()
    {
        DrivingScene s = Drive();
        GearSwich g = s.Gear;
        EngineOn(g);
        g.lightSW();
        g.wiperSW();
        // Turning the key off clears the handbrake, lights and wipers, and brakePower is expected
        // to be 400.
        g.keysw();
        Assert.Equal(0, g.keyswnum);
        Assert.Equal(0, g.sidegearswnum);
        Assert.Equal(0, g.lightsw);
        Assert.Equal(0, g.wipersw2);
        Assert.Equal(400f, s.Car.brakePower);
    }

    [Fact]
    public void D2_the_key_needs_keyready_which_only_the_road_test_sets()
    {
        // Without the road test only SceneGinung exists, checkScene is 1, and the key does nothing
        // even after the belt.
        DrivingScene s = Drive(road: false);
        Assert.Equal(1, s.Gear.checkScene);
        s.Gear.safebeltswf();
        s.Gear.keysw();
        Assert.Equal(0, s.Gear.keyswnum);
    }

    [Fact]
    public void D2_supercars_change_the_engine_sound_3s_after_the_key()
    {
        DrivingScene s = Drive(10);
        s.Gear.EngineSound_Ferrari.SetActive(false);
        EngineOn(s.Gear);
        // 2.9 s and then 0.2 s straddle the 3 s delay, so the Ferrari sound is off at the first
        // check and on at the second.
        Engine.StepSeconds(2.9f);
        Assert.False(s.Gear.EngineSound_Ferrari.activeSelf);
        Engine.StepSeconds(0.2f);
        Assert.True(s.Gear.EngineSound_Ferrari.activeSelf);
    }

    [Fact]
    public void D3_Accent_in_D_creeps_with_12_on_each_wheel()
    {
        DrivingScene s = Drive();
        EngineOn(s.Gear);
        Shift(s, 3);
        // Two frames let the controller apply the D gear before the wheels are read.
        Engine.Step(2);
        Assert.Equal(new[] { 12f }, Torques(s.Car));
        Assert.Equal(0f, s.Car.wheelRL.brakeTorque);
        Assert.Equal(Color.green, s.Gear.textd.color);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void D3_P_and_R_without_the_brake_fall_back_to_N_with_a_hint(int position)
    {
        DrivingScene s = Drive();
        EngineOn(s.Gear);
        Shift(s, 3);
        // The hint is cleared first so that the assert sees a hint written by this slider change.
        s.Gear.helptext.text = "";
        // Set directly with no brake held, so the slider is expected to snap to N.
        s.Gear.slider.value = position;
        Assert.Equal(2f, s.Gear.slider.value);
        Assert.Equal("踩下刹车并换档。", s.Gear.helptext.text);
    }

    [Theory]
    [InlineData(0, 0f, 300f, 0)]
    [InlineData(1, -0.07f, 0f, 1)]
    [InlineData(2, 0f, 0f, 0)]
    public void D3_updategear_sets_the_drive_for_P_R_N(int position, float input, float brake, int reverse)
    {
        DrivingScene s = Drive();
        EngineOn(s.Gear);
        Shift(s, position);
        Assert.Equal(input, s.Car.MotorInputTouch);
        Assert.Equal(brake, s.Car.brakePower);
        Assert.Equal(reverse, s.Car.gearRwork);
    }

    [Fact]
    public void D4_the_stick_gear_and_clutch_drive_the_truck()
    {
        // Car 1 is driven by the stick. The gate at (-60, 60) puts the slider in D but gives no
        // torque until a pedal is pressed.
        DrivingScene s = Drive(1);
        EngineOn(s.Gear);
        s.MoveStick(new Vector2(-60, 60));
        Assert.Equal(3f, s.Gear.slider.value);
        Assert.Equal(new[] { 0f }, Torques(s.Car));
        s.Car.cluchienter();
        Engine.Step();
        // Clutch alone: 150 × 0.2 × 0.8 = 24 on each wheel.
        Assert.Equal(new[] { 150f * 0.2f * 0.8f }, Torques(s.Car));
        s.Car.cluchiexit();
        s.Car.accelenter();
        Engine.Step();
        // Accelerator alone: 150 × 0.08 = 12 on each wheel. Releasing it returns the torque to 0.
        Assert.Equal(new[] { 150f * 0.08f }, Torques(s.Car));
        s.Car.accelexit();
        Engine.Step();
        Assert.Equal(new[] { 0f }, Torques(s.Car));
    }

    [Fact]
    public void D4_the_stick_takes_the_gate_of_the_H_where_the_finger_lifts()
    {
        DrivingScene s = Drive(2);
        EngineOn(s.Gear);
        // A touch that begins 300 units right of the stick's centre is not taken as a grab, so
        // GearNum stays 0.
        s.MoveStick(new Vector2(-60, 60), new Vector2(300, 0));
        Assert.Equal(0, s.Stick.GearNum);
        // The three arrays run in step. The six H-pattern gates give gears 1 to 6 and the
        // centre-right gate gives 0. Gears 1 to 5 put the slider in D (3), gear 6 in R (1) with
        // gearRwork 1, and gear 0 in N (2).
        Vector2[] gates = { new Vector2(-60, 60), new Vector2(-60, -60), new Vector2(0, 60), new Vector2(0, -60),
                            new Vector2(60, 60), new Vector2(60, -60), new Vector2(60, 0) };
        int[] gears = { 1, 2, 3, 4, 5, 6, 0 };
        float[] slider = { 3, 3, 3, 3, 3, 1, 2 };
        for (int i = 0; i < gates.Length; i++)
        {
            s.MoveStick(gates[i]);
            Assert.Equal(gears[i], s.Stick.GearNum);
            Assert.Equal(slider[i], s.Gear.slider.value);
            Assert.Equal(gears[i] == 6 ? 1 : 0, s.Car.gearRwork);
        }
    }

    /// <summary>
    /// After the pedal is released, the stick cars 1 and 2 are expected to leave the input at 0,
    /// while the Accent creeps at 0.1 in D and -0.07 in R.
    /// </summary>
    [Theory]
    [InlineData(1, 3, 0f)]
    [InlineData(2, 1, 0f)]
    [InlineData(0, 3, 0.1f)]
    [InlineData(0, 1, -0.07f)]
    public void D4_with_the_pedal_up_only_automatics_creep(int carnum, int position, float input)
    {
        DrivingScene s = Drive(carnum);
        EngineOn(s.Gear);
        Shift(s, position);
        s.Car.accelenter();
        s.Car.accelexit();
        Assert.Equal(input, s.Car.MotorInputTouch);
    }

    [Theory]
    [InlineData(1, 15, 120f)]
    [InlineData(1, 25, 0f)]
    [InlineData(3, 30, 120f)]
    [InlineData(5, 130, 0f)]
    [InlineData(6, 0, -120f)]
    [InlineData(0, 0, 0f)]
    public void D4_each_stick_gear_drives_only_within_its_band(int gear, int kmh, float torque)
    {
        DrivingScene s = Drive(2);
        EngineOn(s.Gear);
        // GearNum is held at 1 for a frame before the gear under test; the next two frames let the
        // slider follow.
        s.Stick.GearNum = 1;
        Engine.Step();
        s.Stick.GearNum = gear;
        Engine.Step(2);
        Assert.Equal(gear == 0 ? 2f : gear == 6 ? 1f : 3f, s.Gear.slider.value);
        Speed(s, kmh);
        s.Car.accelenter();
        Engine.Step();
        // Car 2's maxTorque is 350, so the row's value is scaled by 350 / 150. For example, 120
        // becomes 280, -120 becomes -280, and 0 stays 0 outside the gear's speed band.
        Assert.Equal(new[] { 350f * torque / 150f }, Torques(s.Car));
    }

    [Fact]
    public void D4_the_clutch_pulls_away_only_slowly_in_first_or_second()
    {
        DrivingScene s = Drive(1);
        EngineOn(s.Gear);
        // In third, pressing the clutch leaves the input at 0. At 20 km/h in second it is 0 as
        // well.
        s.Stick.GearNum = 3;
        Engine.Step(2);
        s.Car.cluchienter();
        Assert.Equal(0f, s.Car.MotorInputTouch);
        s.Stick.GearNum = 2;
        Speed(s, 20);
        Engine.Step(2);
        s.Car.cluchienter();
        Assert.Equal(0f, s.Car.MotorInputTouch);
    }

    [Fact]
    public void D5_accelerate_brake_and_steer()
    {
        DrivingScene s = Drive();
        CarControleScriptAndroid c = s.Car;
        EngineOn(s.Gear);
        Shift(s, 3);
        // NitroChk 1 makes the accelerator show the Nitro object, which is hidden first so that
        // its switch-on is seen.
        c.NitroChk = 1;
        c.Nitro.SetActive(false);
        c.accelenter();
        Assert.Equal(1f, c.MotorInputTouch);
        Assert.True(c.Nitro.activeSelf);
        Engine.Step();
        Assert.Equal(new[] { 120f }, Torques(c));
        c.accelexit();
        // Releasing the pedal in D leaves the 0.1 creep input rather than 0, and hides Nitro.
        Assert.Equal(0.1f, c.MotorInputTouch);
        Assert.False(c.Nitro.activeSelf);

        c.brakeenter();
        Assert.Equal(1, s.Gear.breakon);
        Engine.Step(2);
        // After two frames of braking the front wheel holds 80, and one frame after release it
        // returns to 0.
        Assert.Equal(80f, c.wheelFL.brakeTorque);
        c.brakeexit();
        Engine.Step();
        Assert.Equal(0f, c.wheelFL.brakeTorque);

        // A wheelAngle of 110 is expected to turn both front wheels to 6 degrees, compared to four
        // places.
        s.Wheel.wheelAngle = 110;
        Engine.Step();
        Assert.Equal(6f, c.wheelFL.steerAngle, 4);
        Assert.Equal(6f, c.wheelFR.steerAngle, 4);
        Speed(s, 30);
        Engine.Step();
        Assert.Equal(30, c.currentSpeed);
        // At 30 km/h with no brake, the wheel's return speed is 350.
        Assert.Equal(350f, s.Wheel.wheelReleasedSpeed);
    }

    [Theory]
    [InlineData(1, -1f)]
    [InlineData(2, 0f)]
    public void D5_accelerate_in_R_and_N(int position, float input)
    {
        // R gives full reverse input -1 and N gives 0.
        DrivingScene s = Drive();
        EngineOn(s.Gear);
        Shift(s, position);
        s.Car.accelenter();
        Assert.Equal(input, s.Car.MotorInputTouch);
    }

    [Theory]
    [InlineData(3, false, 150f)]
    [InlineData(3, true, 0f)]
    [InlineData(30, false, 350f)]
    public void D5_the_wheel_returns_at_the_speed_the_car_sets(int kmh, bool braking, float released)
    {
        // The engine is not started here. The return speed is 150 at 3 km/h, 0 at 3 km/h while
        // braking, and 350 at 30 km/h.
        DrivingScene s = Drive();
        if (braking) s.Car.brakeenter();
        Speed(s, kmh);
        Engine.Step();
        Assert.Equal(released, s.Wheel.wheelReleasedSpeed, 3);
    }

    [Fact]
    public void D6_signals_blink_and_cancel_when_the_wheel_comes_back()
    {
        DrivingScene s = Drive();
        GearSwich g = s.Gear;
        EngineOn(g);
        // One press of the hazard switch with the engine on leaves dangerlight at 0.
        g.dangerSW();
        Assert.Equal(0, g.dangerlight);
        g.allowlightSW();
        Assert.Equal(1, g.arrowlight1);
        Assert.True(g.LensFL.enabled);
        // 0.6 s into the left signal its lens is off, so the lens blinks.
        Engine.StepSeconds(0.6f);
        Assert.False(g.LensFL.enabled);
        // A frame with the wheel turned, then 0.4 s with it back at 0, cancels the left signal and
        // sets arrowLChk.
        s.Wheel.wheelAngle = 110;
        Engine.Step();
        s.Wheel.wheelAngle = 0;
        Engine.StepSeconds(0.4f);
        Assert.Equal(0, g.arrowlight1);
        Assert.Equal(1, g.arrowLChk);

        g.allowlightSW2();
        Assert.Equal(1, g.arrowlight2);
        Assert.True(g.LensFR.enabled);
        // The hazard switch cancels the right signal and lights both lenses. A left signal pressed
        // afterwards stays 0.
        g.dangerSW();
        Assert.Equal(0, g.arrowlight2);
        Assert.True(g.LensFL.enabled && g.LensFR.enabled);
        g.allowlightSW();
        Assert.Equal(0, g.arrowlight1);
    }

    [Fact]
    public void D6_beams_one_at_a_time_and_wipers_sweep()
    {
        DrivingScene s = Drive();
        GearSwich g = s.Gear;
        // Before the engine is on, the light and wiper switches stay 0.
        g.lightSW();
        g.wiperSW();
        Assert.Equal(0, g.lightsw);
        Assert.Equal(0, g.wipersw2);
        EngineOn(g);
        g.lightSW();
        Assert.True(g.headlightL.enabled);
        Assert.Equal(15f, g.headlightL.range);
        // High beam switches the low beam off and raises the range from 15 to 20.
        g.lightupSW();
        Assert.Equal(new[] { 0, 1 }, new[] { g.lightsw, g.lightupsw });
        Assert.Equal(20f, g.headlightL.range);
        g.wiperSW();
        Assert.True(g.wiper1.activeSelf);
        Engine.Step(10);
        // After ten frames the wiper's rotation quaternion has z above 0.2, so it has swept.
        Assert.True(g.wiper1.transform.rotation.z > 0.2f);
    }

    [Fact]
    public void D7_the_camera_cycles_four_views()
    {
        DrivingScene s = Drive();
        GearSwich g = s.Gear;
        // Four presses walk through views 1, 2, 3 and back to 0, each switching its own cameras
        // and canvases.
        g.SWCamera();
        Assert.Equal(1, s.ChaseCamera.CameraSWv);
        Assert.False(g.CanvasUP.activeSelf || s.Car.BackMirror.activeSelf);
        g.SWCamera();
        Assert.True(g.TopCamera.enabled && g.GOTopCamera.activeSelf);
        Assert.False(g.UpCamera.enabled);
        g.SWCamera();
        Assert.True(g.DownCamera.enabled && g.InsideView.activeSelf && s.Car.BackMirror.activeSelf && g.CanvasDOWN.activeSelf);
        g.SWCamera();
        Assert.True(g.UpCamera.enabled && g.CanvasUP.activeSelf);
        Assert.False(g.InsideView.activeSelf || g.DownCamera.enabled);
        Assert.Equal(0, s.ChaseCamera.CameraSWv);

        // While the notice panel is shown, the camera switch leaves the view at 0.
        g.PanelAnim.SetActive(true);
        g.SWCamera();
        Assert.Equal(0, s.ChaseCamera.CameraSWv);
    }

    [Fact]
    public void D8_pause_and_continue()
    {
        DrivingScene s = Drive();
        // Found by name under Panel, where Build placed the pause-menu objects.
        GameObject menu = s.Gear.transform.Find("menuback").gameObject;
        // The count is kept so that the assert needs pause to send at least one phone message.
        int sent = Phone.Sent.Count;
        s.Gear.pause();
        Assert.True(menu.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.True(Phone.Sent.Count > sent);
        s.Gear.continuebtn();
        Assert.False(menu.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
    }

    [Theory]
    [InlineData(true, "playagainbtn", 3)]
    [InlineData(false, "playagainbtn", 2)]
    [InlineData(true, "playagainbtnParking", 4)]
    [InlineData(true, "playagainbtnHighway", 5)]
    public void D8_retry_loads_its_scene(bool road, string button, int index)
    {
        DrivingScene s = Drive(road: road);
        s.Gear.pause();
        // The retry method is called by its name from the row. The next frame lets the load
        // finish, and the last loaded scene's build index must match the row.
        s.Gear.SendMessage(button);
        Engine.Step();
        Assert.Equal(index, SceneManager.loaded[^1].buildIndex);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void D8_home_and_escape()
    {
        DrivingScene s = Drive();
        bool quit = false;
        // escapebtn must raise Application.quitting; homebtn then loads New_first_Scene on the
        // next frame.
        Application.quitting += () => quit = true;
        s.Gear.escapebtn();
        Assert.True(quit);
        s.Gear.homebtn();
        Engine.Step();
        Assert.Equal("New_first_Scene", SceneManager.loaded[^1].name);
    }

    [Fact]
    public void D9_a_crash_into_an_AI_car_and_every_collision_give_notices()
    {
        DrivingScene s = Drive();
        // One frame at 30 km/h lets the car read its speed before the collision is sent.
        Speed(s, 30);
        Engine.Step();
        GameObject ai = Make("AICar");
        ai.tag = "AI";
        // A collision with an AI-tagged object plays the crash sound, writes the log entry, and
        // opens the notice panel with its text and button label.
        s.Car.gameObject.SendMessage("OnCollisionEnter", new Collision(ai.AddComponent<BoxCollider>()));
        Assert.True(s.Car.CarCrash.isPlaying);
        Assert.Contains(Log, m => m.Contains("ShowadadShowad--2222"));
        Assert.Equal("请小心驾驶。", s.Gear.gamjumtxt.text);
        Assert.Equal("好的", s.Gear.ButtonCh1.transform.Find("Text").GetComponent<Text>().text);
        Assert.True(s.Gear.PanelAnim.activeSelf);
    }

    [Fact]
    public void D9_a_slow_bump_into_a_wall_is_only_a_notice()
    {
        DrivingScene s = Drive();
        // The car is stationary and Wall has no AI tag, so only the notice text is expected.
        s.Car.gameObject.SendMessage("OnCollisionEnter", new Collision(Make("Wall").AddComponent<BoxCollider>()));
        Assert.False(s.Car.CarCrash.isPlaying);
        Assert.DoesNotContain(Log, m => m.Contains("ShowadadShowad--2222"));
        Assert.Equal("请小心驾驶。", s.Gear.gamjumtxt.text);
    }

    [Theory]
    [InlineData(5f, 30, false, true)]
    [InlineData(12f, 30, false, false)]
    [InlineData(5f, 30, true, false)]
    [InlineData(5f, 0, false, false)]
    public void D9_Sensors_warn_of_an_AI_car_ahead(float metres, int kmh, bool braking, bool notice)
    {
        DrivingScene s = Drive();
        GameObject ai = Make("AICar");
        ai.tag = "AI";
        // Stubs the ray cast so that it reports the AI car at the row's distance.
        Physics.SetRaycastHit(new RaycastHit { transform = ai.transform, distance = metres });
        if (braking) s.Car.brakeenter();
        Speed(s, kmh);
        Engine.Step(2);
        Assert.Equal(notice, s.Gear.gamjumtxt.text == "我因无法确保安全距离而被取消比赛资格。");
    }

    [Fact]
    public void D10_nitro_raises_and_restores_torque_and_top_speed()
    {
        DrivingScene s = Drive();
        NitroChk n = Make<NitroChk>("Nitro");
        n.imt = s.Car;
        n.NitroChkUp();
        // NitroChk's up and down set NitroChk, maxTorque and topSpeed to 1, 800, 1000 and then 0,
        // 200, 400. NitroChkLafe uses 700 and 800 for torque and top speed.
        Assert.Equal(new[] { 1f, 800f, 1000f }, new[] { s.Car.NitroChk, s.Car.maxTorque, s.Car.topSpeed });
        n.NitroChkDown();
        Assert.Equal(new[] { 0f, 200f, 400f }, new[] { s.Car.NitroChk, s.Car.maxTorque, s.Car.topSpeed });
        NitroChkLafe l = Make<NitroChkLafe>("NitroLafe");
        l.imt = s.Car;
        l.NitroChkUp();
        Assert.Equal(new[] { 700f, 800f }, new[] { s.Car.maxTorque, s.Car.topSpeed });
        l.NitroChkDown();
        Assert.Equal(new[] { 200f, 400f }, new[] { s.Car.maxTorque, s.Car.topSpeed });
    }

    [Fact]
    public void D10_doors_toggle_and_ignore_presses_for_2s()
    {
        // The Ferrari scene must be running; the door scripts are made separately and filled.
        Drive(10);
        FerrariDoorL door = Make<FerrariDoorL>("DoorL");
        LaFerrariDoorR lafe = Make<LaFerrariDoorR>("LaFeDoorR");
        World.FillBlanks(door);
        World.FillBlanks(lafe);
        door.Door();
        lafe.Door();
        Assert.Equal("FerrariDoorOpen", door.anim.playedState);
        Assert.Same(door.Dooron, door.Doorobject.sprite);
        // A second press inside 2 s is ignored: DoorChk stays 1 and no closing plays.
        door.Door();
        Assert.Equal(1, door.DoorChk);
        // Just past 2 s the next press closes both doors.
        Engine.StepSeconds(2.05f);
        door.Door();
        lafe.Door();
        Assert.Equal("FerrariDoorClose", door.anim.playedState);
        Assert.Equal("LaFerrariDoorClose2", lafe.anim.playedState);
    }

    [Fact]
    public void D10_the_Bugatti_spoiler_rises_on_braking_at_speed_with_nitro()
    {
        DrivingScene s = Drive(3);
        EngineOn(s.Gear);
        Speed(s, 30);
        Engine.Step();
        s.Car.NitroChk = 1;
        s.Car.brakeenter();
        // At 30 km/h braking plays no spoiler animation. At 60 km/h with nitro it rises, and it
        // lowers on release.
        Assert.Null(s.Car.SpoilerAnim.playedState);
        s.Car.brakeexit();
        Speed(s, 60);
        Engine.Step();
        s.Car.brakeenter();
        Assert.Equal("Bugatti_spoiler_UpUp", s.Car.SpoilerAnim.playedState);
        s.Car.brakeexit();
        Assert.Equal("Bugatti_spoiler_DownDown", s.Car.SpoilerAnim.playedState);
    }

    [Theory]
    [InlineData(0, 1f)]
    [InlineData(30, 1.5f)]
    [InlineData(200, 3f)]  // past the last ratio the top gear goes on
    public void D11_the_engine_pitch_follows_the_gear_ratios(int kmh, float pitch)
    {
        DrivingScene s = Drive();
        Speed(s, kmh);
        Engine.Step(2);
        Assert.Equal(pitch, s.Car.GetComponent<AudioSource>().pitch, 4);
    }

    [Fact]
    public void D11_skidding_sounds_marks_and_costs_21()
    {
        DrivingScene s = Drive();
        int score = s.Juhang.score;
        // A sideways slip of 0.5 on the rear wheel spawns a sound clone and a Mark on the next
        // frame. After 0.25 s GamjumWin is 1 and the score has fallen by 7.
        s.Skid.WheelColHit.SetGroundHit(new WheelHit { sidewaysSlip = 0.5f });
        Engine.Step();
        Assert.NotNull(GameObject.Find(s.Skid.skidSound.name + "(Clone)"));
        Assert.NotNull(GameObject.Find("Mark"));
        Engine.StepSeconds(0.25f);
        Assert.Equal(1, s.Skid.GamjumWin);
        Assert.Equal(score - 7, s.Juhang.score);
    }

    [Theory]
    [InlineData(0.2f, 0.95f, 11, true)]
    [InlineData(0.2f, 0.95f, 6, false)]
    [InlineData(0.2f, 0.5f, 31, false)]
    public void D11_forward_slip_counts_past_skidAt2_and_at_speed(float side, float forward, int kmh, bool sound)
    {
        DrivingScene s = Drive();
        Speed(s, kmh);
        Engine.Step();
        s.Skid.WheelColHit.SetGroundHit(new WheelHit { sidewaysSlip = side, forwardSlip = forward });
        Engine.Step();
        Assert.Equal(sound, GameObject.Find(s.Skid.skidSound.name + "(Clone)") != null);
        Assert.Equal(forward > 0.9f, GameObject.Find("Mark") != null);
    }

    [Fact]
    public void D11_no_charge_where_skidding_is_allowed()
    {
        DrivingScene s = Drive();
        int score = s.Juhang.score;
        // With NoSkidding set, the score is unchanged after 0.3 s of slip.
        s.Juhang.NoSkidding = 1;
        s.Skid.WheelColHit.SetGroundHit(new WheelHit { sidewaysSlip = 0.5f });
        Engine.StepSeconds(0.3f);
        Assert.Equal(score, s.Juhang.score);
    }

    [Theory]
    [InlineData(59, false)]
    [InlineData(60, true)]
    public void D11_the_speed_message_shows_from_60(int kmh, bool shown)
    {
        DrivingScene s = Drive();
        s.Gear.helptext.text = "";
        Speed(s, kmh);
        Engine.Step(2);
        Assert.Equal(shown, s.Gear.helptext.text == "每小时超过70的任何资格都将被取消资格。");
    }

    [Fact]
    public void D12_the_second_controller_drives_its_wheels()
    {
        DrivingScene s = Drive();
        GameObject car2 = Make("Car2");
        car2.AddComponent<Rigidbody>();
        car2.AddComponent<AudioSource>();
        // The second controller finds the dashboard on its first frame. Its back-light objects are
        // set before FillBlanks so that those two are not blank-filled.
        CarControleScriptAndroid2 c = car2.AddComponent<CarControleScriptAndroid2>();
        c.backLightObject1 = Make("BackLight1", car2);
        c.backLightObject1.AddComponent<MeshRenderer>();
        c.backLightObject2 = c.backLightObject1;
        World.FillBlanks(c);
        Engine.Step();
        Assert.Same(s.Gear, c.imt2);
        c.accelenter();
        Engine.Step();
        // Accelerating gives 30 × 0.8 = 24 on the rear right. Releasing gives 30 × 0.3 × 0.8 = 7.2
        // on the rear left.
        Assert.Equal(30f * 0.8f, c.wheelRR.motorTorque, 4);
        c.accelexit();
        Engine.Step();
        Assert.Equal(30f * 0.3f * 0.8f, c.wheelRL.motorTorque, 4);
        EngineOn(s.Gear);
        c.brakeenter();
        Engine.Step();
        // Braking gives 200 on the rear left and lights the brake light. The light goes out on
        // release, and the torque returns to 0 a frame later.
        Assert.Equal(200f, c.wheelRL.brakeTorque);
        Assert.True(c.brakelight1.enabled);
        c.brakeexit();
        Assert.False(c.brakelight1.enabled);
        Engine.Step();
        Assert.Equal(0f, c.wheelRL.brakeTorque);

        // The finger begins 100 above this screen point and moves to 100 to its right. Two frames
        // later the front wheel is expected to steer 90 × 6 / 80 = 6.75 degrees.
        Vector2 centre = new Vector2(Screen.width - 1100, 165);
        Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Began, position = centre + new Vector2(0, 100) });
        Engine.Step();
        Input.SetTouches(new Touch { fingerId = 1, phase = TouchPhase.Moved, position = centre + new Vector2(100, 0) });
        Engine.Step(2);
        Assert.Equal(90f * 6 / 80, c.wheelFL.steerAngle, 3);
    }
}

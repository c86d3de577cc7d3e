/*
 * Issue: the functional course test (Ginung): GearSwich's course steps and the course's trigger
 * zones (G1 to G8), through the driving scene with SceneGinung, the zones and the crossroad signal.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test opens the course, acts through GearSwich's switch methods, trigger messages and timed
/// steps, then reads the step (audiovar), the score and the texts shown.
/// </summary>
public class CourseTests : World
{
    /// <summary>
    /// Filled by Course, which every test calls first; the helpers below assume these four fields
    /// are set.
    /// </summary>
    DrivingScene S;
    GearSwich G;
    Collider Car;
    GameObject Sign;

    // What gamjumwin shows for each code the zones and steps score.
    static readonly Dictionary<int, string> Said = new Dictionary<int, string>
    {
        [3] = "在期限内不遵守指示将被扣除",
        [5] = "在交叉路口违反交通法规的行为将被取消资格。 ",
        [6] = "失去资格离开课程。",
        [7] = "由于转向指示灯未点亮，因此扣除了积分。",
        [8] = "这是对T型停车经验不足的惩罚。",
        [9] = "T形停车位不合格。",
        [10] = "过度取消坡道资格。",
        [11] = "这是在倾斜的路线上向后推的惩罚。",
        [12] = "您因为在斜坡上滑坡而失去资格。",
        [13] = "这是在加速段行驶不到20公里时的扣除。",
        [15] = "倾斜路线超时失格。",
        [16] = "对于超过20 km/h的行驶，这是一种扣除。",
        [18] = "在交叉路口停留超过20秒的扣除额。",
        [19] = "车轮检测线接触减分。",
        [20] = "停车时间超时扣分。",
        [21] = "轮子接触到联席会而失去资格。",
        [39] = "这是不遵守出发信号的推论。",
        [40] = "扣除未能停止启动信号的可能性。",
        [41] = "最后，可以推断出正确的方向信号故障。",
        [45] = "祝贺你。合格了。",
        [46] = "真可惜。不合格。",
        [47] = "因为没有启动所以失去资格了",
        [51] = "这是对整个测试超出指定时间的扣除。",
        [77] = "停车确认后请右转。",
        [202] = "停车刹车内扣减分。",
    };

    // The course scene, with the hazard lights off as the scene holds them and the crossroad
    // signal on green.
    void Course(int carnum = 0)
    {
        // carnum 1 gives the manual car whose stick MoveStick shifts; the default is 0.
        S = DrivingScene.Build(false, carnum);
        G = S.Gear;
        G.dangerlight = 0;
        S.Start();
        // The course opens on the section menu; the player's choice there closes it.
        Assert.True(G.scrollp.activeSelf);
        G.scrollp.SetActive(false);
        Car = S.Car.GetComponent<Collider>();
        // The signal is its own MeshRenderer object. Zones read it through CrossSign, and G6
        // changes its texture offset to change the light.
        Sign = Make<MeshRenderer>("Signal").gameObject;
        Sign.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0.345f);
        Sign.AddComponent<SignLightAniDONGSI_Ginung>().vPos = 0.345f;
    }

    // The course up to its gear step: belt on, then the key, 1.1 s apart.
    void GearStep(int carnum = 0)
    {
        Course(carnum);
        G.safebeltswf();
        Engine.StepSeconds(1.1f);
        G.keysw();
        Engine.StepSeconds(1.1f);
    }

    /// <summary>
    /// Entry code inColl and exit code outColl, wired to the scene's car, Ginung, stick, signal and
    /// timer text. The name carries both codes so that several zones can coexist.
    /// </summary>
    GStopLinecollider Zone(int inColl, int outColl = 0)
    {
        GStopLinecollider z = Make<GStopLinecollider>("Zone" + inColl + "/" + outColl);
        z.InColl = inColl;
        z.OutColl = outColl;
        z.imt3 = G;
        z.imt = S.Car;
        z.imt4 = S.Ginung;
        z.imt6 = S.Stick;
        z.CrossSign = Sign;
        z.timertext = G.timertext;
        return z;
    }

    /// <summary>
    /// Chosen over World's Make&lt;T&gt;(string) by its GearSwich argument. It sets a public field
    /// imt3 by reflection, so T must have one; otherwise GetField returns null and SetValue throws.
    /// G7 casts null to GearSwich to reach this overload and leave imt3 null.
    /// </summary>
    T Make<T>(GearSwich imt3) where T : MonoBehaviour
    {
        T z = Make<T>(typeof(T).Name);
        typeof(T).GetField("imt3").SetValue(z, imt3);
        return z;
    }

    /// <summary>
    /// Trigger messages default to the car's collider; G8 passes a wheel instead.
    /// </summary>
    void Enter(Component zone, Collider c = null) { zone.SendMessage("OnTriggerEnter", c ?? Car); }
    void Exit(Component zone) { zone.SendMessage("OnTriggerExit", Car); }
    static void Step(int frames = 1) { Engine.Step(frames); }

    /// <summary>
    /// Sets only the forward velocity, kmh / 3: Speed(21) gives z = 7, and Speed(0) stops the car.
    /// </summary>
    void Speed(float kmh) { S.Car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, kmh / 3f); }

    /// <summary>
    /// A code missing from Said throws KeyNotFoundException rather than failing the comparison.
    /// </summary>
    void Scored(int code) { Assert.Equal(Said[code], G.gamjumtxt.text); }

    // The notice's OK button.
    void Ok() { G.gamjumokwin(); }

    /// <summary>
    /// Steps first, then sends one OnTriggerStay per frame. The zone therefore gets about seconds /
    /// Engine.FrameTime stays, with a course update before each one.
    /// </summary>
    void Stay(Component zone, float seconds)
    {
        for (float t = 0; t < seconds; t += Engine.FrameTime)
        {
            Step();
            zone.SendMessage("OnTriggerStay", Car);
        }
    }

    // A section started from the practice menu, then the handbrake released and D selected.
    void Section(int n)
    {
        G.ButtoncheckFun(n);
        // 1.2 s covers the section start, which G2 shows lands between 1.0 and 1.2 s.
        Engine.StepSeconds(1.2f);
        G.sidegearsw();
        G.slider.value = 3;
        Step();
    }

    // The emergency stop's zone for the drawn randomvar.
    void Arm()
    {
        DolBalColl dol = Make<DolBalColl>(G);
        dol.DolBalChk = G.randomvar;
        Enter(dol);
    }

    // The turn signal the course asks for: left when randomvar is 0, right when 1.
    void AskedSignal() { if (G.randomvar == 0) G.allowlightSW(); else G.allowlightSW2(); }

    [Fact]
    public void G1_course_steps_run_from_the_seat_belt_to_the_end_without_a_penalty()
    {
        Course();
        G.safebeltswf();
        Engine.StepSeconds(1.1f);
        // audiovar is the course step. Each check follows a Step, so the course has updated after
        // the action.
        Assert.Equal(1, G.audiovar);
        Assert.Equal("请启动引擎。", G.helptext.text);
        G.keysw();
        Engine.StepSeconds(1.1f);
        Assert.Equal(4, G.audiovar);
        // Selecting D with the brake held only brings the request to go back to P. The step
        // reaches 9 after P is selected and the brake released.
        S.Car.brakeenter();
        G.slider.value = 3;
        Step();
        Assert.Equal("请将齿轮换回P。", G.helptext.text);
        G.slider.value = 0;
        S.Car.brakeexit();
        Step();
        Assert.Equal(9, G.audiovar);
        // Light switch, high beam, then the light switch again reach step 12; one more press
        // reaches 14.
        G.lightSW();
        Step();
        G.lightupSW();
        Step();
        G.lightSW();
        Step();
        Assert.Equal(12, G.audiovar);
        G.lightSW();
        Step();
        Assert.Equal(14, G.audiovar);
        // The asked signal twice reaches steps 16 and 18; the wiper twice then reaches 23.
        AskedSignal();
        Step();
        Assert.Equal(16, G.audiovar);
        AskedSignal();
        Step();
        Assert.Equal(18, G.audiovar);
        G.wiperSW();
        Step();
        G.wiperSW();
        Step();
        Assert.Equal(23, G.audiovar);
        // Handbrake with D reaches 24, the emergency stop 25, brake with hazards 27, and hazards
        // off with the brake released 28.
        G.sidegearsw();
        G.slider.value = 3;
        Step();
        Assert.Equal(24, G.audiovar);
        Arm();
        Step();
        Assert.Equal(25, G.audiovar);
        S.Car.brakeenter();
        Step();
        G.dangerSW();
        Step();
        Assert.Equal(27, G.audiovar);
        G.dangerSW();
        S.Car.brakeexit();
        Step();
        Assert.Equal(28, G.audiovar);
        // The end box asks for the right signal. With it given, the final text shows at full score
        // with no notice.
        Enter(Make<endboxcollider>(G));
        Step();
        Assert.Equal("右转闪烁并停止。", G.helptext.text);
        G.allowlightSW2();
        Step();
        Assert.Equal("关闭驻车制动器并将档位更改为P", G.helptext.text);
        Assert.Equal(100, G.score);
        Assert.Equal("", G.gamjumtxt.text);
    }

    [Fact]
    public void G1_no_engine_start_in_three_tries_of_5_s_is_47()
    {
        Course();
        G.safebeltswf();
        // Belted but never keyed: no notice at 15.5 s, and code 47 by 16.5 s with audiovar 4444.
        Engine.StepSeconds(15.5f);
        Assert.Equal("", G.gamjumtxt.text);
        Engine.StepSeconds(1f);
        Scored(47);
        Assert.Equal(4444, G.audiovar);
    }

    [Theory]
    [InlineData(0, 540.1f, 51)]
    [InlineData(21, 0.1f, 16)]
    public void G1_the_540_s_limit_and_driving_over_20_cost_3_points_every_5_s(int kmh, float first, int code)
    {
        // A 0.1 s frame makes the times fall on whole frames. Each row costs 3, and after the OK
        // the next 3 comes between 4.8 and 5.2 s later.
        Engine.FrameTime = 0.1f;
        Course();
        Speed(kmh);
        Engine.StepSeconds(first);
        Scored(code);
        Assert.Equal(97, G.score);
        Ok();
        Engine.StepSeconds(4.8f);
        Assert.Equal(97, G.score);
        Engine.StepSeconds(0.4f);
        Assert.Equal(94, G.score);
    }

    [Fact]
    public void G1_the_manual_car_shifts_its_stick_to_R_and_back_to_neutral_by_touch()
    {
        GearStep(1);
        Assert.Equal("按住离合器的同时可以换档。", G.helptext.text);
        // (60,-60) puts the stick in R, so the text asks for neutral. Returning it to zero reaches
        // step 9 with no penalty.
        S.MoveStick(new Vector2(60, -60));
        Assert.Equal("请将齿轮换回空档。", G.helptext.text);
        S.MoveStick(Vector2.zero);
        Assert.Equal(9, G.audiovar);
        Assert.Equal(100, G.score);
    }

    [Fact]
    public void G1_a_step_left_undone_for_its_time_costs_5()
    {
        GearStep();
        // Doing nothing for 10.1 s costs 5 and moves the course on to step 5.
        Engine.StepSeconds(10.1f);
        Scored(3);
        Assert.Equal(95, G.score);
        Assert.Equal(5, G.audiovar);
    }

    [Fact]
    public void G1_the_manual_car_left_in_2_when_the_gear_step_times_out_is_charged()
    {
        GearStep(1);
        S.Stick.GearNum = 2;
        Engine.StepSeconds(10.1f);
        Scored(3);
        // The stick not in R costs 5, and, still not back in N, the next step's 5 at once.
        Assert.Equal(90, G.score);
        Assert.Equal(6, G.audiovar);
    }

    [Fact]
    public void G1_another_control_during_a_step_costs_5()
    {
        GearStep();
        // Using the wiper during the gear step costs 5, shows a text outside Said, and leaves
        // wipersw2 at 0.
        G.wiperSW();
        Step();
        Assert.Equal("对于与所指示的操作设备不同的操作设备，这是一种惩罚。", G.gamjumtxt.text);
        Assert.Equal(95, G.score);
        Assert.Equal(0, G.wipersw2);
    }

    [Fact]
    public void G1_not_releasing_the_handbrake_and_selecting_D_in_three_tries_is_47()
    {
        Course();
        G.ButtoncheckFun(1);
        Engine.StepSeconds(1.2f);
        // Section 1 opens at step 23. With no handbrake release or D, there is no notice by 30.7 s
        // and code 47 by 31.7 s.
        Assert.Equal(23, G.audiovar);
        Engine.StepSeconds(29.5f);
        Assert.Equal("", G.gamjumtxt.text);
        Engine.StepSeconds(1f);
        Scored(47);
    }

    [Theory]
    [InlineData(false, false, 4)]
    [InlineData(true, false, 4)]
    [InlineData(true, true, 0)]
    public void G1_the_emergency_stop_wants_the_brake_in_2_s_then_hazards_in_3_s(bool brake, bool hazards, int code)
    {
        // Section 2 leaves the car released in D, and Arm brings step 25. code only separates a
        // pass (0, reaching step 27) from a fail; both failing rows end at 90.
        Course();
        Section(2);
        Arm();
        Step();
        Assert.Equal(25, G.audiovar);
        if (brake) S.Car.brakeenter();
        if (hazards) G.dangerSW();
        Engine.StepSeconds(5.2f);
        if (code == 0) Assert.Equal(27, G.audiovar);
        else Assert.Equal(90, G.score);
    }

    [Fact]
    public void G2_a_section_starts_at_its_position_after_1_1_s_belted_with_the_engine_on()
    {
        Course();
        G.Position4.transform.position = new Vector3(10, 0, 20);
        G.ButtoncheckFun(4);
        // Between 1.0 and 1.2 s after choosing section 4, the car is placed at Position4, belted,
        // keyed and running, at step 24.
        Engine.StepSeconds(1.0f);
        Assert.Equal(0, G.audiovar);
        Engine.StepSeconds(0.2f);
        Assert.Equal(new Vector3(10, 0, 20), S.Car.transform.position);
        Assert.Equal(24, G.audiovar);
        Assert.Equal(1, G.safebeltsw);
        Assert.Equal(1, G.keyswnum);
        Assert.True(G.carenginAudio.isPlaying);
        Assert.True(G.endchro3.activeSelf);
    }

    [Theory]
    [InlineData(1, 23, 1)]
    [InlineData(8, 0, 0)]
    public void G2_section_1_goes_to_the_start_and_section_8_to_the_seat_belt(int section, int step, int key)
    {
        // Section 1 opens at step 23 with the key on; section 8 opens at step 0 with the key off.
        Course();
        G.ButtoncheckFun(section);
        Engine.StepSeconds(1.2f);
        Assert.Equal(step, G.audiovar);
        Assert.Equal(key, G.keyswnum);
    }

    // The car in both hill zones (7 and 8), stopped there; with start, held on the brake until "开始".
    void Hill(bool start)
    {
        // Both zones get a Step before the car enters them. One stay on zone 7 brings up the hill
        // stop text. With start, the brake is held for 3.1 s, past the 3 s count.
        GStopLinecollider z7 = Zone(7), z8 = Zone(8);
        Step();
        Enter(z7);
        Enter(z8);
        z7.SendMessage("OnTriggerStay", Car);
        if (!start) return;
        S.Car.brakeenter();
        Engine.StepSeconds(3.1f);
        S.Car.brakeexit();
    }

    [Fact]
    public void G3_holding_the_brake_on_the_hill_counts_down_3_s_then_shows_start()
    {
        Course();
        Hill(false);
        Assert.Equal("请在坡道停车。", G.helptext.text);
        // The count restarts when the brake is let go. Held 1.5 s, released one frame, then held
        // 2.5 s is not enough even though that is 4 s in all; at 3.1 s the timer shows the start
        // text and Uvar turns 77.
        S.Car.brakeenter();
        Engine.StepSeconds(1.5f);
        Assert.StartsWith("1:", G.timertext.text);
        S.Car.brakeexit();
        Step();
        S.Car.brakeenter();
        Engine.StepSeconds(2.5f);
        Assert.NotEqual(77, G.Uvar);
        Engine.StepSeconds(0.6f);
        Assert.Equal("开始", G.timertext.text);
        Assert.Equal(77, G.Uvar);
    }

    /// <summary>
    /// Exit 4 without a start is 10, and exit 4 after the start plus 30.1 s is 15. Exit 5 after the
    /// start is 11, and exit 6 without a start is 12.
    /// </summary>
    [Theory]
    [InlineData(4, false, 0, 10)]
    [InlineData(4, true, 30.1f, 15)]
    [InlineData(5, true, 0, 11)]
    [InlineData(6, false, 0, 12)]
    public void G3_hill_zones_score_rolling_back_and_overrunning(int outColl, bool started, float wait, int code)
    {
        Course();
        // Made before Hill, so this zone shares Hill's Step. No notice may show until the car
        // enters it.
        GStopLinecollider z = Zone(0, outColl);
        Hill(started);
        Engine.StepSeconds(wait);
        Assert.Equal("", G.gamjumtxt.text);
        Enter(z);
        Scored(code);
    }

    [Fact]
    public void G4_parking_through_zones_3_to_6_then_the_handbrake_is_77()
    {
        Course();
        Section(4);
        GStopLinecollider[] z = { Zone(3), Zone(4), Zone(5), Zone(6) };
        Step();
        // Entering zones 3 to 6 in order leaves Tvar at 4. A stay in 6 asks for the handbrake
        // (TparkingChk 1); with the handbrake on, the next stay shows 77 and sets TparkingChk to
        // 2, with no points lost.
        foreach (GStopLinecollider zone in z) Enter(zone);
        Assert.Equal(4, G.Tvar);
        z[3].SendMessage("OnTriggerStay", Car);
        Assert.Equal(1, G.TparkingChk);
        Assert.Equal("踩下驻车制动器。", G.helptext.text);
        G.sidegearsw();
        z[3].SendMessage("OnTriggerStay", Car);
        Scored(77);
        Assert.Equal(2, G.TparkingChk);
        Assert.Equal(100, G.score);
    }

    [Fact]
    public void G4_parking_faults_cost_points()
    {
        Course();
        Section(4);
        GStopLinecollider[] z = { Zone(3), Zone(4), Zone(5), Zone(6) };
        Step();
        // Going from zone 3 straight to 5, skipping 4, is code 8.
        Enter(z[0]);
        Enter(z[2]);
        Scored(8);
        Ok();
        Enter(z[1]);
        Enter(z[2]);
        Enter(z[3]);
        // Facing 180 in zone 6 shows the reverse-entry text. Facing forward again and then leaving
        // zone 5 is 202; the two faults cost 15 in all.
        S.Car.transform.rotation = Quaternion.Euler(0, 180, 0);
        z[3].SendMessage("OnTriggerStay", Car);
        Assert.Equal("反向进入车库。", G.helptext.text);
        S.Car.transform.rotation = Quaternion.identity;
        z[3].SendMessage("OnTriggerStay", Car);
        Exit(z[2]);
        Scored(202);
        Assert.Equal(85, G.score);
    }

    [Fact]
    public void G4_more_than_120_s_from_zone_3_is_20()
    {
        Course();
        GStopLinecollider z = Zone(3);
        Step();
        Enter(z);
        // Counting from entering zone 3: at 119.9 s nothing is charged, and at 120.1 s it is code
        // 20 and 10 points.
        Engine.StepSeconds(119.9f);
        Assert.Equal(100, G.score);
        Engine.StepSeconds(0.2f);
        Scored(20);
        Assert.Equal(90, G.score);
    }

    [Fact]
    public void G4_skipping_the_parking_is_9()
    {
        Course();
        // Exit code 333 followed by exit code 3 is scored 9.
        GStopLinecollider skip = Zone(0, 333), back = Zone(0, 3);
        Step();
        Enter(skip);
        Enter(back);
        Scored(9);
    }

    [Theory]
    [InlineData(20, 2.1f, 100)]
    [InlineData(19, 3f, 90)]
    [InlineData(30, 1.5f, 90)]
    public void G5_the_acceleration_zone_wants_20_km_h_for_2_s(int kmh, float seconds, int score)
    {
        // 20 for 2.1 s passes. 19 for 3 s is too slow and 30 for 1.5 s is too short, each code 13
        // and 10 points. The car is stopped and stepped before it leaves.
        Course();
        GStopLinecollider z = Zone(11);
        Step();
        Enter(z);
        Speed(kmh);
        Stay(z, seconds);
        Speed(0);
        Step();
        Exit(z);
        Assert.Equal(score, G.score);
        Assert.Equal(score < 100 ? Said[13] : "", G.gamjumtxt.text);
    }

    [Fact]
    public void G6_entering_the_crossroad_on_green_records_the_lane_and_on_red_is_5()
    {
        Course();
        GStopLinecollider z = Zone(111);
        Step();
        // On green, entering 111 stores GvarIn 111 with no notice. Zone 0 then leaves GvarIn
        // alone, and entering 111 again 7.1 s after the offset change is code 5.
        Enter(z);
        Assert.Equal(111, S.Ginung.GvarIn);
        Assert.Equal("", G.gamjumtxt.text);
        GStopLinecollider other = Zone(0);
        Step();
        Sign.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1.56f);
        Enter(other);
        Assert.Equal(111, S.Ginung.GvarIn);
        Engine.StepSeconds(7.1f);
        Enter(z);
        Scored(5);
    }

    [Theory]
    [InlineData(111, 0, 6)]
    [InlineData(0, 9, 7)]
    public void G6_leaving_the_route_is_6_and_turning_left_unsignalled_is_7(int inColl, int outColl, int code)
    {
        // After zone 111, leaving through exit code 111 is 6; after exit code 9 it is 7.
        Course();
        GStopLinecollider from = Zone(inColl, outColl), left = Zone(0, 111);
        Step();
        Enter(from);
        Enter(left);
        Scored(code);
    }

    [Fact]
    public void G6_standing_in_zone_888_for_20_s_is_18()
    {
        Course();
        GStopLinecollider z = Zone(888);
        Step();
        Enter(z);
        // 19.9 s of stays in 888 cost nothing; 0.2 s more is code 18 and 5 points.
        Stay(z, 19.9f);
        Assert.Equal(100, G.score);
        Stay(z, 0.2f);
        Scored(18);
        Assert.Equal(95, G.score);
    }

    [Fact]
    public void G7_a_signalled_start_and_end_pass_the_whole_course()
    {
        Course();
        Section(1);
        StartColGinung start = Make<StartColGinung>(G);
        // With the left signal on, leaving and re-entering the start zone asks to switch it off.
        // Switching it off and entering again sets z to 3.
        G.allowlightSW();
        Exit(start);
        Enter(start);
        Engine.StepSeconds(0.2f);
        Assert.Equal("关闭左转向指示灯。", G.helptext.text);
        G.allowlightSW();
        Enter(start);
        Engine.StepSeconds(0.2f);
        Assert.Equal(3, G.z);
        // End box, right signal, then EndCol2: the result 45 shows between 1.9 and 2.1 s later and
        // is stored in PlayerPrefs.
        Enter(Make<endboxcollider>(G));
        G.allowlightSW2();
        Enter(Make<EndCol2>(G));
        Engine.StepSeconds(1.9f);
        Assert.Equal("", G.gamjumtxt.text);
        Engine.StepSeconds(0.2f);
        Scored(45);
        Assert.Equal(2, PlayerPrefs.GetInt("btnnum"));
        Assert.Equal(1, PlayerPrefs.GetInt("FreeJuhang1"));
        Assert.Equal(100, G.score);
    }

    [Theory]
    [InlineData(0, 0, 39)]
    [InlineData(2, 0, 39)]
    [InlineData(1, 1, 40)]
    public void G7_the_start_wants_the_left_signal_then_off(int atExit, int atSecondEntry, int code)
    {
        // atExit picks the signal at the exit: 0 none, 1 left, 2 right. Before the last entry, the
        // left signal is toggled only if arrowlight1 differs from atSecondEntry. No left signal at
        // the exit is 39, and the left signal kept on is 40; each costs 5.
        Course();
        Section(1);
        StartColGinung start = Make<StartColGinung>(G);
        Step();
        if (atExit == 1) G.allowlightSW();
        if (atExit == 2) G.allowlightSW2();
        Exit(start);
        Engine.StepSeconds(0.2f);
        Enter(start);
        Engine.StepSeconds(0.2f);
        if (atSecondEntry != G.arrowlight1) G.allowlightSW();
        Enter(start);
        Engine.StepSeconds(0.2f);
        Scored(code);
        Assert.Equal(95, G.score);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void G7_ending_without_only_the_right_signal_is_41_then_the_result(bool left)
    {
        // Entering EndCol2 with no signal, or with the left one, is 41 at once. The result 45
        // follows 2.1 s after the OK, at 95.
        Course();
        Section(2);
        if (left) G.allowlightSW();
        Enter(Make<EndCol2>(G));
        Scored(41);
        Ok();
        Engine.StepSeconds(2.1f);
        Scored(45);
        Assert.Equal(95, G.score);
    }

    [Theory]
    [InlineData(true, 80, 45)]
    [InlineData(true, 79, 46)]
    [InlineData(false, 80, 45)]
    [InlineData(false, 79, 46)]
    public void G7_the_result_zone_and_End_Charo_pass_at_80_or_more(bool resultZone, int score, int code)
    {
        // Both ends show 45 at a score of 80 and 46 at 79. End_Charo is made with imt3 left null.
        Course();
        Component end = resultZone ? Zone(0, 12) : Make<End_Charo>((GearSwich)null);
        Step();
        G.score = score;
        Enter(end);
        Scored(code);
    }

    [Fact]
    public void G8_the_yellow_line_is_19_once_per_10_s()
    {
        Course();
        // 10 points per entry, but only once per 10 s: re-entry at 9.9 s is free, and at 10.1 s it
        // costs again.
        T_YellowLineColl line = Make<T_YellowLineColl>(G);
        Enter(line);
        Scored(19);
        Ok();
        Engine.StepSeconds(9.9f);
        Enter(line);
        Assert.Equal(90, G.score);
        Engine.StepSeconds(0.2f);
        Enter(line);
        Assert.Equal(80, G.score);
    }

    [Fact]
    public void G8_a_wheel_on_the_curb_is_21_and_the_body_nothing()
    {
        Course();
        StonTuchiColl curb = Make<StonTuchiColl>(G);
        // The car body on the curb shows nothing. wheelRL, tagged Wheel, is code 21 and makes
        // ButtonCh2 active.
        Enter(curb);
        Engine.StepSeconds(0.2f);
        Assert.Equal("", G.gamjumtxt.text);
        S.Car.wheelRL.tag = "Wheel";
        Enter(curb, S.Car.wheelRL);
        Engine.StepSeconds(0.2f);
        Scored(21);
        Assert.True(G.ButtonCh2.activeSelf);
    }

    [Fact]
    public void G8_DolBalColl_arms_the_emergency_stop_only_for_the_drawn_randomvar()
    {
        Course();
        // randomvar is 0 or 1, so 1 - randomvar is the other value. Only the DolBalColl that
        // matches randomvar sets DolBalVar to 1.
        DolBalColl other = Make<DolBalColl>(G), drawn = Make<DolBalColl>(G);
        other.DolBalChk = 1 - G.randomvar;
        drawn.DolBalChk = G.randomvar;
        Enter(other);
        Assert.Equal(0, G.DolBalVar);
        Enter(drawn);
        Assert.Equal(1, G.DolBalVar);
    }
}

/*
 * Issue: road test (Juhang) scoring, SceneJuhang and the course's trigger zones (R1 to R15).
 * The driving scene with SceneJuhang; zones and signal heads are added as the scene holds them,
 * their imt fields wired to the scene, and triggers delivered with the car's collider.
 */
using System;
using System.Reflection;
using Android;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Checks SceneJuhang's scoring, notices and navigation, and the zones that feed them, inside a
/// driving scene that is built fresh for each test instance with the hazard lights off. Zone
/// creates a zone inactive and fills its fields typed as the scene script, the gear script and the
/// car script. It builds a signal head for any imtS field by the same route, applies the test's
/// settings, and only then activates the zone. Triggers are sent as messages carrying the car's
/// BoxCollider, and StayFor adds one stay message per frame. Notice checks the score and the open
/// panel, then proves the texts shown belong to the expected code by rewriting them through
/// gamjumwin and comparing. NoNotice assumes the score starts at 100.
/// </summary>
public class RoadTestTests : World
{
    /// <summary>
    /// The scene built for this test; J, G and Car are read through it.
    /// </summary>
    readonly DrivingScene S;
    SceneJuhang J { get { return S.Juhang; } }
    GearSwich G { get { return S.Gear; } }
    Collider Car { get { return S.Car.GetComponent<BoxCollider>(); } }

    public RoadTestTests()
    {
        // xUnit creates a new class instance for each test, so every test starts from its own
        // scene.
        S = DrivingScene.Build(true).Start();
        // The hazard lights start off.
        G.dangerlight = 0;
    }

    // A zone (or signal head) of the course, its imt fields wired to the scene and a signal head
    // made for its imtS, then set by the test as its inspector codes would be.
    MonoBehaviour Zone(Type t, Action<MonoBehaviour> set = null)
    {
        GameObject go = Make(t.Name);
        // The zone stays inactive until everything is set, so it first activates with its
        // references and inspector codes in place.
        go.SetActive(false);
        go.AddComponent<BoxCollider>();
        MonoBehaviour z = (MonoBehaviour)go.AddComponent(t);
        foreach (FieldInfo f in t.GetFields())
        {
            if (f.FieldType == typeof(SceneJuhang)) f.SetValue(z, J);
            if (f.FieldType == typeof(GearSwich)) f.SetValue(z, G);
            if (f.FieldType == typeof(CarControleScriptAndroid)) f.SetValue(z, S.Car);
            // The signal head is made by this same method, so its own scene and gear fields are
            // wired too.
            if (f.Name == "imtS") f.SetValue(z, Zone(f.FieldType));
        }
        if (set != null) set(z);
        // This runs after the test's settings.
        FillBlanks(z);
        go.SetActive(true);
        return z;
    }

    T Zone<T>(Action<T> set = null) where T : MonoBehaviour
    {
        return (T)Zone(typeof(T), z => { if (set != null) set((T)z); });
    }

    MonoBehaviour Zone(Type t, string field, int code)
    {
        return Zone(t, z => Set(z, field, code));
    }

    static void Set(object o, string field, object value)
    {
        o.GetType().GetField(field).SetValue(o, value);
    }

    // The signal phase the zone reads.
    static void Signal(MonoBehaviour zone, float vPos)
    {
        // The head's vPos is the phase the zone reads. In R5, 0.21 is a go phase and 0.6 is red
        // for lane 12.
        object head = zone.GetType().GetField("imtS").GetValue(zone);
        Set(head, "vPos", vPos);
    }

    void Enter(Component z) { z.SendMessage("OnTriggerEnter", Car); }
    void Stay(Component z) { z.SendMessage("OnTriggerStay", Car); }
    void Exit(Component z) { z.SendMessage("OnTriggerExit", Car); }

    // Stays in the zone for the given seconds, a message each frame as physics sends it.
    void StayFor(Component z, float seconds)
    {
        // One frame and then one stay message per iteration, until the frame times reach the given
        // seconds. 5.9 s followed by 0.2 s straddles a 6 s rule.
        for (float t = 0; t < seconds; t += Engine.FrameTime)
        {
            Engine.Step();
            Stay(z);
        }
    }

    // The notice shown is code's: its score, and the texts gamjumwin(code) writes.
    void Notice(int code, int score)
    {
        // After checking the score and the open panel, gamjumwin(code) rewrites both texts. They
        // must come out unchanged, which shows the notice already on screen was this code's,
        // without hard-coding its text.
        Assert.Equal(score, J.score);
        Assert.Equal(score.ToString(), J.scoretext.text);
        Assert.True(J.PanelAnim.activeSelf);
        string why = J.gamjumtxt.text, points = J.gamjumtxt2.text;
        Assert.False(string.IsNullOrEmpty(why));
        J.gamjumwin(code);
        Assert.Equal(why, J.gamjumtxt.text);
        Assert.Equal(points, J.gamjumtxt2.text);
    }

    void NoNotice()
    {
        // The score must still be the untouched 100.
        Assert.Equal(100, J.score);
        Assert.False(J.PanelAnim.activeSelf);
    }

    // The player presses the notice's OK button.
    void Ok()
    {
        J.gamjumokwin();
    }

    // ---- R1: a demerit
    [Fact]
    public void R1_demerit_deducts_shows_the_notice_with_ok_only()
    {
        // Code 21 deducts 7: 100 becomes 93. Only the OK button shows, and the game is not ended.
        J.Gamjum(21);
        Assert.Equal(93, J.score);
        Assert.Equal("93", J.scoretext.text);
        Assert.True(J.gamjum.isPlaying);
        Assert.True(J.PanelAnim.activeSelf);
        Assert.True(J.ButtonCh.activeSelf);
        Assert.False(J.ButtonCh2.activeSelf);
        Assert.False(J.ButtonCh3.activeSelf);
        Assert.Equal("这是超出制动范围的一种推论。 刹车几次。", J.gamjumtxt.text);
        Assert.Equal("-7分", J.gamjumtxt2.text);
        Assert.DoesNotContain("ShowGameOver", Phone.Calls);
    }

    [Fact]
    public void R1_free_drive_car_is_not_scored()
    {
        // A car tagged FreeJuhang is not scored: no deduction, no sound, no panel.
        S.Car.gameObject.tag = "FreeJuhang";
        J.Gamjum(21);
        NoNotice();
        Assert.False(J.gamjum.isPlaying);
    }

    [Theory]
    [InlineData(1, 90)]
    [InlineData(5, 95)]
    [InlineData(14, 95)]
    [InlineData(40, 97)]
    public void R1_deductions_by_code(int code, int score)
    {
        J.Gamjum(code);
        // Code 5 deducts 5 but shows code 2's texts. Example results: code 1 gives 90, 5 and 14
        // give 95, and 40 gives 97.
        Notice(code == 5 ? 2 : code, score);
    }

    [Fact]
    public void R1_code_10_deducts_without_a_notice()
    {
        // Code 10 deducts 10 silently. No panel opens, and time keeps running on the next frame.
        J.Gamjum(10);
        Assert.Equal(90, J.score);
        Assert.False(J.PanelAnim.activeSelf);
        Engine.Step();
        Assert.Equal(1f, Time.timeScale);
    }

    // ---- R2: disqualification
    [Fact]
    public void R2_disqualification_zeroes_the_score_offers_retry_and_ends_the_game()
    {
        // Disqualification sets the score to 0, plays silkyuck, swaps OK for the two retry buttons
        // and ends the game on the platform.
        J.Gamjum(47);
        Assert.Equal(0, J.score);
        Assert.Equal("0", J.scoretext.text);
        Assert.True(J.silkyuck.isPlaying);
        Assert.True(J.PanelAnim.activeSelf);
        Assert.False(J.ButtonCh.activeSelf);
        Assert.True(J.ButtonCh2.activeSelf);
        Assert.True(J.ButtonCh3.activeSelf);
        Assert.Equal("我因违反信号而丧失参赛资格。", J.gamjumtxt.text);
        Assert.Equal("取消资格", J.gamjumtxt2.text);
        Assert.Contains("ShowGameOver", Phone.Calls);
    }

    [Theory]
    [InlineData(12)]
    [InlineData(15)]
    [InlineData(16)]
    [InlineData(18)]
    [InlineData(28)]
    [InlineData(36)]
    [InlineData(37)]
    [InlineData(42)]
    public void R2_disqualification_codes(int code)
    {
        J.Gamjum(code);
        Notice(code, 0);
        Assert.True(J.silkyuck.isPlaying);
        Assert.True(J.ButtonCh2.activeSelf);
        Assert.Equal("取消资格", J.gamjumtxt2.text);
        Assert.Contains("ShowGameOver", Phone.Calls);
    }

    // ---- R3: the notice freezes and is dismissed
    [Fact]
    public void R3_notice_freezes_time_then_audio_and_ok_resumes()
    {
        // Time freezes on the frame after the notice. Audio pauses only after about 1.1 s, once
        // the deduction sound has stopped. OK restores both, clears the texts and hides the panel,
        // and nothing re-freezes a second later.
        J.Gamjum(21);
        Engine.Step();
        Assert.Equal(0f, Time.timeScale);
        Assert.False(AudioListener.pause);
        Engine.StepSeconds(1.1f);
        Assert.False(J.gamjum.isPlaying);
        Assert.True(AudioListener.pause);
        Ok();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.Equal("", J.gamjumtxt.text);
        Assert.Equal("", J.gamjumtxt2.text);
        Assert.False(J.PanelAnim.activeSelf);
        Engine.StepSeconds(1f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
    }

    [Fact]
    public void R3_notice_50_relabels_ok_and_dismissing_restores_it()
    {
        Text label = J.ButtonCh.transform.Find("Text").GetComponent<Text>();
        // Code 50 deducts nothing and relabels the OK button. Dismissing the notice puts the old
        // label back.
        J.Gamjum(50);
        Assert.Equal(100, J.score);
        Assert.Equal("请小心驾驶", J.gamjumtxt.text);
        Assert.Equal("好的", label.text);
        Ok();
        Assert.Equal("继续", label.text);
    }

    // ---- R4: navigation
    [Fact]
    public void R4_navigation_zone_shows_distance_and_arrow()
    {
        // Example: CollN 300, NaviNum 2 and Navi2 3 give distance 300, the second arrow sprite,
        // the uvRect4 row and the Right_300 prompt. The arrow closes after about 4 s and hides
        // about a second later. Leaving a Navi2onoff zone hides navi2.
        NaviColl n = Zone<NaviColl>(z => { z.CollN = 300; z.NaviNum = 2; z.Navi2 = 3; });
        Enter(n);
        Assert.Equal(300, J.NaviDistance);
        Assert.Equal(2, J.NaviVar);
        Assert.Equal(3, J.Navi2Var);
        Assert.Same(n.NaviSprite2, n.NaviObject.sprite);
        Assert.Equal("300", n.Mtext.text);
        Assert.True(n.NaviObject2.activeSelf);
        Assert.True(n.NaviAnim.GetBool("Open"));
        Assert.Equal(J.uvRect4, J.Navi2RawImg.uvRect);
        Assert.True(J.navi2.activeSelf);
        Assert.True(J.Right_300.isPlaying);
        Engine.StepSeconds(4.05f);
        Assert.False(n.NaviAnim.GetBool("Open"));
        Assert.True(n.NaviObject2.activeSelf);
        Engine.StepSeconds(1f);
        Assert.False(n.NaviObject2.activeSelf);
        Exit(Zone<Navi2onoff>());
        Assert.False(J.navi2.activeSelf);
    }

    [Fact]
    public void R4_navigation_zone_ignores_other_cars_and_150_is_100()
    {
        // A collider other than the car changes nothing. A zone set to 150 is shown and stored as
        // 100, with Left_100 played.
        NaviColl n = Zone<NaviColl>(z => { z.CollN = 150; z.NaviNum = 1; z.Navi2 = 4; });
        n.SendMessage("OnTriggerEnter", Make<BoxCollider>("other"));
        Assert.Equal(0, J.NaviVar);
        Enter(n);
        Assert.Equal(100, J.NaviDistance);
        Assert.Equal("100", n.Mtext.text);
        Assert.True(J.Left_100.isPlaying);
    }

    [Theory]
    [InlineData(1, 4, 300, "uvRect3", "Left_300")]
    [InlineData(1, 3, 10, "uvRect6", "Left_10")]
    [InlineData(2, 4, 100, "uvRect1", "Right_100")]
    [InlineData(4, 4, 10, "uvRect3", "Uturn_10")]
    [InlineData(3, 4, 100, "uvRect2", "Str_100")]
    [InlineData(3, 3, 300, "uvRect5", "Str_300")]
    [InlineData(4, 3, 300, null, null)]
    [InlineData(2, 3, 50, "uvRect4", null)]
    public void R4_Navi2_picks_row_and_prompt(int naviVar, int navi2Var, int distance, string row, string prompt)
    {
        J.NaviVar = naviVar;
        J.Navi2Var = navi2Var;
        J.NaviDistance = distance;
        J.Navi2();
        Assert.Equal(row == null ? new Rect(0, 0, 1, 1) : (Rect)typeof(SceneJuhang).GetField(row).GetValue(J), J.Navi2RawImg.uvRect);
        foreach (string clip in new[] { "Left", "Right", "Str", "Uturn" })
            foreach (int d in new[] { 300, 100, 10 })
                Assert.Equal(clip + "_" + d == prompt, ((AudioSource)typeof(SceneJuhang).GetField(clip + "_" + d).GetValue(J)).isPlaying);
    }

    // ---- R5: stop line and red light
    [Theory]
    [InlineData(typeof(StopLinecolliderIlban))]
    [InlineData(typeof(StopLinecolliderIlbanWalk))]
    [InlineData(typeof(StopLinecolliderIlbanWalk2))]
    [InlineData(typeof(StopLinecolliderDongSi1))]
    [InlineData(typeof(StopLinecolliderDongSi2))]
    [InlineData(typeof(StopLinecolliderDongSiWalk1))]
    [InlineData(typeof(StopLinecolliderDongSiWalk2))]
    public void R5_stop_line_records_on_go_and_penalises_red(Type t)
    {
        // Two zones for lane 12. At the go phase the lane is recorded in GvarIn without a notice;
        // at red the car gets code 1 and 90.
        MonoBehaviour go = Zone(t, "InColl", 12), red = Zone(t, "InColl", 12);
        Signal(go, 0.21f);
        Signal(red, 0.6f);
        Enter(go);
        Assert.Equal(12, J.GvarIn);
        NoNotice();
        Enter(red);
        Notice(1, 90);
    }

    [Fact]
    public void R5_cross_out_zone_reads_its_own_stop_line()
    {
        // This zone reads its own StopLineY instead of a signal head, so changing that field alone
        // switches it from go to red.
        StopLinecolliderCrossOut go = Zone<StopLinecolliderCrossOut>(z => { z.InColl = 12; z.StopLineY = 0.21f; });
        Enter(go);
        Assert.Equal(12, J.GvarIn);
        go.StopLineY = 0.6f;
        Enter(go);
        Notice(1, 90);
    }

    [Theory]
    [InlineData(3, 0, 47)]
    [InlineData(3, 1, 0)]
    [InlineData(2, 0, 0)]
    public void R5_leaving_against_the_signal_in_D_without_brake_is_47(int gear, int brake, int code)
    {
        // Leaving on red is code 47 (a disqualification) only in gear 3 with the brake off. With
        // the brake on, or in gear 2, nothing happens.
        MonoBehaviour z = Zone(typeof(StopLinecolliderIlban), "InColl", 12);
        Signal(z, 0.6f);
        G.slider.value = gear;
        G.breakon = brake;
        Exit(z);
        if (code == 0) NoNotice();
        else Notice(47, 0);
    }

    [Theory]
    [InlineData(14, 0.5f, 14)]
    [InlineData(14, 0f, 0)]
    [InlineData(41, 0.345f, 41)]
    [InlineData(31, 0.415f, 31)]
    public void R5_lanes_and_their_go_phases(int lane, float vPos, int recorded)
    {
        // Each lane has its own go phase. Lane 14 goes at 0.5 but not at 0, lane 41 at 0.345 and
        // lane 31 at 0.415. Entering outside the go phase records nothing and costs code 1.
        MonoBehaviour z = Zone(typeof(StopLinecolliderIlban), "InColl", lane);
        Signal(z, vPos);
        Enter(z);
        Assert.Equal(recorded, J.GvarIn);
        if (recorded == 0) Notice(1, 90);
    }

    // ---- R6: route
    [Theory]
    [InlineData(11, 32, true)]
    [InlineData(11, 12, false)]
    [InlineData(23, 34, true)]
    [InlineData(43, 14, true)]
    [InlineData(43, 23, false)]
    public void R6_exit_zone_accepts_only_its_entry_lanes(int exit, int entry, bool ok)
    {
        // Exit 11 accepts entry 32 but not 12; exit 43 accepts 14 but not 23. A refused exit
        // leaves GvarOut at 0 and costs code 2 (95).
        J.GvarIn = entry;
        Enter(Zone(typeof(StopLinecolliderIlban), "OutColl", exit));
        if (ok)
        {
            Assert.Equal(exit, J.GvarOut);
            NoNotice();
        }
        else
        {
            Assert.Equal(0, J.GvarOut);
            Notice(2, 95);
        }
    }

    // ---- R7: pedestrians
    [Theory]
    [InlineData(0f, true)]
    [InlineData(0.5f, false)]
    public void R7_crossing_on_walk_signal_is_12(float vPos, bool penalised)
    {
        // Crossing at walk-signal phase 0 disqualifies with code 12; at 0.5 it passes.
        MonoBehaviour z = Zone(typeof(StopLinecolliderIlbanWalk), "InColl", 3);
        Signal(z, vPos);
        Enter(z);
        if (penalised) Notice(12, 0);
        else NoNotice();
    }

    // ---- R8: turn signal at a crossing
    [Theory]
    [InlineData(11, 2, 0, 0, true)]
    [InlineData(11, 2, 1, 0, false)]
    [InlineData(34, 2, 0, 0, true)]
    [InlineData(34, 2, 0, 1, false)]
    [InlineData(23, 1, 1, 0, true)]
    public void R8_turn_without_its_signal_is_29_after_0_3s(int lane, int crossing, int left, int right, bool penalised)
    {
        // Crossing 2 needs the left signal from lane 11 and the right from lane 34. On crossing 1,
        // lane 23 is penalised even with the left signal on. The check fires between 0.25 s and
        // 0.35 s after entry and costs 7.
        J.GvarIn = lane;
        G.arrowlight1 = left;
        G.arrowlight2 = right;
        MonoBehaviour z = Zone(typeof(StopLinecolliderIlbanWalk), "InColl", crossing);
        Signal(z, 0.5f);
        Enter(z);
        Engine.StepSeconds(0.25f);
        NoNotice();
        Engine.StepSeconds(0.1f);
        if (penalised) Notice(29, 93);
        else NoNotice();
    }

    // ---- R9: waiting at a signal
    [Theory]
    [InlineData(typeof(GamjumLinecollider1))]
    [InlineData(typeof(GamjumLinecolliderNChk1))]
    [InlineData(typeof(GamjumLinecolliderNChk2))]
    [InlineData(typeof(GamjumLinecolliderNChk3))]
    public void R9_standing_in_D_without_brake_for_6s_is_22(Type t)
    {
        // The zone stores its CollName on entry and clears it on exit. Standing in gear 3 without
        // the brake for six seconds costs code 22 (95), even though currentSpeed was set to 20.
        MonoBehaviour z = Zone(t, "CollName", 1000);
        G.slider.value = 3;
        Enter(z);
        Assert.Equal(1000, J.CollName);
        S.Car.currentSpeed = 20;
        Stay(z);
        StayFor(z, 5.9f);
        NoNotice();
        StayFor(z, 0.2f);
        Notice(22, 95);
        Exit(z);
        Assert.Equal(0, J.CollName);
    }

    [Fact]
    public void R9_waiting_in_N_with_the_brake_is_fine()
    {
        // With the car's brake on and gear 2, eight seconds pass without a notice.
        MonoBehaviour z = Zone(typeof(GamjumLinecollider1), "CollName", 1000);
        S.Car.breakon = 1;
        G.slider.value = 2;
        StayFor(z, 8f);
        NoNotice();
    }

    // ---- R10: speed and turns
    [Fact]
    public void R10_turning_over_30_is_24()
    {
        // From lane 11, entering a turn line at 35 costs code 24 (90).
        J.GvarIn = 11;
        S.Car.currentSpeed = 35;
        Enter(Zone<StopLinecollider1>());
        Notice(24, 90);
    }

    [Theory]
    [InlineData(11, 0, 30, 0)]
    [InlineData(12, 0, 35, 0)]
    [InlineData(11, 112, 0, 25)]
    [InlineData(41, 111, 0, 25)]
    [InlineData(14, 211, 0, 26)]
    [InlineData(34, 213, 0, 26)]
    [InlineData(43, 214, 0, 26)]
    [InlineData(34, 214, 0, 0)]
    public void R10_turn_lines_by_lane(int lane, int zone, int speed, int code)
    {
        // A code-0 zone at lane 11 and speed 30, or lane 12 and 35, passes. Zones 111 and 112 give
        // code 25 from lanes 41 and 11. Zones 211, 213 and 214 give code 26, except zone 214 from
        // lane 34.
        J.GvarIn = lane;
        S.Car.currentSpeed = speed;
        Enter(Zone(typeof(StopLinecollider1), "InColl", zone));
        if (code == 0) NoNotice();
        else Notice(code, 93);
    }

    [Fact]
    public void R10_over_70_is_28_with_its_text()
    {
        StopLinecollider1 z = Zone<StopLinecollider1>();
        // 70 is allowed; 71 disqualifies with code 28 and ends the game.
        S.Car.currentSpeed = 70;
        Stay(z);
        NoNotice();
        S.Car.currentSpeed = 71;
        Stay(z);
        Notice(28, 0);
        Assert.Equal("您没有超过指定的最大速度的资格。", J.gamjumtxt.text);
        Assert.Contains("ShowGameOver", Phone.Calls);
    }

    [Fact]
    public void R10_school_zone_over_30_is_37_once()
    {
        SafeZoneEnt school = Zone<SafeZoneEnt>();
        StopLinecollider1 z = Zone<StopLinecollider1>();
        // Entering the school zone sets SafeZoneChk to 1. At 30 nothing happens; 31 disqualifies
        // with code 37 and clears SafeZoneChk, so the charge happens once.
        Enter(school);
        Assert.Equal(1, J.SafeZoneChk);
        S.Car.currentSpeed = 30;
        Stay(z);
        NoNotice();
        S.Car.currentSpeed = 31;
        Stay(z);
        Notice(37, 0);
        Assert.Equal(0, J.SafeZoneChk);
    }

    [Fact]
    public void R10_leaving_the_school_zone_shows_its_message()
    {
        SafeZoneEnt school = Zone<SafeZoneEnt>();
        // Leaving without having entered shows nothing. After a real entry, leaving clears
        // SafeZoneChk and shows the message, which is cleared about five seconds later.
        Exit(school);
        Assert.NotEqual("儿童保护关闭。", G.helptext.text);
        Enter(school);
        Exit(school);
        Assert.Equal(0, J.SafeZoneChk);
        Assert.Equal("儿童保护关闭。", G.helptext.text);
        Engine.StepSeconds(5.1f);
        Assert.Equal("", G.helptext.text);
    }

    // ---- R11: lane changes
    CharoChange[] Lanes()
    {
        return new[] { Lane(1), Lane(2), Lane(3) };
    }

    CharoChange Lane(int n)
    {
        return Zone<CharoChange>(z => z.CharoColl = n);
    }

    [Fact]
    public void R11_lane_change_without_signal_is_32()
    {
        CharoChange[] l = Lanes();
        // Moving from lane 1 into lane 2 with no signal costs code 32 (93).
        Enter(l[0]);
        Exit(l[0]);
        Enter(l[1]);
        Notice(32, 93);
    }

    [Theory]
    [InlineData(1, 0, 0)]
    [InlineData(0, 1, 32)]
    [InlineData(0, 0, 32)]
    public void R11_moving_left_needs_the_left_signal(int left, int right, int code)
    {
        CharoChange[] l = Lanes();
        G.arrowlight1 = left;
        G.arrowlight2 = right;
        G.mytimerArrow1 = -1;
        G.mytimerArrow2 = -1;
        // Moving from lane 3 to lane 2 passes only with the left signal; the right signal or none
        // costs code 32.
        Enter(l[2]);
        Exit(l[2]);
        Enter(l[1]);
        if (code == 0) NoNotice();
        else Notice(code, 93);
    }

    [Fact]
    public void R11_signal_on_for_under_4s_is_33()
    {
        CharoChange[] l = Lanes();
        G.keyswnum = 1;
        // keyswnum 1 followed by allowlightSW2 switches the signal on. Changing lanes after only 2
        // s of signal costs code 33.
        G.allowlightSW2();
        Engine.StepSeconds(2f);
        Enter(l[0]);
        Exit(l[0]);
        Enter(l[1]);
        Notice(33, 93);
    }

    [Fact]
    public void R11_signal_left_on_after_the_change_is_34()
    {
        CharoChange[] l = Lanes();
        G.keyswnum = 1;
        G.allowlightSW2();
        // After 5 s of signal the change itself passes. Leaving the signal on for about ten more
        // seconds then costs code 34.
        Engine.StepSeconds(5f);
        Enter(l[0]);
        Exit(l[0]);
        Enter(l[1]);
        NoNotice();
        Engine.StepSeconds(9.9f);
        NoNotice();
        Engine.StepSeconds(0.2f);
        Notice(34, 93);
    }

    [Fact]
    public void R11_two_lanes_at_once_is_35_two_seconds_after()
    {
        // Crossing from lane 1 through 2 into 3 in one go costs code 35, charged about two seconds
        // after reaching the third lane.
        CharoChange[] l = Lanes();
        G.arrowlight2 = 1;
        G.mytimerArrow2 = -1;
        Enter(l[0]);
        Exit(l[0]);
        Enter(l[1]);
        Exit(l[1]);
        Enter(l[2]);
        Engine.StepSeconds(1.9f);
        NoNotice();
        Engine.StepSeconds(0.2f);
        Notice(35, 93);
    }

    // ---- R12: zone penalties and messages
    [Theory]
    [InlineData(888, 14, 95)]
    [InlineData(999, 15, 0)]
    [InlineData(666, 16, 0)]
    [InlineData(222, 20, 93)]
    [InlineData(41, 36, 0)]
    [InlineData(701, 31, 93)]
    public void R12_zone_codes(int collName, int code, int score)
    {
        // Examples: 888 gives code 14 (95), 222 gives 20 (93) and 701 gives 31 (93), while 999,
        // 666 and 41 disqualify with codes 15, 16 and 36.
        Enter(Zone(typeof(GamjumLinecollider), "CollName", collName));
        Notice(code, score);
    }

    [Fact]
    public void R12_end_zone_ignores_other_colliders()
    {
        // The end zone ignores colliders other than the car; the car itself gets code 14.
        MonoBehaviour z = Zone(typeof(GamjumLinecolliderEnd), "CollName", 888);
        z.SendMessage("OnTriggerEnter", Make<BoxCollider>("other"));
        NoNotice();
        Enter(z);
        Notice(14, 95);
    }

    [Fact]
    public void R12_lane_zone_charges_17_every_5s()
    {
        // Staying in zone 555 costs code 17 once five seconds have passed, not earlier.
        MonoBehaviour z = Zone(typeof(GamjumLinecollider), "CollName", 555);
        StayFor(z, 4.9f);
        NoNotice();
        StayFor(z, 0.2f);
        Notice(17, 95);
    }

    [Fact]
    public void R12_school_and_crossing_messages()
    {
        // Zones 30 and 40 only write help messages. The later one replaces the first, and the text
        // is cleared about ten seconds afterwards.
        Enter(Zone(typeof(GamjumLinecollider), "CollName", 30));
        Assert.Equal("将学校门前的速度降低到30公斤以下", G.helptext.text);
        Enter(Zone(typeof(GamjumLinecollider), "CollName", 40));
        Assert.Equal("如果没有人，您甚至可以在红灯处右转。", G.helptext.text);
        Engine.StepSeconds(10.1f);
        Assert.Equal("", G.helptext.text);
    }

    [Fact]
    public void R12_end_zone_announces_and_leaving_starts_the_end_step()
    {
        // Entering the 153 end zone in gear 3 with the side gear on plays the end announcement and
        // shows EndJucha. Leaving sets audiovar to 28, and the next frame moves it to 29 with
        // pointer10 shown.
        GamjumLinecolliderEnd z = Zone<GamjumLinecolliderEnd>(c => c.CollName = 153);
        G.slider.value = 3;
        G.sidegearswnum = 1;
        Enter(z);
        Assert.True(G.endmentJu.isPlaying);
        Assert.True(z.EndJucha.activeSelf);
        Assert.Equal("停在最右边的车道。", G.helptext.text);
        Exit(z);
        Assert.Equal(28, G.audiovar);
        Engine.Step();
        Assert.Equal(29, G.audiovar);
        Assert.True(G.pointer10.activeSelf);
        Assert.Equal("右转闪烁并停止。", G.helptext.text);
    }

    // ---- R13: start sequence
    [Fact]
    public void R13_start_without_left_signal_is_39_then_40_29_and_signal_off()
    {
        StartCol z = Zone<StartCol>();
        // Leaving the start zone without the left signal costs code 39 (95) after about 0.15 s and
        // sets z to 1. Each later entry advances the sequence: a prompt to switch the signal off,
        // code 40 (92), code 29 (85), and finally the right signal is switched off with z at 5 and
        // no further deduction.
        Exit(z);
        Engine.StepSeconds(0.15f);
        Notice(39, 95);
        Assert.Equal(1, J.z);
        Ok();
        G.arrowlight1 = 1;
        Enter(z);
        Engine.StepSeconds(0.15f);
        Assert.Equal("关闭左转向指示灯。", G.helptext.text);
        Assert.True(G.pointer11.activeSelf);
        Enter(z);
        Engine.StepSeconds(0.15f);
        Notice(40, 92);
        Assert.False(G.pointer11.activeSelf);
        Ok();
        Enter(z);
        Engine.StepSeconds(0.15f);
        Notice(29, 85);
        Ok();
        G.keyswnum = 1;
        G.arrowlight1 = 0;
        G.arrowlight2 = 1;
        Enter(z);
        Engine.StepSeconds(0.15f);
        Assert.Equal(0, G.arrowlight2);
        Assert.Equal(5, J.z);
        Assert.Equal(85, J.score);
    }

    [Fact]
    public void R13_start_with_only_left_signal_is_fine_and_switching_it_off_clears_the_prompt()
    {
        StartCol z = Zone<StartCol>();
        // With only the left signal on, the start is accepted. Switching the signal off on the
        // next frame hides pointer11 and clears the prompt, and the following entry reaches z = 3
        // without a notice.
        G.arrowlight1 = 1;
        Exit(z);
        Enter(z);
        Engine.StepSeconds(0.15f);
        Assert.Equal(2, J.z);
        Assert.True(G.pointer11.activeSelf);
        G.arrowlight1 = 0;
        Engine.Step();
        Assert.False(G.pointer11.activeSelf);
        Assert.Equal("", G.helptext.text);
        Enter(z);
        Engine.StepSeconds(0.15f);
        Assert.Equal(3, J.z);
        NoNotice();
    }

    // ---- R14: obstacle truck
    [Theory]
    [InlineData(typeof(StopTruck), 444, 18, 0)]
    [InlineData(typeof(StopTruck), 333, 19, 93)]
    [InlineData(typeof(StopTruck2), 333, 19, 93)]
    public void R14_truck_zones(Type t, int collName, int code, int score)
    {
        // Other colliders are ignored. For the car, 444 disqualifies with code 18 and 333 costs
        // code 19 (93) in either truck zone.
        MonoBehaviour z = Zone(t, "CollName", collName);
        z.SendMessage("OnTriggerEnter", Make<BoxCollider>("other"));
        NoNotice();
        Enter(z);
        Notice(code, score);
    }

    [Fact]
    public void R14_truck_lenses_blink()
    {
        StopTruck t = Zone<StopTruck>();
        // The lenses are off after the first frame, on about 0.42 s later, and the rear-left one
        // is off again 0.4 s after that.
        Engine.Step();
        Assert.False(t.Lens_FL.enabled);
        Assert.False(t.Lens_RR.enabled);
        Engine.StepSeconds(0.42f);
        Assert.True(t.Lens_FL.enabled);
        Assert.True(t.Lens_RR.enabled);
        Engine.StepSeconds(0.4f);
        Assert.False(t.Lens_RL.enabled);
    }

    // ---- R15: the end and the result
    void EndStep(int lane)
    {
        // This uses a GamjumLinecollider set to 153, not the end-zone class. The lane is then
        // stored in CRvarIn with both brakes and the side gear on in gear 3, and one frame brings
        // audiovar to 29.
        GamjumLinecollider z = Zone<GamjumLinecollider>(c => c.CollName = 153);
        Enter(z);
        Exit(z);
        J.CRvarIn = lane;
        S.Car.breakon = 1;
        G.breakon = 1;
        G.sidegearswnum = 1;
        G.slider.value = 3;
        Engine.Step();
        Assert.Equal(29, G.audiovar);
    }

    void Park()
    {
        // Parking means gear 0 with the side gear released. One frame lets the end step react.
        G.slider.value = 0;
        G.sidegearswnum = 0;
        Engine.Step();
    }

    [Theory]
    [InlineData(70, 2, 1)]
    [InlineData(90, 1, 0)]
    public void R15_parking_in_the_rightmost_lane_passes_at_70(int score, int sceneCheck, int saved)
    {
        // 70 passes. With SceneCheck 2 a pass also saves FreeJuhang2 1; with SceneCheck 1 it stays
        // 0. The result texts appear about a second after parking.
        PlayerPrefs.SetInt("SceneCheck", sceneCheck);
        J.score = score;
        EndStep(3);
        Park();
        Assert.Equal(30, G.audiovar);
        Assert.Equal("所有考试都已结束。", G.helptext.text);
        Assert.Contains("ShowGameOver", Phone.Calls);
        Engine.StepSeconds(1.05f);
        Assert.Equal("祝贺你。合格了。", G.gamjumtxt.text);
        Assert.Equal("合格", G.gamjumtxt2.text);
        Assert.True(G.ButtonCh3.gameObject.activeSelf);
        Assert.Equal(saved, PlayerPrefs.GetInt("FreeJuhang2"));
    }

    [Fact]
    public void R15_below_70_fails()
    {
        // One point under the threshold gives the failing texts.
        J.score = 69;
        EndStep(3);
        Park();
        Engine.StepSeconds(1.05f);
        Assert.Equal("真可惜。不合格。", G.gamjumtxt.text);
        Assert.Equal("不合格", G.gamjumtxt2.text);
    }

    [Fact]
    public void R15_parking_in_another_lane_is_notice_50()
    {
        // Parking in lane 2 ends the test with notice 50 within fifty frames and calls
        // ShowGameOver exactly once. Dismissing the notice hides the panel.
        EndStep(2);
        Park();
        Engine.Step(50);
        Assert.Equal(30, G.audiovar);
        Assert.Equal("由于您没有在最右边的车道上停车，因此您失去了考试资格。", G.helptext.text);
        Assert.True(G.PanelAnim.activeSelf);
        Assert.Single(Phone.Calls, "ShowGameOver");
        G.gamjumokwin();
        Engine.Step();
        Assert.False(G.PanelAnim.activeSelf);
    }

    [Theory]
    [InlineData(60f, -60f, 0.1f, "")]                        // R
    [InlineData(0f, 60f, 60.1f, "在期限内不遵守指示将被扣除")]  // 3rd gear
    public void R15_a_manual_car_stops_in_1_or_R_with_the_handbrake_on(float x, float y, float seconds, string notice)
    {
        // SaveData2 1 makes the car manual, so the stick chooses the gear. Releasing the side gear
        // in R ends the test almost at once with no notice. In 3rd gear nothing ends it until the
        // 60 s limit brings the timeout notice.
        G.SaveData2 = 1;
        EndStep(3);
        S.MoveStick(new Vector2(x, y));
        G.sidegearswnum = 0;
        Engine.StepSeconds(seconds);
        Assert.Equal(30, G.audiovar);
        Assert.Equal("所有考试都已结束。", G.helptext.text);
        Assert.Equal(notice, G.gamjumtxt.text);
    }

    [Fact]
    public void R15_time_running_out_is_notice_3()
    {
        // The end step allows 60 seconds: audiovar is still 29 at 59.9 s, and by 60.1 s it is 30
        // with the timeout notice.
        EndStep(3);
        Engine.StepSeconds(59.9f);
        Assert.Equal(29, G.audiovar);
        Engine.StepSeconds(0.2f);
        Assert.Equal(30, G.audiovar);
        Assert.Equal("在期限内不遵守指示将被扣除", G.gamjumtxt.text);
    }
}

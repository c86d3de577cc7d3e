/*
 * Issue: traffic signals, AI traffic and the self-running scenery (T1 to T5), run by the engine's
 * lifecycle and frames. Values the scene holds (a signal's starting vPos, the lamps, the path
 * group) are set as the scene would, on an inactive object before it comes alive.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnitySampleAssets.Vehicles.Car;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test builds its objects with Make, advances the engine with Step or StepSeconds, then
/// checks fields, often read or written by reflection through Get and Set. Check tables are
/// space-separated entries whose colon-separated parts F parses.
/// </summary>
public class SignalTests : World
{
    /// <summary>
    /// Public and private instance fields both match, so Get and Set reach serialized private
    /// fields such as persistTime; static fields never match.
    /// </summary>
    const BindingFlags Fields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// The invariant culture keeps "0.21" a decimal on a machine whose culture uses a comma
    /// separator.
    /// </summary>
    static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
    /// <summary>
    /// The null-conditional makes a missing field read as null. Callers can then probe with as or
    /// is for fields that only some sign types declare, such as HidenSignUp.
    /// </summary>
    static object Get(object o, string field) { return o.GetType().GetField(field, Fields)?.GetValue(o); }
    /// <summary>
    /// An unknown field name makes GetField return null and the call throws, so a misspelled name
    /// fails the test at once.
    /// </summary>
    static void Set(object o, string field, object v) { o.GetType().GetField(field, Fields).SetValue(o, v); }

    /// <summary>The component as a scene holds it: fields wired while inactive, then made alive.</summary>
    static Component Live(Type type, Action<Component> wire)
    {
        // The object is deactivated before the component is added, so its lifecycle calls wait
        // until wire has set the fields. Activating it afterwards starts the component with those
        // values, as a scene load would.
        GameObject go = Make(type.Name);
        go.SetActive(false);
        Component c = go.AddComponent(type);
        wire(c);
        go.SetActive(true);
        return c;
    }

    /// <summary>
    /// Wraps the Type-based overload, casting the component to T for the wiring callback and for
    /// the result.
    /// </summary>
    static T Live<T>(Action<T> wire) where T : Component { return (T)Live(typeof(T), c => wire((T)c)); }

    /// <summary>
    /// A sign with its renderer (holding the sign's material, which its Material field names too),
    /// the other engine-typed fields blank and vPos as serialized; up says whether the scene shows
    /// HidenSignUp (and hides HidenSignDown) before the sign comes alive.
    /// </summary>
    static Component Sign(Type type, float vPos, bool up = true)
    {
        return Live(type, s =>
        {
            Renderer r = s.gameObject.AddComponent<MeshRenderer>();
            // The starting offset (0.25, 0.25) matches none of the offsets the texture test
            // expects, so a passing check shows that the sign wrote the offset itself.
            r.sharedMaterial = new Material((Shader)null) { mainTextureOffset = new Vector2(0.25f, 0.25f) };
            // Only public fields are scanned. Each Renderer-typed one gets r and each
            // Material-typed one gets r's shared material, so the sign's Material field and the
            // renderer hold the instance the texture test reads back.
            foreach (FieldInfo f in type.GetFields())
                if (f.FieldType == typeof(Renderer)) f.SetValue(s, r);
                else if (f.FieldType == typeof(Material)) f.SetValue(s, r.sharedMaterial);
            // FillBlanks runs after the renderer and material fields are wired. vPos is written
            // after it, so the given value is the one in place when the sign comes alive.
            FillBlanks(s);
            Set(s, "vPos", vPos);
            (Get(s, "HidenSignUp") as GameObject)?.SetActive(up);
            (Get(s, "HidenSignDown") as GameObject)?.SetActive(!up);
        });
    }

    /// <summary>Steps to each "second:x" check in turn (x is one word of the check).</summary>
    static void At(string checks, Action<string[]> check)
    {
        // Entries must rise in time, because each step covers the gap from the current Time.time
        // to the entry's second. For "10:a 21:b" the engine steps until second 10, checks, then
        // steps 11 more seconds.
        foreach (string c in checks.Split(' '))
        {
            // p[0] is the second; p[1] onward are the words handed to check.
            string[] p = c.Split(':');
            Engine.StepSeconds(F(p[0]) - Time.time);
            check(p);
        }
    }

    /// <summary>At each "second:lamp:vPos" the named lamp is the only lit one of the head's lamps.</summary>
    static void Head(Type type, float vPos, string checks)
    {
        Component c = Sign(type, vPos);
        At(checks, p =>
        {
            // The lamps are the public GameObject fields. The lit ones are those whose own active
            // flag is set, and they are reported by GameObject name.
            var lit = type.GetFields().Where(f => f.FieldType == typeof(GameObject))
                .Select(f => (GameObject)f.GetValue(c)).Where(g => g.activeSelf).Select(g => g.name);
            // Comparing with a one-element sequence asserts both that exactly one lamp is lit and
            // that it is the named one, e.g. only Ilban_R_Y at 21 s.
            Assert.Equal(new[] { p[1] }, lit);
            // vPos is compared with exact float equality; F("0.21") yields the same float as the
            // literal 0.21f.
            Assert.Equal(F(p[2]), (float)Get(c, "vPos"));
        });
    }

    [Fact]
    public void T1_ILBAN_head_lights_G_then_R_Y_R_Left_Y_R_one_lamp_at_a_time()
    {
        // The head starts at vPos 0.21, and the check at 106 s finds Ilban_G and 0.21 again, so
        // the loop is expected to come back to its first state by then.
        Head(typeof(SignLightAniILBAN), 0.21f,
            "10:Ilban_G:0.21 21:Ilban_R_Y:0.01 34:Ilban_R_Left:0.415 46:Ilban_Y:0.6 70:Ilban_R:0.79 106:Ilban_G:0.21");
    }

    [Theory]
    [InlineData(typeof(SignLightAniDONGSI1), 0.78f, "40:Ilban_R:0.78 60:Dongsi_Left_G:0.345 70:Ilban_Y:0.56 100:Ilban_R:0.78 150:Dongsi_Left_G:0.345")]
    [InlineData(typeof(SignLightAniDONGSI2), 0.78f, "60:Ilban_R:0.78 80:Dongsi_Left_G:0.345 94:Ilban_Y:0.56 120:Ilban_R:0.78 170:Dongsi_Left_G:0.345")]
    [InlineData(typeof(SignLightAni_3Way_L), 0f, "10:HidenSignLeft_R_Left:0.125 22:HidenSignLeft_Y:0.415 40:HidenSignLeft_R:0.71 70:HidenSignLeft_R_Left:0.125")]
    [InlineData(typeof(SignLightAni_3Way_L2), 0f, "20:HidenSignLeft_R:0.71 40:HidenSignLeft_G:0.125 66:HidenSignLeft_Y:0.415 80:HidenSignLeft_R:0.71 100:HidenSignLeft_G:0.125")]
    // A vPos none of the branches names never moves the loop on: the opening lamp stays lit.
    [InlineData(typeof(SignLightAniILBAN), 0.5f, "30:Ilban_G:0.5")]
    [InlineData(typeof(SignLightAniDONGSI1), 0.5f, "100:Ilban_R:0.5")]
    public void T1_signal_heads_keep_one_lamp_lit_on_their_loop(Type type, float vPos, string checks)
    {
        // DONGSI1 and DONGSI2 rows expect the same lamp order, with DONGSI2 running 20 to 24
        // seconds later.
        Head(type, vPos, checks);
    }

    /// <summary>At each "second:x:y" the sign's material has that main texture offset.</summary>
    [Theory]
    [InlineData(typeof(SignLightAniDONGSI_Ginung), 0.78f, "10:0:0.345 25:0:0.56 40:0:0.78 50:0:0.345")]
    [InlineData(typeof(SignWalk1), 0.5f, "10:0:0 30:0.5:0 100:0:0")]
    [InlineData(typeof(SignWalk2), 0.5f, "10:0:0 30:0.5:0 100:0:0")]
    [InlineData(typeof(SignWalk_New), 0.5f, "10:0:0 30:0.5:0 100:0:0")]
    [InlineData(typeof(SignWalk_3Way_L2), 0.5f, "10:0:0 30:0.5:0 70:0:0")]
    [InlineData(typeof(SignWalk_4_1_2), 0.5f, "10:0.5:0 50:0:0 70:0.5:0 150:0:0")]
    [InlineData(typeof(SignWalk_4_2_2), 0.5f, "10:0.5:0 80:0:0 100:0.5:0")]
    [InlineData(typeof(SignWalk_Ginung), 0.5f, "10:0:0 30:0.5:0 50:0:0")]
    public void T1_T2_texture_signs_shift_their_offset_on_their_timings(Type type, float vPos, string checks)
    {
        // The renderer comes from the sign's own object, so its sharedMaterial is the material the
        // sign's Material field also holds.
        Renderer r = Sign(type, vPos).GetComponent<Renderer>();
        At(checks, p =>
        {
            // Offsets are compared to three decimals. DONGSI_Ginung, starting at vPos 0.78, is
            // expected to show y 0.345 at 10 s, 0.56 at 25 s, 0.78 at 40 s and 0.345 again at 50
            // s, with x staying 0.
            Vector2 offset = r.sharedMaterial.GetTextureOffset("_MainTex");
            Assert.Equal(F(p[1]), offset.x, 3);
            Assert.Equal(F(p[2]), offset.y, 3);
        });
    }

    /// <summary>
    /// At each "second:state": W the walk step (vPos 0, HidenSignUp, figure walking), H the wait
    /// step with the figure hidden, S the wait step with the figure standing in its stop pose.
    /// </summary>
    [Theory]
    [InlineData(typeof(SignWalk), "10:W 50:H 90:S 100:W")]
    [InlineData(typeof(SignWalk_hiden_1), "10:W 50:H 90:S 100:W")]
    [InlineData(typeof(SignWalk_4_1), "20:H 40:S 50:W 100:H")]
    [InlineData(typeof(SignWalk_4_2), "30:H 65:S 80:W 120:H")]
    [InlineData(typeof(SignWalk_3Way_L), "10:H 40:S 50:W 80:H")]
    [InlineData(typeof(SignWalk_3Way_L_2), "10:W 40:H 60:S 70:W")]
    [InlineData(typeof(SignWalk_New), "1:S 10:W 50:H 95:S 100:W")]
    public void T2_pedestrian_signs_walk_wait_and_show_the_stop_pose(Type type, string checks)
    {
        // HidenSignUp starts shown only when the first check expects the walk step. SignWalk's
        // "10:W" gives true; SignWalk_4_1's "20:H" gives false.
        Component c = Sign(type, 0.5f, checks.Split(' ')[0].EndsWith("W"));
        At(checks, p =>
        {
            // W expects vPos 0, the figure shown, Move and WALK set and Stop clear. S expects vPos
            // 0.5, the figure shown, Stop set and Move and WALK clear. H expects vPos 0.5 and a
            // hidden figure, and leaves the animators unchecked.
            bool walk = p[1] == "W", hidden = p[1] == "H";
            Assert.Equal(walk ? 0f : 0.5f, (float)Get(c, "vPos"));
            Assert.Equal(!hidden, ((GameObject)Get(c, "BlueBoy")).activeSelf);
            if (!hidden)
            {
                Animator move = (Animator)Get(c, "BoyMoveAnim");
                Assert.Equal(new[] { walk, !walk, walk },
                    new[] { move.GetBool("Move"), move.GetBool("Stop"), ((Animator)Get(c, "BoyWalkAnim")).GetBool("WALK") });
            }
            // Only signs that declare HidenSignUp reach this check. There, HidenSignUp is expected
            // shown exactly in the walk step and HidenSignDown exactly outside it.
            if (Get(c, "HidenSignUp") is GameObject up)
                Assert.Equal(new[] { walk, !walk }, new[] { up.activeSelf, ((GameObject)Get(c, "HidenSignDown")).activeSelf });
        });
    }

    [Fact]
    public void T2_3Way_L_2_figure_walks_from_firstwalk_which_disabling_cancels()
    {
        var s = (SignWalk_3Way_L_2)Sign(typeof(SignWalk_3Way_L_2), 0.5f);
        // After 3 s the figure is still hidden, so its first walk has not begun.
        Engine.StepSeconds(3f);
        Assert.False(s.BlueBoy.activeSelf);
        s.enabled = false;
        Engine.StepSeconds(2f);
        Assert.False(s.BlueBoy.activeSelf);
        // Re-enabled after 2 s disabled, the figure stays hidden for 3.9 s and shows by 4.1 s with
        // WALK set. The wait is therefore counted from re-enabling, not from the start.
        s.enabled = true;
        Engine.StepSeconds(3.9f);
        Assert.False(s.BlueBoy.activeSelf);
        Engine.StepSeconds(0.2f);
        Assert.True(s.BlueBoy.activeSelf);
        Assert.True(s.BoyWalkAnim.GetBool("WALK"));
    }

    [Fact]
    public void T3_stop_collider_follows_a_running_ILBAN_signal()
    {
        // Starting at vPos 0.21 puts the head on the timeline T1 checks, where 10 s shows Ilban_G.
        var signal = Live<SignLightAniILBAN>(s => { FillBlanks(s); s.vPos = 0.21f; });
        GameObject stop = Make("Stop");
        stop.SetActive(false);
        // CollName 41 selects the ILBAN row of the stop table. The collider starts inactive, so
        // finding it on at 10 s shows the component switched it on for vPos 0.21, which row 41
        // maps to on.
        Live<AiCarStopCollUp>(a => { a.imtS = signal; a.CollinderN = stop; a.CollName = 41; });
        Engine.StepSeconds(10f);
        Assert.True(stop.activeSelf);
        // The collider is expected off at 30 s and on again at 46 s, when T1 finds vPos 0.6, which
        // row 41 also maps to on.
        Engine.StepSeconds(20f);
        Assert.False(stop.activeSelf);
        Engine.StepSeconds(16f);
        Assert.True(stop.activeSelf);
    }

    [Theory]
    [InlineData(33, true)]
    [InlineData(44, true)]
    [InlineData(34, false)]
    public void T3_walk_stop_collider_is_on_while_WalkSignDown_is_hidden_polled_every_0_3_s(int name, bool reacts)
    {
        // HidenSignDown is a child of Sign, so hiding the parent later leaves its own active flag
        // set. The expected reaction at 0.44 s therefore rests on its state in the hierarchy.
        GameObject sign = Make("Sign"), down = Make("HidenSignDown", sign), stop = Make("Stop");
        Live<AiCarStopColl>(a => { a.WalkSignDown = down; a.CollinderN = stop; a.CollName = name; });
        // The collider starts active, and the first poll lands between 0.1 and 0.14 s. Names 33
        // and 44 switch it off while HidenSignDown shows; 34 leaves it on.
        Engine.StepSeconds(0.1f);
        Assert.True(stop.activeSelf);
        Engine.StepSeconds(0.04f);
        Assert.Equal(!reacts, stop.activeSelf);
        sign.SetActive(false);
        // Hiding the sign at 0.14 s is not seen at 0.40 s but is by 0.44 s, which fits the next
        // poll 0.3 s later. Every name ends with the collider on.
        Engine.StepSeconds(0.26f);
        Assert.Equal(!reacts, stop.activeSelf);
        Engine.StepSeconds(0.04f);
        Assert.True(stop.activeSelf);
    }

    /// <summary>
    /// Each "vPos:on" sets the signal's vPos, lets one poll pass and reads the stop collider, for
    /// AiCarStopCollUp (ILBAN), Up2 (DONGSI1) and Up3 (DONGSI2); the collider starts off.
    /// </summary>
    [Theory]
    [InlineData(41, "0.21:1 0.415:0 0.5:0 0.6:1 0.415:0 0.01:1 0.415:0 0.79:1 0.5:1")]
    [InlineData(42, "0.415:1 0.21:0 0.5:0 0.6:1 0.21:0 0.01:1 0.21:0 0.79:1")]
    [InlineData(43, "0.415:1 0.21:0 0.5:0 0.6:1 0.21:0 0.01:1 0.21:0 0.79:1")]
    [InlineData(31, "0.78:1 0.345:0 0.5:0 0.56:1 0.5:1")]
    [InlineData(32, "0.78:1 0.345:0 0.5:0 0.56:1 0.5:1")]
    [InlineData(30, "0.21:0 0.345:0 0.78:0")]
    public void T3_AI_stop_lines_switch_on_the_signal_vPos(int name, string table)
    {
        // Every row is checked against all three component and signal pairs, each with fresh
        // objects, so each table must hold for all three.
        foreach (var (type, signalType) in new[] { (typeof(AiCarStopCollUp), typeof(SignLightAniILBAN)),
            (typeof(AiCarStopCollUp2), typeof(SignLightAniDONGSI1)), (typeof(AiCarStopCollUp3), typeof(SignLightAniDONGSI2)) })
        {
            GameObject signal = Make("Signal"), stop = Make("Stop");
            // The signal object is never activated, so its own loop never runs and vPos changes
            // only when the table writes it.
            signal.SetActive(false);
            stop.SetActive(false);
            Component s = signal.AddComponent(signalType);
            Live(type, a => { Set(a, "imtS", s); Set(a, "CollinderN", stop); Set(a, "CollName", name); });
            // One step lets the stop component start before the first entry is written.
            Engine.Step();
            foreach (string entry in table.Split(' '))
            {
                // In row 41, "0.5:0" after an off entry and "0.5:1" after an on entry show that a
                // vPos the table names neither way leaves the collider as it was.
                Set(s, "vPos", F(entry.Split(':')[0]));
                Engine.StepSeconds(0.3f);
                // The message names the component type and entry, so a failure shows which pair
                // and step broke.
                Assert.True(stop.activeSelf == entry.EndsWith("1"), type.Name + " " + entry);
            }
        }
    }

    /// <summary>Path points 1 to 3 are (10, 7, 10), (0, 0, -10) and (-10, 0, 10); the car sits at the origin.</summary>
    [Theory]
    [InlineData(0f, 1, 10.61f)]
    [InlineData(90f, 2, 15f)]
    [InlineData(0f, 3, -10.61f)]  // the group holds more points than the car has transforms
    public void T4_AI_car_steers_both_front_wheels_toward_its_path_point(float yaw, int point, float steer)
    {
        // The expected angles fit 15 times the point's sideways offset over its flat distance in
        // the car's frame, height ignored. P1 (10, 7, 10) gives 15 × 10 / √200 ≈ 10.61, and P3
        // mirrors it to −10.61.
        GameObject group = Make("Path"), car = Make("AICar");
        Make("P1", group).transform.position = new Vector3(10, 7, 10);
        Make("P2", group).transform.position = new Vector3(0, 0, -10);
        Make("P3", group).transform.position = new Vector3(-10, 0, 10);
        // Yaw 90 faces the car along +x, which puts P2 at (0, 0, −10) straight to its right, so
        // the full 15 is expected.
        car.transform.rotation = Quaternion.Euler(0, yaw, 0);
        var ai = car.AddComponent<AICarScript>();
        ai.wheelFL = Make<WheelCollider>("FL", car);
        ai.wheelFR = Make<WheelCollider>("FR", car);
        ai.pathGroup = group.transform;
        ai.currentPathObj = point;
        Engine.Step();
        Assert.Equal(steer, ai.wheelFL.steerAngle, 2);
        Assert.Equal(steer, ai.wheelFR.steerAngle, 2);
    }

    [Fact]
    public void T4_AI_wheel_spins_by_rpm_copies_the_steer_and_hangs_below_its_collider()
    {
        WheelCollider collider = Make<WheelCollider>("WheelFL");
        collider.transform.position = new Vector3(1, 2, 3);
        // 120 rpm is 720 degrees a second; the expected 14.4 degrees of spin fit one step of 0.02
        // s.
        collider.SetRpm(120f);
        collider.steerAngle = 10f;
        var wheel = Make<AIWheelScript>("WheelFL_Mesh");
        wheel.myWheelCollider = collider;
        Engine.Step();
        Assert.Equal(14.4f, wheel.transform.localEulerAngles.x, 2);
        Assert.Equal(10f, wheel.transform.localEulerAngles.y, 2);
        // The expected position is the collider's with y lowered by 0.3: (1, 2, 3) becomes (1,
        // 1.7, 3).
        Assert.True(wheel.transform.position == new Vector3(1, 1.7f, 3));
    }

    [Fact]
    public void T5_EndJuhangSign_scrolls_its_texture_0_2_a_second()
    {
        Renderer r = Make<MeshRenderer>("EndSign");
        r.gameObject.AddComponent<EndJuhangSign>();
        // 0.2 a second over 5 s gives the expected y offset of 1.
        Engine.StepSeconds(5f);
        Assert.Equal(1f, r.material.mainTextureOffset.y, 3);
    }

    [Theory]
    [InlineData(true, false, 90f)]
    [InlineData(false, true, -90f)]
    [InlineData(true, true, 0f)]
    public void T5_Rotator_spins_speed_degrees_a_second(bool forward, bool reverse, float yaw)
    {
        var r = Make<Rotator>("Fan");
        // At speed 90, forward alone is expected to turn +90 in one second and reverse alone −90;
        // both together cancel to 0.
        r.speed = 90f;
        r.ForwardY = forward;
        r.ReverseY = reverse;
        Engine.StepSeconds(1f);
        // Forward vectors are compared within 0.001 rather than angles, so 90 and −270 count as
        // equal.
        Assert.True((r.transform.forward - Quaternion.Euler(0, yaw, 0) * Vector3.forward).magnitude < 0.001f);
    }

    [Fact]
    public void T5_CarShadow_follows_the_car_at_heightS()
    {
        GameObject car = Make("Car");
        var shadow = Make<CarShadow>("Shadow");
        shadow.car = car.transform;
        shadow.heightS = 0.1f;
        car.transform.position = new Vector3(3, 4, 5);
        car.transform.rotation = Quaternion.Euler(0, 30, 0);
        Engine.Step();
        // Position takes the car's x and z with y fixed at heightS; rotation is the car's yaw 30
        // with a 90 degree tilt about x.
        Assert.True(shadow.transform.position == new Vector3(3, 0.1f, 5));
        Quaternion q = shadow.transform.rotation, want = Quaternion.Euler(90, 30, 0);
        // An absolute dot product near 1 accepts q and −q, which are the same rotation.
        Assert.True(Math.Abs(q.x * want.x + q.y * want.y + q.z * want.z + q.w * want.w) > 0.99999f);
    }

    [Theory]
    [InlineData(0, "Car")]
    [InlineData(12, "Motorbike1")]
    public void T5_CarDistanceLink_follows_the_car_or_the_bike_from_half_a_second(int carnum, string host)
    {
        PlayerPrefs.SetInt("carnum", carnum);
        foreach (string n in new[] { "Car", "Motorbike1" })
            Make("CarDistanceObj_Car", Make(n)).transform.position = new Vector3(n.Length, 1, 0);
        var link = Make<CarDistanceLink>("CarDistance");
        // The link stays at the origin through 0.4 s and is on the chosen host's child by 0.6 s;
        // carnum 0 picks Car and 12 picks Motorbike1.
        Engine.StepSeconds(0.4f);
        Assert.True(link.transform.position == Vector3.zero);
        Engine.StepSeconds(0.2f);
        Assert.True(link.transform.position == new Vector3(host.Length, 1, 0));
    }

    [Fact]
    public void T5_DestroyTimerScript_destroys_its_object_after_destroyAfter()
    {
        var timer = Make<DestroyTimerScript>("Sparks");
        timer.destroyAfter = 1f;
        // With destroyAfter 1, the object still exists at 0.9 s and is gone by 1.1 s.
        Engine.StepSeconds(0.9f);
        Assert.True(timer.gameObject != null);
        Engine.StepSeconds(0.2f);
        Assert.True(timer.gameObject == null);
    }

    [Fact]
    public void T5_SkidTrail_once_detached_waits_persistTime_fades_and_goes()
    {
        GameObject trail = Make("SkidTrail", Make("Skid"));
        var skid = trail.AddComponent<SkidTrail>();
        // persistTime and fadeDuration are private, so they are set by reflection before the first
        // step.
        Set(skid, "persistTime", 2f);
        Set(skid, "fadeDuration", 2f);
        Renderer r = trail.AddComponent<MeshRenderer>();
        r.material.color = new Color(1, 1, 1, 0.8f);
        // The trail stays parented for 2.1 s. Alpha is still 0.8 at 2.8 s after detaching, so no
        // waiting or fading is expected to count while it is attached.
        Engine.StepSeconds(2.1f);
        trail.transform.SetParent(null);
        Engine.StepSeconds(2.8f);
        Assert.Equal(0.8f, r.material.color.a, 3);
        Engine.StepSeconds(1.1f);
        // About 1.1 s later alpha is near 0.41 while red stays 1, so only alpha fades. The object
        // is gone within 5.1 s of detaching.
        Assert.Equal(0.41f, r.material.color.a, 2);
        Assert.Equal(1f, r.material.color.r, 3);
        Engine.StepSeconds(1.2f);
        Assert.True(trail == null);
    }

    [Fact]
    public void T5_CrossOnOff_moves_the_car_packs_and_the_first_crossing_model_it_has()
    {
        var cross = Make<CrossOnOff>("CrossOnOff");
        // Put sets yaw equal to x, so one number per object checks both the copied position and
        // the copied rotation.
        GameObject Put(float x)
        {
            GameObject g = Make("P" + x);
            g.transform.position = new Vector3(x, 0, 0);
            g.transform.rotation = Quaternion.Euler(0, x, 0);
            return g;
        }
        cross.CarPack_X_From = Put(1);
        cross.CarPack_X_To = Put(2);
        cross.CarPack_Y_From = Put(3);
        cross.CarPack_Y_To = Put(4);
        cross.CarPack_R1_From = Put(5);
        cross.CrossMain_3_2Way = Put(6);
        cross.CrossMain_4_2Way = Put(7);
        cross.CrossOpenOn = Put(8);
        // The entering collider is delivered with SendMessage, and its tag is left as created.
        cross.gameObject.SendMessage("OnTriggerEnter", Make<BoxCollider>("Car"));
        GameObject[] moved = { cross.CarPack_X_From, cross.CarPack_Y_From, cross.CarPack_R1_From, cross.CrossMain_3_2Way, cross.CrossMain_4_2Way };
        // X_From and Y_From take their To objects' places (2 and 4) and CrossMain_3_2Way takes
        // CrossOpenOn's (8). R1_From, given no target here, keeps 5, and CrossMain_4_2Way keeps 7.
        Assert.Equal(new[] { 2f, 4f, 5f, 8f, 7f }, moved.Select(g => g.transform.position.x));
        Assert.Equal(new[] { 2f, 4f, 5f, 8f, 7f }, moved.Select(g => (float)Math.Round(g.transform.eulerAngles.y, 3)));
    }

    [Theory]
    [InlineData("MainCar", true)]
    [InlineData("AICar", false)]
    public void T5_CrossOnOff3_shows_CityOff_when_the_player_enters(string tag, bool shown)
    {
        var cross = Make<CrossOnOff3>("CrossOnOff3");
        cross.CityOff = Make("CityOff");
        cross.CityOff.SetActive(false);
        BoxCollider other = Make<BoxCollider>("Other");
        other.tag = tag;
        // Only a collider tagged MainCar is expected to show CityOff; AICar leaves it hidden.
        cross.gameObject.SendMessage("OnTriggerEnter", other);
        Assert.Equal(shown, cross.CityOff.activeSelf);
    }
}

/*
 * Issue: menus and scene flow (M1 to M7): car selection in the menu scene, the loading screen, the
 * middle scenes' redirects, the intro and scene set-up, and map switching.
 */
using System;
using Android;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Drives the menu and scene-flow scripts through the simulated engine and checks what they leave
/// in PlayerPrefs, scene objects and the platform bridge. Menu builds a small menu scene under an
/// inactive root, wires the DemoManager and LoadingScreen fields, saves the car and colour first,
/// and then activates the root and steps one frame so Start runs on finished fields. Choose, Click,
/// Paint and Btn all use the dm and loading fields that Menu sets, so Menu must run first in each
/// test. The later tests each build only what one script needs: a gift, a mover, the intro, or a
/// crossing with the hidden pause Panel and a tagged Car collider.
/// </summary>
public class MenuTests : World
{
    // Green of each colour button, inside the band CarSelectok reads back from the body.
    static readonly float[] Greens = { 0.8235f, 0.1415f, 0.7255f, 0.3925f, 0.0735f, 0.1455f, 0.6155f, 0.1565f, 0f, 1f };
    /// <summary>
    /// Set by Menu and read by Choose, Paint and Btn; it is null in tests that never call Menu.
    /// </summary>
    DemoManager dm;
    LoadingScreen loading;

    // The boot scene loads the menu (build index 1) and keeps GameEntry alive.
    static void Booted(int channel = 1)
    {
        // The four frames let the boot sequence finish before a test builds its own objects. M5
        // relies on GameEntry still existing after that.
        Boot(channel: channel);
        Engine.Step(4);
    }

    // The menu scene as its file joins it, with the saved car; the first frame runs Start.
    void Menu(int carnum = 0, int colour = 0, int channel = 1)
    {
        // These are written before booting, so DemoManager's Start finds the saved car and colour
        // on the first frame after the root is activated.
        PlayerPrefs.SetInt("carnum", carnum);
        PlayerPrefs.SetInt("carcolnum", colour);
        Booted(channel);
        GameObject root = Make("Menu");
        root.SetActive(false);
        dm = Make<DemoManager>("DemoManager", root);
        // There are thirteen cars, indices 0 to 12. Browsing wraps modulo 13: from 0,
        // showPreviousCar gives 12.
        dm.sportsCars = new GameObject[13];
        for (int i = 0; i < 13; i++)
        {
            GameObject car = dm.sportsCars[i] = Make("Car" + i, root);
            // Each car gets every part the colouring code may look up. An "X/Y" entry makes Y a
            // child of the X made earlier in the same array, so each LaFeDoor must come before its
            // nested door.
            foreach (string part in new[] { "body", "Door_L", "Door_R", "LaFeDoorL", "LaFeDoorR", "Laferrari_Spoiler", "LaFeDoorL/Door_L", "LaFeDoorR/Door_R" })
            {
                string[] p = part.Split('/');
                // p[^1] is the leaf name. With a slash, the parent is found by the first segment
                // under the car.
                GameObject go = Make(p[^1], p.Length > 1 ? car.transform.Find(p[0]).gameObject : car);
                // Two materials per renderer, because the LaFerrari door checks read material
                // index 1.
                go.AddComponent<MeshRenderer>().sharedMaterials = new[] { new Material((Shader)null), new Material((Shader)null) };
            }
        }
        dm.colorButtons = new Image[10];
        for (int i = 0; i < 10; i++)
        {
            dm.colorButtons[i] = Make<Image>("Colour" + i, root);
            // Only the green channel differs between buttons. A colour read back from a body can
            // therefore be matched to one button index, which M3 checks for all ten.
            dm.colorButtons[i].color = new Color(0.5f, Greens[i], 0.2f, 1f);
        }
        dm.maincamera = Make("Main Camera", root);
        // Both fields point at one component. The orbit-distance assertions in M2 read MouseOrbit.
        dm.MouseOrbit = dm.mouseorbit = dm.maincamera.AddComponent<MouseOrbit>();
        dm.mouseorbit.enabled = false;
        FillBlanks(dm.mouseorbit);
        // This start point is 6 units from the stand's axis horizontally. M1 checks that the
        // circling keeps that radius and that this exact position comes back when car selection
        // opens.
        dm.maincamera.transform.position = new Vector3(0, 2, -6);
        dm.cameramovetest = dm.maincamera.AddComponent<cameraMoveTest>();
        dm.cameramovetest.target = Make("CarStand", root).transform;
        dm.rotationSpeed = 1f;
        FillBlanks(dm);
        // Start is expected to turn some of these on. M1 sees FirstFade and Juhang active after
        // the first frame, so that change comes from Start and not from this set-up.
        foreach (GameObject hidden in new[] { dm.colormenu, dm.CarSelectOkBtn, dm.OpenDoorBtn, dm.OpenDoorBtnLafe, dm.SpoilerBtn,
                     dm.LaferrariSpoilerBtn, dm.changebutton, dm.FadeShowAni, dm.Carok, dm.GiftCarText, dm.CarName, dm.FirstFade, dm.Juhang })
            hidden.SetActive(false);
        loading = Make<LoadingScreen>("LoadingScreen", root);
        FillBlanks(loading);
        loading.FadeScreen.SetActive(false);
        loading.FadeScreenAni.enabled = false;
        // With this loading time, M4 sees the bar at 0.45 two frames after a Pu message and the
        // scene loaded two frames later.
        loading.loadingTime = 4f;
        FillBlanks(Make<ADManager>("ADManager", root));
        root.SetActive(true);
        Engine.Step();
    }

    // A UI button wired to the handler, pressed.
    static void Click(UnityAction handler)
    {
        // Each click uses a fresh button, so the handler runs through Button.onClick as it would
        // in the scene.
        Button b = Make<Button>("Button");
        b.onClick.AddListener(handler);
        Press(b);
    }

    // The change-car button: the menu gives way to the car selection a second or two later.
    void Choose()
    {
        Click(dm.CarSelect);
        // 2.1 seconds is just past the delay after which the main menu is gone and the change
        // button shows.
        Engine.StepSeconds(2.1f);
    }

    /// <summary>
    /// The part may be a path such as "LaFeDoorL/Door_L". The colour is read from the renderer's
    /// materials, the instance array, at index m.
    /// </summary>
    Color Paint(int car, string part, int m = 0) => dm.sportsCars[car].transform.Find(part).GetComponent<MeshRenderer>().materials[m].color;
    Color Btn(int n) => dm.colorButtons[n].color;

    [Fact]
    public void M1_menu_shows_the_saved_car_in_its_colour_and_turns_it()
    {
        // With FerrariCol 1, car 10 gets the red Ferrari material and button 9's colour, even
        // though colour 3 is saved. Start also writes PlayerPrefs "0" = 1.
        PlayerPrefs.SetInt("FerrariCol", 1);
        Menu(10, 3);
        Assert.Equal(1, PlayerPrefs.GetInt("0"));
        Assert.True(dm.FirstFade.activeSelf);
        for (int i = 0; i < 13; i++) Assert.Equal(i == 10, dm.sportsCars[i].activeSelf);
        foreach (Renderer r in new[] { dm.FerrariMat, dm.FerrariMat1, dm.FerrariMat2 }) Assert.Same(dm.FerrariRed, r.sharedMaterial);
        foreach (string part in new[] { "body", "Door_L", "Door_R" }) Assert.Equal(Btn(9), Paint(10, part));
        Assert.True(dm.Juhang.activeSelf);
        Assert.False(dm.Ginung.activeSelf);
        // The saved car turns by itself each frame. After a touch is set, one frame leaves the
        // rotation unchanged.
        Quaternion turned = dm.sportsCars[10].transform.rotation;
        Engine.Step();
        Assert.NotEqual(turned, dm.sportsCars[10].transform.rotation);
        Input.SetTouches(new Touch());
        turned = dm.sportsCars[10].transform.rotation;
        Engine.Step();
        Assert.Equal(turned, dm.sportsCars[10].transform.rotation);
    }

    [Fact]
    public void M1_the_menu_camera_circles_the_car_stand_until_the_car_choice_opens()
    {
        Menu();
        Vector3 start = new Vector3(0, 2, -6);
        Engine.Step(10);
        Vector3 at = dm.maincamera.transform.position;
        Assert.NotEqual(start, at);
        // Horizontal distance from the origin stays 6 (to 3 decimals) while the camera moves.
        Assert.Equal(6f, new Vector2(at.x, at.z).magnitude, 3);
        Click(dm.CarSelect);
        while (dm.mainmenu.activeSelf) Engine.Step();
        Assert.Equal(start, dm.maincamera.transform.position);
        Assert.False(dm.cameramovetest.enabled);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(10)]
    [InlineData(11)]
    [InlineData(1)]
    public void M1_Start_paints_the_saved_colour_on_colourable_cars_only(int car)
    {
        Menu(car, 3);
        // Car 1 is not recoloured and stays white. Cars 0, 10 and 11 take button 3's colour.
        Color want = car == 1 ? Color.white : Btn(3);
        Assert.Equal(want, Paint(car, "body"));
        if (car == 10)
        {
            Assert.Same(dm.FerrariWhite, dm.FerrariMat.sharedMaterial);
            Assert.Equal(want, Paint(10, "Door_R"));
        }
        if (car == 11)
        {
            Assert.Equal(want, Paint(11, "LaFeDoorL/Door_L", 1));
            Assert.Equal(want, Paint(11, "Laferrari_Spoiler"));
        }
    }

    [Fact]
    public void M2_browsing_wraps_and_a_colour_button_paints_with_its_ad()
    {
        Menu();
        Choose();
        Assert.False(dm.mainmenu.activeSelf);
        Assert.True(dm.changebutton.activeSelf);
        Click(dm.showNextCar);
        Assert.True(dm.sportsCars[1].activeSelf);
        Assert.False(dm.sportsCars[0].activeSelf);
        Assert.False(dm.colormenu.activeSelf);
        Assert.Equal("视频解锁", dm.SelectCarText.text);
        Click(dm.showPreviousCar);
        Click(dm.showPreviousCar);
        // From car 1, two presses of previous give 0 and then 12; next from 12 wraps to 0.
        Assert.Equal(12, dm.index);
        Click(dm.showNextCar);
        Assert.Equal(0, dm.index);
        Assert.True(dm.colormenu.activeSelf);
        Assert.Equal("选择", dm.SelectCarText.text);
        Click(() => dm.changeColor(5));
        // A colour change goes through the ShowADOnChangeColor platform call and still paints the
        // body at once.
        Assert.Contains("ShowADOnChangeColor", Phone.Calls);
        Assert.Equal(Btn(5), Paint(0, "body"));
    }

    [Theory]
    // car, colour menu, door, LaFerrari doors, spoiler, LaFerrari spoiler, orbit distance
    [InlineData(0, true, false, false, false, false, 4.5f)]
    [InlineData(2, false, false, false, false, false, 8f)]
    [InlineData(3, false, false, false, true, false, 4.5f)]
    [InlineData(8, true, false, false, false, false, 4.5f)]
    [InlineData(10, true, true, false, false, false, 4.5f)]
    [InlineData(11, true, false, true, false, true, 4.5f)]
    [InlineData(12, false, false, false, false, false, 4.5f)]
    public void M2_each_car_shows_its_buttons_from_either_side(int car, bool colour, bool door, bool lafeDoor, bool spoiler, bool lafeSpoiler, float distance)
    {
        // Each car is reached from both neighbours. next starts at (car+12)%13 and previous at
        // (car+1)%13; for car 0 that is 12 and 1.
        foreach (bool next in new[] { true, false })
        {
            // Reset between the two passes, so the second Menu builds on a clean engine.
            Engine.Reset();
            Menu((car + (next ? 12 : 1)) % 13);
            Choose();
            Click(next ? dm.showNextCar : dm.showPreviousCar);
            Assert.Equal(car, dm.index);
            Assert.True(dm.sportsCars[car].activeSelf);
            Assert.Equal(colour, dm.colormenu.activeSelf);
            Assert.Equal(door, dm.OpenDoorBtn.activeSelf);
            Assert.Equal(lafeDoor, dm.OpenDoorBtnLafe.activeSelf);
            Assert.Equal(spoiler, dm.SpoilerBtn.activeSelf);
            Assert.Equal(lafeSpoiler, dm.LaferrariSpoilerBtn.activeSelf);
            Assert.Equal(car == 8, dm.CarName.activeSelf);
            Assert.Equal(distance, dm.MouseOrbit.distance);
            Assert.Equal(car == 0 ? "选择" : "视频解锁", dm.SelectCarText.text);
        }
    }

    [Theory]
    [InlineData(10, 8)]
    [InlineData(10, 2)]
    [InlineData(11, 4)]
    [InlineData(1, 4)]
    public void M2_changeColor_paints_each_kind_of_car(int car, int n)
    {
        // FerrariCol starts opposite to the expected result. For car 10 with n = 8, the body gets
        // button 9's colour, FerrariMat2 becomes red and FerrariCol becomes 1. With n = 2 it
        // becomes white and FerrariCol 0.
        PlayerPrefs.SetInt("FerrariCol", n == 8 ? 0 : 1);
        Menu(car);
        Color before = Paint(car, "body");
        Click(() => dm.changeColor(n));
        Color want = car == 1 ? before : Btn(car == 10 && n == 8 ? 9 : n);
        Assert.Equal(want, Paint(car, "body"));
        if (car == 10)
        {
            Assert.Same(n == 8 ? dm.FerrariRed : dm.FerrariWhite, dm.FerrariMat2.sharedMaterial);
            Assert.Equal(want, Paint(10, "Door_L"));
            Assert.Equal(n == 8 ? 1 : 0, PlayerPrefs.GetInt("FerrariCol"));
        }
        if (car == 11)
        {
            Assert.Equal(want, Paint(11, "LaFeDoorR/Door_R", 1));
            Assert.Equal(want, Paint(11, "Laferrari_Spoiler"));
        }
    }

    [Fact]
    public void M3_choosing_a_free_car_saves_it_and_returns_to_the_menu()
    {
        // Key "4" = 1 makes car 4 free. From car 3, next shows 4, and CarSelectok saves carnum 4
        // and colour 6 without sending any platform message.
        PlayerPrefs.SetInt("4", 1);
        Menu(3);
        Choose();
        Click(dm.showNextCar);
        Click(() => dm.changeColor(6));
        Click(dm.CarSelectok);
        Assert.Equal(4, PlayerPrefs.GetInt("carnum"));
        Assert.Equal(6, PlayerPrefs.GetInt("carcolnum"));
        Assert.True(dm.FadeShowAni.activeSelf);
        Assert.False(dm.colormenu.activeSelf);
        Assert.False(dm.mainmenu.activeSelf);
        // The main menu returns about a second after choosing; the fade object hides about a
        // second after that.
        Engine.StepSeconds(1.05f);
        Assert.True(dm.mainmenu.activeSelf);
        Assert.False(dm.changebutton.activeSelf);
        Assert.True(dm.Juhang.activeSelf);
        Engine.StepSeconds(1f);
        Assert.False(dm.FadeShowAni.activeSelf);
        Assert.Empty(Phone.Sent);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    public void M3_the_saved_colour_is_read_back_from_the_body(int n)
    {
        // The saved colour is set to differ from n, so a correct carcolnum can only come from
        // reading the body colour back.
        Menu(0, n == 0 ? 1 : 0);
        Choose();
        Click(() => dm.changeColor(n));
        Click(dm.CarSelectok);
        Assert.Equal(n, PlayerPrefs.GetInt("carcolnum"));
    }

    [Theory]
    [InlineData(1, 108)]
    [InlineData(2, 205)]
    [InlineData(3, 305)]
    public void M3_a_locked_car_unlocks_only_when_the_platform_rewards_the_video(int channel, int id)
    {
        // The channel selects the reward message id: 1 gives 108, 2 gives 205 and 3 gives 305.
        Menu(channel: channel);
        Choose();
        Click(dm.showNextCar);
        Click(dm.CarSelectok);
        Assert.Equal(id, Phone.Sent[^1]);
        // Without a reply, car 1 stays locked and the select button stays visible.
        Engine.Step(2);
        Assert.Equal(0, PlayerPrefs.GetInt("1"));
        Assert.Equal("视频解锁", dm.SelectCarText.text);
        Assert.True(dm.CarSelectOkBtn.activeSelf);
        // The platform's reply carries the same id with iPararm1 1. That unlocks car 1 (key "1")
        // and switches the label, but it does not choose the car: carnum stays 0.
        Engine.UnitySendMessage("UnityGameObject4Platform", "OnMessageFromPlatform2Unity", "{\"iMsgId\":" + id + ",\"iPararm1\":1}");
        Engine.Step();
        Assert.Equal(1, PlayerPrefs.GetInt("1"));
        Assert.Equal("选择", dm.SelectCarText.text);
        Assert.Equal(0, PlayerPrefs.GetInt("carnum"));
    }

    [Theory]
    [InlineData("FreeJuhang1", 1, 10, true)]
    [InlineData("CarGift", 7, 10, true)]
    [InlineData("CarGift", 0, 10, false)]
    [InlineData("CarGift2", 8, 11, true)]
    [InlineData("CarGift2", 0, 11, false)]
    [InlineData("CarGift3", 9, 12, true)]
    [InlineData("CarGift3", 0, 12, false)]
    public void M3_gift_cars_can_be_chosen_once_their_key_is_set(string key, int value, int car, bool open)
    {
        // Car 10 opens with FreeJuhang1 1 or CarGift 7, car 11 with CarGift2 8, and car 12 with
        // CarGift3 9. While car 12 is closed, GiftCarText shows.
        PlayerPrefs.SetInt(key, value);
        Menu(car - 1);
        Choose();
        Click(dm.showNextCar);
        Assert.Equal(open, dm.CarSelectOkBtn.activeSelf);
        if (car == 12) Assert.Equal(!open, dm.GiftCarText.activeSelf);
    }

    [Theory]
    [InlineData(typeof(CarGift), "CarGift2", 8)]
    [InlineData(typeof(CarGift_Bike), "CarGift3", 9)]
    public void M3_reaching_a_gift_sets_its_key_and_goes_back_to_the_menu(Type gift, string key, int value)
    {
        Booted();
        // The gift needs one frame to start. It then reacts to a collider named Car by writing its
        // key, and on the next frame it loads New_first_Scene.
        Component g = Make("Gift").AddComponent(gift);
        Engine.Step();
        g.gameObject.SendMessage("OnTriggerEnter", Make<BoxCollider>("Car"));
        Assert.Equal(value, PlayerPrefs.GetInt(key));
        Engine.Step();
        Assert.Equal("New_first_Scene", SceneManager.loaded[^1].name);
    }

    [Theory]
    [InlineData("Pu1", 1, "MiddleScene_Ginung")]
    [InlineData("Pu2", 2, "MiddleScene_Juhang")]
    [InlineData("Pu3", 0, "New_first_Scene")]
    [InlineData("Pu4", 4, "MiddleScene_Juhang")]
    [InlineData("Pu5", 5, "MiddleScene_HighWay")]
    public void M4_loading_screen_saves_the_choice_and_loads_its_scene(string pu, int check, string scene)
    {
        Menu();
        // Each Pu message stores its SceneCheck value: Pu3 stores 0 and leads back to
        // New_first_Scene, and Pu2 and Pu4 both lead to MiddleScene_Juhang. The Single check shows
        // the scene is loaded once, not every frame.
        loading.gameObject.SendMessage(pu);
        Assert.True(loading.ButtonSound.isPlaying);
        Assert.True(loading.FadeScreen.activeSelf);
        Assert.Equal(check, PlayerPrefs.GetInt("SceneCheck"));
        Engine.Step(2);
        Assert.Equal(0.45f, loading.loadingBar2.fillAmount, 3);
        Assert.True(loading.FadeScreenAni.enabled);
        Assert.NotEqual(scene, SceneManager.loaded[^1].name);
        Engine.Step(2);
        Assert.Equal(scene, SceneManager.loaded[^1].name);
        Assert.Single(SceneManager.loaded, s => s.name == scene);
    }

    [Theory]
    [InlineData(typeof(SceneMove_Gi), "Car_Drive_Ginung")]
    [InlineData(typeof(SceneMove_Ju), "Car_Drive_Juhang")]
    [InlineData(typeof(SceneMove_Hi), "HighWay")]
    [InlineData(typeof(SceneMove_Pa), "Parking")]
    public void M5_middle_scene_moves_on_at_Start(Type mover, string scene)
    {
        Booted();
        // Each middle-scene mover loads its driving scene on its first frame, while GameEntry from
        // the boot scene survives.
        Make("Mover").AddComponent(mover);
        Engine.Step();
        Assert.Equal(scene, SceneManager.loaded[^1].name);
        Assert.NotNull(GameObject.Find("GameEntry"));
    }

    [Fact]
    public void M6_intro_goes_landscape_plays_the_movie_and_hides_BeforeIntro()
    {
        Booted();
        IntroMovie intro = Make<IntroMovie>("IntroMovie");
        intro.BeforeIntro = Make("BeforeIntro");
        intro.selectedVideo = "Intro.mp4";
        // After five frames the screen is landscape and the movie has been played, but BeforeIntro
        // is still shown. It is hidden one frame later.
        Engine.Step(5);
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
        Assert.Contains("Handheld.PlayFullScreenMovie Intro.mp4", Log);
        Assert.True(intro.BeforeIntro.activeSelf);
        Engine.Step();
        Assert.False(intro.BeforeIntro.activeSelf);
    }

    [Theory]
    [InlineData(typeof(DemoManager))]
    [InlineData(typeof(SceneJuhang))]
    [InlineData(typeof(SceneGinung))]
    public void M6_scenes_keep_the_screen_awake_at_1280x720(Type scene)
    {
        // Nothing is stepped, so sleep and resolution must already be set when the component is
        // added.
        Make("Scene").AddComponent(scene);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        Assert.Equal(1280, Screen.width);
        Assert.Equal(720, Screen.height);
    }

    [Fact]
    public void M6_CarMovePoint_moves_the_MainCar_to_its_point()
    {
        Booted();
        CarMovePoint point = Make<CarMovePoint>("CarMovePoint");
        point.MainCar = Make("Car");
        point.Position = Make("Point");
        point.Position.transform.position = new Vector3(3f, 0f, 7f);
        point.Position.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        Engine.Step();
        // The point reacts to a collider named Car by copying the point's position and rotation
        // onto MainCar.
        point.gameObject.SendMessage("OnTriggerEnter", Make<BoxCollider>("Car"));
        Assert.Equal(new Vector3(3f, 0f, 7f), point.MainCar.transform.position);
        Assert.Equal(Quaternion.Euler(0f, 90f, 0f), point.MainCar.transform.rotation);
    }

    // The driving scene's pause panel with the map buttons, hidden.
    static GameObject Panel()
    {
        // Every button starts hidden. A crossing shows the ones it needs by name when it pauses,
        // and hides them again when a map is chosen.
        GameObject panel = Make("Panel");
        foreach (string n in new[] { "menuback", "WaitText", "GinungOnBtn", "CityOnBtn2", "SummerBtn", "CityOnBtn", "CityHighWayBtn" })
            Make<Button>(n, panel).gameObject.SetActive(false);
        return panel;
    }

    static Collider Car(string tag)
    {
        // The name is always Car; the tag decides whether a crossing reacts. Untagged is ignored,
        // while MainCar and FreeJuhang pause the game.
        BoxCollider c = Make<BoxCollider>("Car");
        c.tag = tag;
        return c;
    }

    static bool Shows(GameObject panel, string n) => panel.transform.Find(n).gameObject.activeSelf;

    [Fact]
    public void M7_leaving_the_city_pauses_and_GinungOn_swaps_in_the_mountain()
    {
        Booted();
        GameObject panel = Panel();
        // Creating CityOnOff_Chk spawns the city as "CityOnOff(Clone)".
        Assert.Equal("CityOnOff(Clone)", Make<CityOnOff_Chk>("CityOnOff_Chk").CityOnOff.name);
        GinungMapOnOff map = Make<GinungMapOnOff>("GinungMapOnOff");
        map.CityOff = Make("CityOff");
        Button on = panel.transform.Find("GinungOnBtn").GetComponent<Button>();
        on.onClick.AddListener(map.GinungOn);
        Engine.Step();
        // An exit by an untagged car leaves time running.
        map.gameObject.SendMessage("OnTriggerExit", Car("Untagged"));
        Assert.Equal(1f, Time.timeScale);
        map.gameObject.SendMessage("OnTriggerExit", Car("MainCar"));
        Assert.Equal(0f, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.True(Shows(panel, "menuback") && Shows(panel, "WaitText") && on.gameObject.activeSelf);
        // GinungOn resumes time and audio, hides CityOff, removes the city clone, spawns GinungMap
        // and hides the panel's buttons again.
        Press(on);
        Engine.Step();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.False(map.CityOff.activeSelf);
        Assert.Null(GameObject.Find("CityOnOff(Clone)"));
        Assert.NotNull(GameObject.Find("GinungMap(Clone)"));
        Assert.False(Shows(panel, "menuback") || Shows(panel, "WaitText") || on.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(typeof(GinungMapOnOff), false, "CityOnBtn2", "CityOn", "CityOnOff(Clone)")]
    [InlineData(typeof(CrossOnOff2), true, "SummerBtn", "WinterM", "WinterM(Clone)")]
    [InlineData(typeof(CrossOnOff2), true, "SummerBtn", "SummerM", "SummerM(Clone)")]
    [InlineData(typeof(CrossOnOff2), false, "CityOnBtn", "CityOn", "CityOnOff(Clone)")]
    [InlineData(typeof(CrossOnOff_CityWay), true, "CityHighWayBtn", "CityHighWay", "CityHighWay(Clone)")]
    [InlineData(typeof(CrossOnOff_CityWay), false, "CityOnBtn", "CityOn", "CityOnOff(Clone)")]
    public void M7_each_crossing_offers_the_other_map_and_swaps_it_in(Type crossing, bool inCity, string button, string handler, string made)
    {
        Booted();
        GameObject panel = Panel();
        // In the city, the city clone is the map being replaced. Otherwise it is whichever of the
        // Mountain or GinungOnOff fields the crossing type declares.
        GameObject city = inCity ? Make<CityOnOff_Chk>("CityOnOff_Chk").CityOnOff : null;
        Component c = Make(crossing.Name).AddComponent(crossing);
        FillBlanks(c);
        GameObject cityOff = (GameObject)crossing.GetField("CityOff").GetValue(c);
        cityOff.SetActive(inCity);
        GameObject old = city ?? (GameObject)(crossing.GetField("Mountain") ?? crossing.GetField("GinungOnOff")).GetValue(c);
        Engine.Step();
        c.gameObject.SendMessage("OnTriggerExit", Car("FreeJuhang"));
        Assert.Equal(0f, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.True(Shows(panel, button) && Shows(panel, "menuback") && Shows(panel, "WaitText"));
        // The handler is invoked by name from a button click, as the panel's buttons would do.
        Click(() => c.gameObject.SendMessage(handler));
        Engine.Step();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.False(Shows(panel, button) || Shows(panel, "menuback") || Shows(panel, "WaitText"));
        Assert.Equal(!inCity, cityOff.activeSelf);
        // This uses UnityEngine.Object's == so that a destroyed object compares equal to null. A
        // plain null check would not see the destruction.
        Assert.True(old == null);
        Assert.NotNull(GameObject.Find(made));
    }
}

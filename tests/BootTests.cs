/*
 * Issue "Build, start and CI": the boot scene, the channel SDK bridge and the ad bridge (J1 to J7),
 * run through the boot objects as the host builds them, the phone's side and stepped frames.
 */
using System.Linq;
using Android;
using LORVILOR;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test drives the boot objects through World's helpers (Boot, Make, Press, FillBlanks, Log)
/// and reads what the game asked of the platform from Phone.Sent, the ids sent in order.
/// </summary>
public class BootTests : World
{
    /// <summary>
    /// Name of the object that receives the platform's replies; Reply addresses its messages to it.
    /// </summary>
    const string Platform = "UnityGameObject4Platform";

    /// <summary>
    /// Builds the reply JSON by hand, so Reply(307, 0) sends {"iMsgId":307,"iPararm1":0}, the same
    /// shape J4 sends straight to the helper object.
    /// </summary>
    static void Reply(int id, int code)
    {
        Engine.UnitySendMessage(Platform, "OnMessageFromPlatform2Unity", "{\"iMsgId\":" + id + ",\"iPararm1\":" + code + "}");
    }

    /// <summary>
    /// The game scene is build index 1, so it counts as loaded once SceneManager.loaded holds any
    /// scene with that index.
    /// </summary>
    static bool GameSceneLoaded { get { return SceneManager.loaded.Any(s => s.buildIndex == 1); } }

    // A phone on which the player has not yet answered one request: the test answers it.
    class Unanswered : UnityPlayerActivity
    {
        /// <summary>
        /// The one event id this activity leaves unanswered.
        /// </summary>
        public int Event;

        /// <summary>
        /// The awaited id is recorded but not handed to the base activity, so nothing answers it
        /// and the chain stops there until the test calls Reply; all other ids go through as usual.
        /// </summary>
        public override void SendUnityMessageToPlatform(int iMsgId, string strJson)
        {
            if (iMsgId == Event) Phone.Sent.Add(iMsgId);
            else base.SendUnityMessageToPlatform(iMsgId, strJson);
        }
    }

    /// <summary>
    /// Sets IsAgree first so the agreement is skipped and the chain starts at once; the activity is
    /// swapped in before BootScene.Build so the scene's first messages already go through it.
    /// </summary>
    static BootScene BootAwaiting(int channel, int evt)
    {
        PlayerPrefs.SetInt("IsAgree", 1);
        Phone.Install(new PhoneSettings { mServertype = "public_server", mChannel = channel });
        UnityPlayer.currentActivity = new Unanswered { Event = evt };
        BootScene scene = BootScene.Build();
        // Four frames are enough to reach the awaited id: for channel 1 and 102 the chain sends
        // 101, 106, 102, and the assert checks that it stopped at 102.
        Engine.Step(4);
        Assert.Equal(evt, Phone.Sent.Last());
        return scene;
    }

    [Fact]
    public void J1_dev_server_loads_the_game_scene_without_the_platform()
    {
        BootScene scene = Boot("dev_server");
        // On the dev server the agreement never shows: after one frame it is hidden, after three
        // the advice page is up with no game scene yet, and the fourth frame loads the scene and
        // hides the page.
        Engine.Step();
        Assert.False(scene.UI.pag_Protocol.activeSelf);
        Engine.Step(2);
        Assert.False(GameSceneLoaded);
        Assert.True(scene.UI.pag_Advise.activeSelf);
        Engine.Step();
        Assert.True(GameSceneLoaded);
        Assert.False(scene.UI.pag_Advise.activeSelf);
        Assert.Empty(Phone.Sent);
        Assert.True(scene.Root != null, "the boot objects survive the load");
    }

    [Fact]
    public void J2_first_launch_shows_the_agreement_and_ok_saves_it_and_starts_the_chain()
    {
        // Boot with no channel gives channel 1 here, since the first id sent after ok is 101.
        BootScene scene = Boot("public_server");
        Engine.Step();
        Assert.True(scene.UI.pag_Protocol.activeSelf);
        Assert.False(scene.UI.btn_close.gameObject.activeSelf);
        Assert.Empty(Phone.Sent);

        // Nothing is sent before ok; pressing it saves IsAgree, swaps the agreement buttons for
        // btn_close, resets the mask and content layout and starts the chain with 101.
        Press(scene.UI.btn_ok);
        Assert.Equal(1, PlayerPrefs.GetInt("IsAgree"));
        Assert.False(scene.UI.pag_Protocol.activeSelf);
        Assert.False(scene.UI.pag_btn.activeSelf);
        Assert.True(scene.UI.btn_close.gameObject.activeSelf);
        Assert.Equal(new Vector2(20, 10), scene.UI.rt_mask.offsetMin);
        Assert.Equal(Vector2.zero, scene.UI.rt_content.anchoredPosition);
        Assert.Equal(new[] { 101 }, Phone.Sent);
        // The base activity answers the rest of the chain, so ten frames end with the game scene
        // loaded.
        Engine.Step(10);
        Assert.True(GameSceneLoaded);
    }

    [Fact]
    public void J2_huawei_shows_its_own_agreement_text_and_splash()
    {
        // Channel 3 swaps in HWyinsi for yinsi and the advice page's second child for its first.
        BootScene scene = Boot("public_server", 3);
        Engine.Step();
        Assert.False(scene.UI.yinsi.activeSelf);
        Assert.True(scene.UI.HWyinsi.activeSelf);
        Assert.False(scene.UI.pag_Advise.transform.GetChild(0).gameObject.activeSelf);
        Assert.True(scene.UI.pag_Advise.transform.GetChild(1).gameObject.activeSelf);
    }

    [Fact]
    public void J2_no_quits_without_saving_and_close_hides_the_agreement()
    {
        BootScene scene = Boot("public_server");
        bool quit = false;
        Application.quitting += () => quit = true;
        Engine.Step();
        // btn_no raises Application.quitting at once in this host and leaves the IsAgree key
        // unset.
        Press(scene.UI.btn_no);
        Assert.True(quit);
        Assert.False(PlayerPrefs.HasKey("IsAgree"));

        // btn_close stays hidden until the agreement is accepted, and a hidden button ignores
        // clicks, so ok is pressed before the page is reopened and closed.
        Press(scene.UI.btn_ok);
        scene.UI.pag_Protocol.SetActive(true);
        Press(scene.UI.btn_close);
        Assert.False(scene.UI.pag_Protocol.activeSelf);
    }

    [Fact]
    public void J2_a_later_launch_skips_the_agreement()
    {
        PlayerPrefs.SetInt("IsAgree", 1);
        BootScene scene = Boot("public_server", 2);
        Engine.Step();
        Assert.False(scene.UI.pag_Protocol.activeSelf);
        Assert.True(scene.UI.btn_close.gameObject.activeSelf);
        // With IsAgree already saved, the first frame goes straight to the chain, here channel 2's
        // 201.
        Assert.Equal(new[] { 201 }, Phone.Sent);
    }

    [Theory]
    [InlineData(1, new[] { 101, 106, 102 })]
    [InlineData(2, new[] { 201, 206, 202 })]
    [InlineData(3, new[] { 301, 306, 302, 307 })]
    public void J3_each_channel_inits_ads_then_game_centre_then_loads(int channel, int[] events)
    {
        PlayerPrefs.SetInt("IsAgree", 1);
        BootScene scene = Boot("public_server", channel);
        Engine.Step(8);
        Assert.Equal(events, Phone.Sent);
        Assert.True(GameSceneLoaded);
        Assert.False(scene.UI.HW_login.activeSelf);
    }

    [Theory]
    [InlineData(101)]
    [InlineData(102)]
    public void J3_an_answer_other_than_1_ends_the_chain(int evt)
    {
        // The chain waits at evt; a 0 answer must stop it, so six more frames send nothing new and
        // load no scene.
        BootAwaiting(1, evt);
        int sent = Phone.Sent.Count;
        Reply(evt, 0);
        Engine.Step(6);
        Assert.Equal(sent, Phone.Sent.Count);
        Assert.False(GameSceneLoaded);
    }

    [Fact]
    public void J3_a_failed_huawei_login_offers_retry_once_per_press_and_exit()
    {
        BootScene scene = BootAwaiting(3, 307);
        // A failed login on channel 3 shows the HW_login panel instead of loading.
        Reply(307, 0);
        Engine.Step();
        Assert.True(scene.UI.HW_login.activeSelf);
        // A second failure arrives before any press; the check below shows a single press of login
        // still sends exactly one 307.
        Reply(307, 0);
        Engine.Step();

        bool quit = false;
        Application.quitting += () => quit = true;
        Press(scene.ButtonFor("exit"));
        Assert.True(quit);

        // Sent is cleared so the next assert sees only what the login press sends; answering 1
        // then hides the panel and loads the scene.
        Phone.Sent.Clear();
        Press(scene.ButtonFor("login"));
        Assert.Equal(new[] { 307 }, Phone.Sent);
        Reply(307, 1);
        Engine.Step(4);
        Assert.False(scene.UI.HW_login.activeSelf);
        Assert.True(GameSceneLoaded);
    }

    [Fact]
    public void J4_platform_replies_are_queued_and_routed_by_channel_and_event()
    {
        Boot();
        Engine.Step();
        int oppo = -1, vivo = -1, huawei = -1;
        // After one frame the activity's answers have reached the three callbacks: 0 for the two
        // ad calls and 1 for the login.
        GameEntry.OPPOSDK.OPPOADVideoPlay(null, c => oppo = c);
        GameEntry.VIVOSDK.VIVOADInsterVideoPlay(null, c => vivo = c);
        GameEntry.HUAWEISDK.HUAWEILogin(null, c => huawei = c);
        Engine.Step();
        Assert.Equal((0, 0, 1), (oppo, vivo, huawei));

        GameObject platform = GameEntry.CommonSDK.m_CommonSDKHelper.gameObject;
        // Messages sent straight to the helper object are queued: oppo still reads 0 until the
        // next frame routes 105 to channel 1's video callback and 208 to channel 2's.
        platform.SendMessage("OnMessageFromPlatform2Unity", "{\"iMsgId\":105,\"iPararm1\":7}");
        platform.SendMessage("OnMessageFromPlatform2Unity", "{\"iMsgId\":208,\"iPararm1\":8}");
        platform.SendMessage("OnMessageFromPlatform2Unity", "{\"iMsgId\":106,\"iPararm1\":9}");
        Assert.Equal(0, oppo);
        Engine.Step();
        Assert.Equal((7, 8, 1), (oppo, vivo, huawei));
        // Nothing takes 106 on channel 1, so it is logged by its event number, 106 − 100 = 6, and
        // huawei keeps its 1.
        Assert.Contains("PlatformMessage.PLATFORM_OPPO No EventId:6", Log);
    }

    static GameMainSet Menu(string server, int channel)
    {
        Boot(server, channel);
        GameObject root = Make("Menu");
        // The root is kept inactive while the fields are filled, so the menu's start-up work,
        // which Unity defers on an inactive object, sees them set when the root is activated.
        root.SetActive(false);
        GameMainSet menu = root.AddComponent<GameMainSet>();
        FillBlanks(menu);
        // Seven buttons, btn1 to btn7, at indexes 0 to 6; the cube starts 2 units from the origin,
        // the radius J5's dev test checks.
        menu.btns = Enumerable.Range(1, 7).Select(i => Make<Button>("btn" + i, root)).ToArray();
        menu.cube.position = new Vector3(2, 0, 0);
        root.SetActive(true);
        Engine.Step();
        return menu;
    }

    [Theory]
    [InlineData(1, new[] { 106, 104, 105, 108, 103 })]
    [InlineData(2, new[] { 206, 204, 205, 208, 203, 207 })]
    public void J5_sdk_test_menu_buttons_send_the_channel_events(int channel, int[] events)
    {
        GameMainSet menu = Menu("public_server", channel);
        Assert.Equal(channel == 1 ? "OPPO" : "VIVO", menu.channel.text);
        Phone.Sent.Clear();
        foreach (Button b in menu.btns) Press(b);
        Engine.Step();
        // The filter drops ids ending in 01 and 02, which the boot chain also sends, so only the
        // menu's own ids are compared.
        Assert.Equal(events, Phone.Sent.Where(id => id % 100 != 1 && id % 100 != 2));
        // After the presses the fifth button is not interactable, and the seventh is only on
        // channel 2, which is why channel 1 sends one id fewer.
        Assert.False(menu.btns[4].interactable);
        Assert.Equal(channel == 2, menu.btns[6].interactable);
    }

    [Fact]
    public void J5_rewards_count_only_answer_1_and_the_panels_swap()
    {
        GameMainSet menu = Menu("public_server", 1);
        menu.video.text = "";
        // Two frames after a press the text is still empty: only an answer of 1 to 105, given
        // below, adds to the count.
        Press(menu.btns[2]);
        Engine.Step(2);
        Assert.Equal("", menu.video.text);
        Press(menu.btns[2]);
        Engine.Step();
        Reply(105, 1);
        Engine.Step();
        Assert.Equal("视频奖励数:1", menu.video.text);

        // btn_start swaps the start panel for the test panel, and OnClickBtnReturn swaps them
        // back.
        Press(menu.btn_start);
        Assert.True(menu.test.activeSelf);
        Assert.False(menu.start.activeSelf);
        menu.OnClickBtnReturn();
        Assert.False(menu.test.activeSelf);
        Assert.True(menu.start.activeSelf);

        GameEntry.UI.pag_Protocol.SetActive(false);
        // btn_yszc reopens the boot scene's agreement page through GameEntry.UI.
        Press(menu.btn_yszc);
        Assert.True(GameEntry.UI.pag_Protocol.activeSelf);
    }

    [Fact]
    public void J5_dev_server_hides_the_extra_buttons_and_wires_none_and_the_cube_orbits()
    {
        GameMainSet menu = Menu("dev_server", 1);
        Assert.False(menu.btn_yszc.gameObject.activeSelf);
        Assert.False(menu.btn_more.gameObject.activeSelf);
        // On the dev server the menu wires no platform calls, so a press sends nothing.
        Press(menu.btns[0]);
        Engine.Step();
        Assert.Empty(Phone.Sent);

        Engine.Step(10);
        Vector3 p = menu.cube.position;
        // Ten frames keep the cube 2 units from the origin (to three decimals) while lifting it
        // above y = 0.1.
        Assert.Equal(2f, p.magnitude, 3);
        Assert.True(p.y > 0.1f, "the cube moves round the origin");
    }

    [Theory]
    [InlineData("public_server", 1, true, true, 104)]
    [InlineData("public_server", 2, false, true, 204)]
    [InlineData("public_server", 3, false, false, 304)]
    [InlineData("dev_server", 1, false, false, 104)]
    public void J6_start_screen_buttons_and_every_third_click_shows_the_insert_ad(string server, int channel, bool more, bool privacy, int insert)
    {
        Boot(server, channel);
        // Four frames let the boot chain finish, so later ids come only from the start screen.
        Engine.Step(4);
        GameObject root = Make("Start");
        GameMainSet1 start = root.AddComponent<GameMainSet1>();
        FillBlanks(start);
        Choosecar choose = root.AddComponent<Choosecar>();
        Engine.Step();
        Assert.Equal(more, start.btn_more.gameObject.activeSelf);
        Assert.Equal(privacy, start.btn_yszc.gameObject.activeSelf);
        if (more)
        {
            Press(start.btn_more);
            Assert.Equal(107, Phone.Sent.Last());
        }

        Phone.Sent.Clear();
        // The first two clicks send nothing, the third sends the insert ad and the fourth adds
        // nothing, so Sent holds a single id.
        choose.OnClickBtn();
        choose.OnClickBtn();
        Engine.Step();
        Assert.Empty(Phone.Sent);
        choose.OnClickBtn();
        Engine.Step();
        Assert.Equal(new[] { insert }, Phone.Sent);
        choose.OnClickBtn();
        Engine.Step();
        Assert.Single(Phone.Sent);

        // OnClickBtn123 sends the same insert ad directly.
        start.OnClickBtn123();
        Assert.Equal(insert, Phone.Sent.Last());
    }

    [Fact]
    public void J7_ad_bridge_reaches_the_plugin_and_the_activity_and_shows_the_answers()
    {
        // The phone's title and email are what the ad bridge shows once it starts.
        Phone.Install(new PhoneSettings { title = "Title", email = "12345" });
        GameObject holder = Make("ADManager");
        // Held inactive so the blanks and the hidden EmailPanel are in place before the manager's
        // start-up runs.
        holder.SetActive(false);
        ADManager ads = holder.AddComponent<ADManager>();
        FillBlanks(ads);
        ads.EmailPanel.SetActive(false);
        holder.SetActive(true);
        Engine.Step(2);
        Assert.Equal("Title", ads._title.text);
        Assert.True(ads.EmailPanel.activeSelf);
        // The panel shows the phone's email with a fixed domain appended.
        Assert.Equal("12345@qq.com", ads.email.text);

        string[] shows = { "ShowADOnAnyWhere", "ShowADOnSelectCar", "ShowADOnChangeColor", "ShowADOnStart",
            "ShowADOnSetting", "ShowADOnPause", "ShowADOnPlay", "ShowGameOver" };
        Phone.Calls.Clear();
        // Each show method is public and takes no arguments, so it is found by name and called by
        // reflection; Phone.Calls must list them in this order, then unlockCar with its argument.
        foreach (string show in shows) typeof(ADManager).GetMethod(show).Invoke(ads, null);
        ads.unlockCar("5");
        Assert.Equal(shows.Append("unlockCar 5"), Phone.Calls);

        // Setting the email hides the panel again.
        ads.SetEmail("0");
        Assert.False(ads.EmailPanel.activeSelf);
    }
}

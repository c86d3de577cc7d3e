/*
 * Stand-in for the phone's Java side, which this machine lacks. Install registers, under their
 * Java class names, the Unity activity (com.unity3d.player.UnityPlayer.currentActivity) and the ad
 * plugin (com.iii.lll.gamecteractivity), so that the scripts' AndroidJavaClass finds them.
 *
 * The activity answers getInfo from the settings file (phone.json) and answers channel SDK events
 * as the SDK does, on a later frame, through UnitySendMessage to "UnityGameObject4Platform": ad
 * init (x01), game-centre init (x02) and login (307) with 1, rewarded and insert video (x05, x08)
 * with 0, since no ad is watched here; other events get no answer. It is an ad and sign-in service
 * stand-in: no reward is ever granted by it. The plugin logs its ads and answers AskTitle and
 * AskEmsil with the settings' title and email, sent to the object named by "receiver".
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

namespace Android
{
    public class PhoneSettings
    {
        public string mServertype { get; set; } = "dev_server";
        public int mChannel { get; set; } = 1;
        public int mProtocol { get; set; } = 1;
        public string title { get; set; } = "";
        public string email { get; set; } = "0";
        public string receiver { get; set; } = "ADManager";
    }

    public static class Phone
    {
        public static PhoneSettings Settings { get; private set; } = new PhoneSettings();

        /// <summary>Every event id the game sent to the platform, in order.</summary>
        public static readonly List<int> Sent = new List<int>();

        /// <summary>Every call that reached the activity or the ad plugin, as "name" or "name arg".</summary>
        public static readonly List<string> Calls = new List<string>();

        public static string DefaultSettingsFile
        {
            get { return Path.Combine(System.AppContext.BaseDirectory, "phone.json"); }
        }

        public static void Install(string settingsFile)
        {
            Install(JsonSerializer.Deserialize<PhoneSettings>(File.ReadAllText(settingsFile)));
        }

        public static void Install(PhoneSettings settings)
        {
            Settings = settings;
            Sent.Clear();
            Calls.Clear();
            UnityPlayer.currentActivity = new UnityPlayerActivity();
            AndroidJavaClass.Register("com.unity3d.player.UnityPlayer", typeof(UnityPlayer));
            AndroidJavaClass.Register("com.iii.lll", typeof(lll));
        }

        internal static void Record(string call)
        {
            Calls.Add(call);
            Debug.Log("[phone] " + call);
        }
    }

    /// <summary>com.unity3d.player.UnityPlayer</summary>
    public class UnityPlayer
    {
        public static UnityPlayerActivity currentActivity;
    }

    public class UnityPlayerActivity
    {
        public string getInfo()
        {
            PhoneSettings s = Phone.Settings;
            return JsonSerializer.Serialize(new { s.mServertype, s.mChannel, s.mProtocol });
        }

        public virtual void SendUnityMessageToPlatform(int iMsgId, string strJson)
        {
            Phone.Sent.Add(iMsgId);
            Phone.Record("SendUnityMessageToPlatform " + iMsgId);
            int evt = iMsgId % 100;
            int? code = null;
            if (evt == 1 || evt == 2 || iMsgId == 307) code = 1;
            else if (evt == 5 || evt == 8) code = 0;
            if (code.HasValue)
                Engine.UnitySendMessage("UnityGameObject4Platform", "OnMessageFromPlatform2Unity",
                    JsonSerializer.Serialize(new { iMsgId, iPararm1 = code.Value }));
        }

        public void unlockCar(string carNum)
        {
            Phone.Record("unlockCar " + carNum);
        }
    }

    /// <summary>com.iii.lll, the ad plugin.</summary>
    public class lll
    {
        public static lll gamecteractivity = new lll();

        public void ShowADOnAnyWhere() { Phone.Record("ShowADOnAnyWhere"); }
        public void ShowADOnSelectCar() { Phone.Record("ShowADOnSelectCar"); }
        public void ShowADOnChangeColor() { Phone.Record("ShowADOnChangeColor"); }
        public void ShowADOnStart() { Phone.Record("ShowADOnStart"); }
        public void ShowADOnSetting() { Phone.Record("ShowADOnSetting"); }
        public void ShowADOnPause() { Phone.Record("ShowADOnPause"); }
        public void ShowADOnPlay() { Phone.Record("ShowADOnPlay"); }
        public void ShowGameOver() { Phone.Record("ShowGameOver"); }

        public void AskTitle()
        {
            Phone.Record("AskTitle");
            Engine.UnitySendMessage(Phone.Settings.receiver, "SetTitle", Phone.Settings.title);
        }

        public void AskEmsil()
        {
            Phone.Record("AskEmsil");
            Engine.UnitySendMessage(Phone.Settings.receiver, "SetEmail", Phone.Settings.email);
        }
    }
}

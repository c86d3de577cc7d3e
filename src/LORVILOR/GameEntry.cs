/*
 * Boots the startup scene. Awake caches the UI and channel SDK components, found under fixed child
 * names, into static properties. Start then parses the channel settings JSON from CommonSDK into
 * PlatformMessage and calls UI.OnShow, which branches on those settings.
 */
using LitJson;
using UnityEngine;
using UnityEngine.SceneManagement;


namespace LORVILOR
{
    public class GameEntry : MonoBehaviour
    {
        // Use this for initialization
        void Awake()
        {
            InitCustomComponents();
        }


        private void Start()
        {
            // This must run before OnShow, which reads the server type and channel stored here.
            GetPlatformInfoSave();
            UI.OnShow();
        }

        void GetPlatformInfoSave()
        {
            JsonData config = JsonMapper.ToObject(CommonSDK.GetPlatformInfo());

            // Each key must be present with the matching JSON type, a string for mServertype and
            // an int for the others, or the cast fails.
            PlatformMessage.mServertype = (string)config["mServertype"];
            PlatformMessage.mChannel = (int)config["mChannel"];
            PlatformMessage.mProtocol = (int)config["mProtocol"];
        }


        #region 组件实例获取

        /// <summary>
        /// 游戏框架组件。
        /// </summary>
        public static CommonSDKComponent CommonSDK { get; private set; }
        public static VIVOSDKComponent VIVOSDK { get; private set; }
        public static HUAWEISDKComponent HUAWEISDK { get; private set; }
        public static OPPOSDKComponent OPPOSDK { get; private set; }
        public static UIComponent UI { get; private set; }

        #endregion
        /// <summary>
        /// Find with a plain name searches direct children only, so each component must sit on a
        /// child with exactly that name.
        /// </summary>
        private void InitCustomComponents()
        {
            UI = transform.Find("Canvas").GetComponent<UIComponent>();
            CommonSDK = transform.Find("CommonSDK").GetComponent<CommonSDKComponent>();
            VIVOSDK = transform.Find("VIVOSDK").GetComponent<VIVOSDKComponent>();
            OPPOSDK = transform.Find("OPPOSDK").GetComponent<OPPOSDKComponent>();
            HUAWEISDK = transform.Find("HUAWEISDK").GetComponent<HUAWEISDKComponent>();
        }
    }
}

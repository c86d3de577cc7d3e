/*
 * Holds channel ids, server names, protocol ids and scene names as constants. It also holds three
 * static fields that GameEntry overwrites from the native settings at startup and that UIComponent
 * reads to choose its flow.
 */
namespace LORVILOR
{
    /// <summary>
    /// 平台 信息类
    /// </summary>
   public class PlatformMessage
    {
        /// <summary>
        /// 平台 ID
        /// </summary>
        public const int PLATFORM_OPPO = 1;
        public const int PLATFORM_VIVO = 2;
        public const int PLATFORM_HUAWEI = 3;
        /// <summary>
        /// 服务器名称
        /// </summary>
        public const string SERVER_DEV = "dev_server";
        public const string SERVER_PUBLIC = "public_server";

        //终端协议选择
        public const int PROTOCOL_TEXTONE = 1;
        public const int PROTOCOL_TEXTTWO = 2;

        //场景名称

        public const string SCENE_STARE = "Start";
        public const string SCENE_GAME = "Game";

        /// <summary>
        /// These defaults hold only until GameEntry's Start assigns the parsed values.
        /// </summary>
        public static string mServertype = SERVER_DEV;   //服务器名称
        public static int mChannel = PLATFORM_OPPO;      //渠道ID
        public static int mProtocol = PROTOCOL_TEXTONE;  //对应终端协议
    }
}

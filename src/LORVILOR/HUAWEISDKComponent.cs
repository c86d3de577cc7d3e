/*
 * Bridges the PLATFORM_HUAWEI channel to the native side. Each request method stores the caller's
 * callback in one field per event kind, then sends the event through GameEntry.CommonSDK after
 * offsetting it into this channel's message range. Replies come back through HandlerCallBack,
 * which reads the integer result from the reply's iPararm1 field and forwards it to the stored
 * callback. Each field holds only the latest callback, so a second request of the same kind
 * replaces the earlier listener.
 */
using LitJson;
using System;
using UnityEngine;

namespace LORVILOR
{
    public class HUAWEISDKComponent : MonoBehaviour
    {
        //初始化 EventId
        public const int EVENT_INITAD = 1;
        //安卓开屏广告
        public const int EVENT_ADKAIPING = 6;
        /// <summary>
        /// These are local ids: GetMessageId adds 300 before a message is sent, while
        /// HandlerCallBack matches the unoffset values.
        /// </summary>
        public const int EVENT_INITGAMECENTER = 2;
        public const int EVENT_ADBANNER = 3;
        public const int EVENT_ADINSERT = 4;
        public const int EVENT_ADVIDEO = 5;
        public const int EVENT_HWLOGIN = 7;
        public const int EVENT_ADINSERTVIDEO = 8;

        /**
         * 华为广告初始化OK的回调函数
         */
        private Action<int> ADInitCallback;
        /**
         * 华为游戏登录的自己游戏的回调函数，里面再封装一层华为游戏服务
         */
        private Action<int> GameCenterCallback;
        private Action<int> ADVideoCallback;
        private Action<int> ADInsterVideoCallback;
        private Action<int> HWLoginCallback;

        #region HUAWEI Adsion
        /// <summary>
        /// 华为SDK东西公共接口
        /// </summary>
        /// <param name="eventid"></param>
        public void HUAWEICommon(int eventid)
        {
            Debug.Log("HUAWEI HUAWEICommon =>"+eventid);
            // Sends an event with a null payload and stores no callback; EVENT_ADKAIPING 6, for
            // example, goes out as 306.
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(eventid), null);
        }
        /// <summary>
        /// 华为初始化广告插件
        /// </summary>
        /// <param name="strJson"></param>
        /// <param name="callback"></param>
        public void HUAWEIADInit(string strJson, Action<int> callback)
        {
            Debug.Log("HUAWEI AD init =>" + strJson);
            // Overwrites any earlier init callback, so only the latest caller receives the result
            // code.
            ADInitCallback = callback;
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_INITAD), strJson);
        }
        /// <summary>
        /// 华为初始化游戏中心
        /// </summary>
        /// <param name="str"></param>
        /// <param name="callback"></param>
        public void HUAWEIGameCenterInit(string str,Action<int> callback)
        {
            Debug.Log("HUAWEI GameCenter Init =>" + str);
            GameCenterCallback = callback;
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_INITGAMECENTER), str);
        }

        /// <summary>
        /// UIComponent calls this again from its retry button, and each call replaces
        /// HWLoginCallback.
        /// </summary>
        public void HUAWEILogin(string str,Action<int> callback)
        {
            Debug.Log("HUAWEI Login  =>" + str);
            HWLoginCallback = callback;
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_HWLOGIN), str);
        }

        /// <summary>
        /// 华为激励广告
        /// </summary>
        public void HUAWEIADVideoPlay(string str,Action<int> callback)
        {
            Debug.Log("HUAWEI video play  =>" + str);
            // The rewarded-video result arrives later through HandlerCallBack as event 5.
            ADVideoCallback = callback;
            // 播放视频广告
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_ADVIDEO), str);
        }
        /// <summary>
        /// 华为插页 视频广告
        /// </summary>
        public void HUAWEIADInsterVideoPlay(string str,Action<int> callback)
        {
            Debug.Log("HUAWEI inster video play  =>" + str);
            ADInsterVideoCallback = callback;
            // 播放视频广告
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_ADINSERTVIDEO), str);
        }
        #endregion
        /// <summary>
        /// 获取消息的ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private int GetMessageId(int id)
        {
            // Offsets keep the channels apart: OPPOSDKComponent uses 100, VIVOSDKComponent 200 and
            // this one 300. For example, EVENT_HWLOGIN 7 becomes 307.
            return 300 + id;
        }
        /// <summary>
        /// Expects the local event id (1 to 8, not the offset value) and an int under iPararm1 in
        /// msg; a missing key or a non-int value makes the cast fail.
        /// </summary>
        public void HandlerCallBack(int eventId, JsonData msg)
        {
            switch (eventId)
            {
                case EVENT_INITAD:
                    HUAWEIADInitCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_INITGAMECENTER:
                    HUAWEIGameCenterCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_ADVIDEO: //激励视频反馈
                    HUAWEIADVideoCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_ADINSERTVIDEO: //插页视频反馈
                    HUAWEIADInsterVideoCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_HWLOGIN:   //华为登录反馈
                    HUAWEILoginCallback((int)msg["iPararm1"]);
                    break;

                // Events with no reply case, such as EVENT_ADBANNER or EVENT_ADKAIPING, only log
                // an error.
                default:
                    Debug.LogError("PlatformMessage.PLATFORM_HUAWEI No EventId:" + eventId);
                    break;
            }
        }

        /// <summary>
        /// These forwarders do nothing when no request of that kind has stored a callback yet.
        /// </summary>
        public void HUAWEIADInitCallback(int code)
        {
            if (ADInitCallback != null)
            {
                ADInitCallback.Invoke(code);
            }
        }
        public void HUAWEIGameCenterCallback(int code)
        {
            if (GameCenterCallback != null)
            {
                GameCenterCallback.Invoke(code);
            }
        }

        public void HUAWEIADVideoCallback(int code)
        {
            if(ADVideoCallback!=null)
            {
                ADVideoCallback.Invoke(code);
            }
        }
        public void HUAWEIADInsterVideoCallback(int code)
        {
            if (ADInsterVideoCallback != null)
            {
                ADInsterVideoCallback.Invoke(code);
            }
        }
        public void HUAWEILoginCallback(int code)
        {
            if(HWLoginCallback!=null)
            {
                HWLoginCallback.Invoke(code);
            }
        }
    }
}

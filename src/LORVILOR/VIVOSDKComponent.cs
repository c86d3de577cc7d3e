/*
 * Bridges the PLATFORM_VIVO channel to the native side. Requests store their callback in one field
 * per event kind and go out through GameEntry.CommonSDK with this channel's offset.
 * HandlerCallBack passes each reply's iPararm1 code back to the stored callback. It covers ad
 * init, game-centre init and two video ad kinds, and a later request of the same kind replaces the
 * earlier listener.
 */
using LitJson;
using System;
using UnityEngine;

namespace LORVILOR
{
    public class VIVOSDKComponent : MonoBehaviour
    {
        //初始化 EventId
        public const int EVENT_INITAD = 1;
        //安卓开屏广告
        public const int EVENT_ADKAIPING = 6;
        /// <summary>
        /// These are local ids: GetMessageId adds 200 before sending, but HandlerCallBack matches
        /// these unoffset values.
        /// </summary>
        public const int EVENT_INITGAMECENTER = 2;
        public const int EVENT_ADBANNER = 3;
        public const int EVENT_ADINSERT = 4;
        public const int EVENT_ADVIDEO = 5;
        public const int EVENT_ADICON = 7;
        public const int EVENT_ADINSERTVIDEO = 8;

        /**
         * VIVO广告初始化OK的回调函数
         */
        private Action<int> ADInitCallback;
        /**
         * VIVO游戏登录的自己游戏的回调函数，里面再封装一层VIVO游戏服务
         */
        private Action<int> GameCenterCallback;
        private Action<int> ADVideoCallback;
        private Action<int> ADInsterVideoCallback;

        #region VIVO SDK

        /// <summary>
        /// VIVO SDK东西的公共接口
        /// </summary>
        /// <param name="eventid"></param>
        public void VIVOCommon(int eventid)
        {
            Debug.Log("VIVO VIVOCommon =>" + eventid);
            // Sends an event with a null payload and no callback; EVENT_ADKAIPING 6 goes out as
            // 206.
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(eventid), null);
        }
        /// <summary>
        /// 初始化VIVO广告插件
        /// </summary>
        /// <param name="strJson"></param>
        /// <param name="callback"></param>
        public void VIVOADInit(string strJson, Action<int> callback)
        {
            Debug.Log("VIVO AD init =>" + strJson);
            // Replaces any earlier init callback, so only the latest caller hears the result.
            ADInitCallback = callback;
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_INITAD), strJson);
        }
        /// <summary>
        /// 初始化VIVO游戏中心
        /// </summary>
        /// <param name="str"></param>
        /// <param name="callback"></param>
        public void VIVOGameCenterInit(string str, Action<int> callback)
        {
            Debug.Log("VIVO GameCenter Init =>" + str);
            GameCenterCallback = callback;
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_INITGAMECENTER), str);
        }
        #region 视频广告
        /// <summary>
        /// VIVO激励广告
        /// </summary>
        public void VIVOADVideoPlay(string str, Action<int> callback)
        {
            Debug.Log("VIVO video play  =>" + str);
            // The rewarded-video result comes back later through HandlerCallBack as event 5.
            ADVideoCallback = callback;
            // 播放视频广告
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_ADVIDEO), str);
        }
        /// <summary>
        /// VIVO插页 视频广告
        /// </summary>
        public void VIVOADInsterVideoPlay(string str, Action<int> callback)
        {
            Debug.Log("VIVO inster video play  =>" + str);
            // Insert-video replies return as event 8 and reach ADInsterVideoCallback.
            ADInsterVideoCallback = callback;
            // 播放视频广告
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_ADINSERTVIDEO), str);
        }
        #endregion
        #endregion

        /// <summary>
        /// 获取消息的ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private int GetMessageId(int id)
        {
            // This channel's range sits between OPPOSDKComponent's 100 and HUAWEISDKComponent's
            // 300; EVENT_ADICON 7 becomes 207.
            return 200 + id;
        }

        /// <summary>
        /// Expects the local event id and an int under iPararm1 in msg; a missing key or a non-int
        /// value makes the cast fail.
        /// </summary>
        public void HandlerCallBack(int eventId, JsonData msg)
        {
            switch (eventId)
            {
                case EVENT_INITAD:
                    VIVOADInitCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_INITGAMECENTER:
                    VIVOGameCenterCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_ADVIDEO: //激励视频反馈
                    VIVOADVideoCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_ADINSERTVIDEO: //插页视频反馈
                    VIVOADInsterVideoCallback((int)msg["iPararm1"]);
                    break;
                // Events with no reply case, such as EVENT_ADKAIPING, EVENT_ADBANNER and
                // EVENT_ADICON, only log an error.
                default:
                    Debug.LogError("PlatformMessage.PLATFORM_VIVO No EventId:" + eventId);
                    break;
            }
        }

        /// <summary>
        /// These forwarders do nothing when no request of that kind has stored a callback.
        /// </summary>
        public void VIVOADInitCallback(int code)
        {
            if (ADInitCallback != null)
            {
                ADInitCallback.Invoke(code);
            }
        }
        public void VIVOGameCenterCallback(int code)
        {
            if (GameCenterCallback != null)
            {
                GameCenterCallback.Invoke(code);
            }
        }
        public void VIVOADVideoCallback(int code)
        {
            if (ADVideoCallback != null)
            {
                ADVideoCallback.Invoke(code);
            }
        }
        public void VIVOADInsterVideoCallback(int code)
        {
            if (ADInsterVideoCallback != null)
            {
                ADInsterVideoCallback.Invoke(code);
            }
        }
    }
}

/*
 * Bridges the PLATFORM_OPPO channel to the native side. Requests store their callback in one field
 * per event kind and go out through GameEntry.CommonSDK with this channel's offset.
 * HandlerCallBack passes each reply's iPararm1 code back to the stored callback. It covers ad
 * init, game-centre init and two video ad kinds, with no login step.
 */
using LitJson;
using System;
using UnityEngine;

namespace LORVILOR
{
    public class OPPOSDKComponent : MonoBehaviour
    {
        //初始化 EventId
        public const int EVENT_INITAD = 1;
        //安卓开屏广告
        public const int EVENT_ADKAIPING = 6;
        /// <summary>
        /// These are local ids: GetMessageId adds 100 before sending, but HandlerCallBack matches
        /// these unoffset values.
        /// </summary>
        public const int EVENT_INITGAMECENTER = 2;
        public const int EVENT_ADBANNER = 3;
        public const int EVENT_ADINSERT = 4;
        public const int EVENT_ADVIDEO = 5;
        public const int EVENT_MORE = 7;
        public const int EVENT_ADINSERTVIDEO = 8;
        public const int EVENT_BANNERAD = 9;

        /**
         * OPPO广告初始化OK的回调函数
         */
        private Action<int> ADInitCallback;
        /**
         * OPPO游戏登录的自己游戏的回调函数，里面再封装一层OPPO游戏服务
         */
        private Action<int> GameCenterCallback;
        private Action<int> ADVideoCallback;
        private Action<int> ADInsterVideoCallback;

        #region OPPO SDK

        /// <summary>
        /// OPPO SDK东西的公共接口
        /// </summary>
        /// <param name="eventid"></param>
        public void OPPOCommon(int eventid)
        {
            Debug.Log("OPPO OPPOCommon =>" + eventid);
            // Sends an event with a null payload and no callback; EVENT_ADKAIPING 6 goes out as
            // 106.
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(eventid), null);
        }
        /// <summary>
        /// 初始化OPPO广告插件
        /// </summary>
        /// <param name="strJson"></param>
        /// <param name="callback"></param>
        public void OPPOADInit(string strJson, Action<int> callback)
        {
            Debug.Log("OPPO AD init =>" + strJson);
            // Replaces any earlier init callback, so only the latest caller hears the result.
            ADInitCallback = callback;
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_INITAD), strJson);
        }
        /// <summary>
        /// 初始化OPPO游戏中心
        /// </summary>
        /// <param name="str"></param>
        /// <param name="callback"></param>
        public void OPPOGameCenterInit(string str, Action<int> callback)
        {
            Debug.Log("OPPO GameCenter Init =>" + str);
            GameCenterCallback = callback;
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_INITGAMECENTER), str);
        }
        #region 视频广告
        /// <summary>
        /// OPPO激励广告
        /// </summary>
        public void OPPOADVideoPlay(string str, Action<int> callback)
        {
            Debug.Log("OPPO video play  =>" + str);
            // The rewarded-video result comes back later through HandlerCallBack as event 5.
            ADVideoCallback = callback;
            // 播放视频广告
            GameEntry.CommonSDK.SendUnityMessageToPlatform(GetMessageId(EVENT_ADVIDEO), str);
        }
        /// <summary>
        /// OPPO插页 视频广告
        /// </summary>
        public void OPPOADInsterVideoPlay(string str, Action<int> callback)
        {
            Debug.Log("OPPO inster video play  =>" + str);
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
            // This channel's range starts at 100, below VIVOSDKComponent's 200 and
            // HUAWEISDKComponent's 300; EVENT_BANNERAD 9 becomes 109.
            return 100 + id;
        }

        /// <summary>
        /// Expects the local event id and an int under iPararm1 in msg; a missing key or a non-int
        /// value makes the cast fail.
        /// </summary>
        public void HandlerCallBack(int eventId,JsonData msg)
        {
            switch(eventId)
            {
                case EVENT_INITAD:
                    OPPOADInitCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_INITGAMECENTER:
                    OPPOGameCenterCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_ADVIDEO: //激励视频反馈
                    OPPOADVideoCallback((int)msg["iPararm1"]);
                    break;
                case EVENT_ADINSERTVIDEO: //插页视频反馈
                    OPPOADInsterVideoCallback((int)msg["iPararm1"]);
                    break;
                // Events with no reply case, such as EVENT_ADKAIPING, EVENT_MORE and
                // EVENT_BANNERAD, only log an error.
                default:
                    Debug.LogError("PlatformMessage.PLATFORM_OPPO No EventId:" + eventId);
                    break;
            }
        }

        /// <summary>
        /// These forwarders do nothing when no request of that kind has stored a callback.
        /// </summary>
        public void OPPOADInitCallback(int code)
        {
            if(ADInitCallback!=null)
            {
                ADInitCallback.Invoke(code);
            }
        }
        public void OPPOGameCenterCallback(int code)
        {
            if(GameCenterCallback!=null)
            {
                GameCenterCallback.Invoke(code);
            }
        }
        public void OPPOADVideoCallback(int code)
        {
            if(ADVideoCallback!=null)
            {
                ADVideoCallback.Invoke(code);
            }
        }
        public void OPPOADInsterVideoCallback(int code)
        {
            if (ADInsterVideoCallback != null)
            {
                ADInsterVideoCallback.Invoke(code);
            }
        }
    }
}

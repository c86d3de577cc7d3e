/*
 * Sets up the Unity side of the platform message channel. Awake creates a hidden, persistent
 * helper object that receives platform callbacks, and caches the current Android activity so later
 * calls can send it messages and query its info.
 */
using UnityEngine;

public class CommonSDKComponent : MonoBehaviour
{
    GameObject m_PlatformObject;
    AndroidJavaObject m_GameHelperJavaClass;
    [HideInInspector]
    public CommonSDKHelper m_CommonSDKHelper;

    void Awake()
    {
        Init();
    }

    //初始化SDK
    public void Init()
    {
        // The null check keeps repeated Init calls from creating a second helper, but the activity
        // lookup still runs again each time.
        if (m_PlatformObject == null)
        {
            m_PlatformObject = new GameObject("UnityGameObject4Platform");
            m_PlatformObject.hideFlags = HideFlags.HideAndDontSave;
            m_CommonSDKHelper = m_PlatformObject.AddComponent<CommonSDKHelper>();
        }

        //绑定SDK类的名字，这样SDK就可以反过来调unity的方法
        AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        m_GameHelperJavaClass = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
        Debug.Log("Platform Init com.lorvalin.minigame.MessageMaster");
    }

    public void SendUnityMessageToPlatform(int iMsgId, string strJson)
    {
        // Without a cached activity, the message is dropped silently.
        if (m_GameHelperJavaClass != null)
        {
            Debug.Log("SendUnityMessageToPlatform in unity:" + iMsgId);
            m_GameHelperJavaClass.Call("SendUnityMessageToPlatform", iMsgId, strJson);
        }
    }

    public string GetPlatformInfo()
    {
        if (m_GameHelperJavaClass != null)
        {
            return m_GameHelperJavaClass.Call<string>("getInfo", new object[] { });
        }
        else
        {
            Debug.Log("不存在安卓对象");
        }
        // Returns an empty string when no activity was cached.
        return "";
    }

}

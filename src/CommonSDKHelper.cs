/*
 * Buffers JSON messages pushed from the platform and handles them in Unity's update loop, where a
 * single frame drains the whole queue.
 */
using System.Collections.Generic;
using LORVILOR;
using UnityEngine;


public class CommonSDKHelper : MonoBehaviour
{
    private Queue<LitJson.JsonData> msgQueue = new Queue<LitJson.JsonData>();
    /// <summary>
    /// Only parses and enqueues here; dispatch waits for the next Update.
    /// </summary>
    protected void OnMessageFromPlatform2Unity(string strJson)
    {
        LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(strJson);
        msgQueue.Enqueue(jsonData);
    }

    void Update()
    {
        while (msgQueue.Count > 0)
        {
            LitJson.JsonData msgData = msgQueue.Dequeue();
            int iMsgId = (int)msgData["iMsgId"];

            // The hundreds digit picks the handler and the remainder is its sub-id. For example,
            // 304 goes to GameEntry.HUAWEISDK with sub-id 4, and 112 goes to GameEntry.OPPOSDK
            // with sub-id 12. Other types are dequeued and dropped.
            int iMsgType = iMsgId / 100;
            int iMsgSubId = iMsgId % 100;

            if (iMsgType==3)
            {
                GameEntry.HUAWEISDK.HandlerCallBack(iMsgSubId, msgData);
            }else if (iMsgType==2)
            {
                GameEntry.VIVOSDK.HandlerCallBack(iMsgSubId, msgData);
            }else if (iMsgType==1)
            {
                GameEntry.OPPOSDK.HandlerCallBack(iMsgSubId, msgData);
            }
        }
    }
}

/*
 * Counts button clicks, and on the frame the count reaches exactly 3 it resets the count and sends
 * command 4 to the SDK wrapper matching PlatformMessage.mChannel (1, 2 or 3). Any other channel
 * only resets the count.
 */
using UnityEngine;

public class Choosecar:MonoBehaviour
{
    int clickCount;
    public void OnClickBtn()
    {
        clickCount += 1; 
    }

    private void Update()
    {
        if (clickCount==3)
        {
            Debug.Log("asdfasfsd");
            clickCount = 0;
            if (LORVILOR.PlatformMessage.mChannel==1)
            {
                LORVILOR.GameEntry.OPPOSDK.OPPOCommon(4);
            }else if (LORVILOR.PlatformMessage.mChannel==2)
            {
                LORVILOR.GameEntry.VIVOSDK.VIVOCommon(4);
            }else if (LORVILOR.PlatformMessage.mChannel==3)
            {
                LORVILOR.GameEntry.HUAWEISDK.HUAWEICommon(4);
            }
        }
    }
}

/*
 * Configures the more and privacy buttons on a start screen by server type and
 * PlatformMessage.mChannel. OnClickBtn123 lets a button send command 4 to whichever of the three
 * channel SDK wrappers is active.
 */
using LORVILOR;
using UnityEngine;
using UnityEngine.UI;

public class GameMainSet1 : MonoBehaviour
{
    public Button btn_more;

    public Button btn_yszc;
    // Start is called before the first frame update
    void Start()
    {
       //测试时不显示  
       if (PlatformMessage.mServertype=="dev_server")
       {
           btn_more.gameObject.SetActive(false);
           btn_yszc.gameObject.SetActive(false);
       }
       else
       {
           // Channel 1 keeps both buttons, channel 2 keeps only the privacy button, and channel 3
           // hides both. Any other channel leaves both buttons visible but without listeners.
           if (PlatformMessage.mChannel==1)
            {
                btn_more.onClick.AddListener(()=> GameEntry.OPPOSDK.OPPOCommon(7));
                btn_yszc.onClick.AddListener(OnClickBtnYSZC); 
            }
            else if (PlatformMessage.mChannel==2)
            {
                btn_more.gameObject.SetActive(false);
                btn_yszc.onClick.AddListener(OnClickBtnYSZC); 
            }
            else if (PlatformMessage.mChannel==3)
            {
                btn_more.gameObject.SetActive(false);
                btn_yszc.gameObject.SetActive(false);
            } 
       }
    }

    void OnClickBtnYSZC()
    {
        GameEntry.UI.pag_Protocol.SetActive(true);
    }

    public void OnClickBtn123()
    {
        if (PlatformMessage.mChannel==1)
        {
            GameEntry.OPPOSDK.OPPOCommon(4);
        }
        else if (PlatformMessage.mChannel==2)
        {
            GameEntry.VIVOSDK.VIVOCommon(4);
        }else if (PlatformMessage.mChannel==3)
        {
            GameEntry.HUAWEISDK.HUAWEICommon(4);
        }
    }
}

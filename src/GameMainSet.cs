/*
 * Drives a test menu for the platform SDKs. Start labels the channel; outside the dev server it
 * wires the start, privacy and numbered buttons, then disables buttons the current channel cannot
 * use. Each numbered button reaches an SDKn method by name through Invoke, and those methods call
 * the channel-1 or channel-2 SDK wrapper, counting rewarded-video completions in the video text.
 * The start and return handlers swap the start and test panels, and Update keeps the cube orbiting
 * the world origin while it spins.
 */
using LORVILOR;
using UnityEngine;
using UnityEngine.UI;

public class GameMainSet : MonoBehaviour
{
    public Transform cube;
    public Text channel;
    public Text emil;
    public Text video;
    public GameObject start;
    public GameObject test;
    public Button btn_more;
    public Button btn_yszc;
    public Button btn_start;
    public Button[] btns;
    int videoNum;
    void Start()
    {
        emil.text = "联系我们:\ncontact@mail.example";
        // A channel other than 1 to 3 leaves the channel text as it was set in the scene.
        switch (PlatformMessage.mChannel)
        {
            case 1:
                channel.text = "OPPO";
                break;
            case 2:
                channel.text = "VIVO";
                break;
            case 3:
                channel.text = "华为";
                break;
        }
        // On the dev server, the privacy and more buttons are hidden, and no listeners are added,
        // not even for start or the numbered buttons.
        if (PlatformMessage.mServertype== "dev_server")
        {
            btn_yszc.gameObject.SetActive(false);
            btn_more.gameObject.SetActive(false);
        }
        else
        {
            if (PlatformMessage.mChannel == 1)
            {
                btn_more.onClick.AddListener(() => GameEntry.OPPOSDK.OPPOCommon(7));
            }
            else
            {
                btn_more.gameObject.SetActive(false);
            }
            btn_yszc.onClick.AddListener(OnClickBtnYSZC);
            btn_start.onClick.AddListener(OnClickBtnStart);
            for (int i = 0; i < btns.Length; i++)
            {
                // Copies the index into a loop-local variable so each lambda captures its own
                // value; btns[0] maps to id 1 and therefore to SDK1.
                int id = i + 1;
                btns[i].onClick.AddListener(() => { OnClickBtns(id);});
            }
        }
        // Runs on every server type. btns[4] and btns[6] correspond to SDK5 and SDK7, so the array
        // must hold at least seven buttons on channel 1, and at least five on channel 2, or the
        // index throws.
        if (PlatformMessage.mChannel == 1)
        {
            btns[4].interactable = false;
            btns[6].interactable = false;
        }
        else if (PlatformMessage.mChannel == 2)
        {
            btns[4].interactable = false;
        }
    }

    void OnClickBtns(int id)
    {
        // Invoke looks the method up by name on this component with zero delay, so each id must
        // match an existing SDKn method; ids 1 to 7 do.
        Invoke("SDK" + id, 0);
    }
    void SDK1()
    {
        if (PlatformMessage.mChannel == 1)
        {
            GameEntry.OPPOSDK.OPPOCommon(6);
        }
        else if (PlatformMessage.mChannel == 2)
        {
            GameEntry.VIVOSDK.VIVOCommon(6);
        }
    }
    void SDK2()
    {
        if (PlatformMessage.mChannel == 1)
        {
            GameEntry.OPPOSDK.OPPOCommon(4);
        }
        else if (PlatformMessage.mChannel == 2)
        {
            GameEntry.VIVOSDK.VIVOCommon(4);
        }
    }
    void SDK3()
    {
        if (PlatformMessage.mChannel == 1)
        {
            // The callback adds one reward only when the returned code is 1; any other code leaves
            // the count unchanged.
            GameEntry.OPPOSDK.OPPOADVideoPlay(null, code =>
            {
                if (code == 1)
                {
                    videoNum++;
                    video.text = "视频奖励数:" + videoNum;
                }
            });
        }
        else if (PlatformMessage.mChannel == 2)
        {
            GameEntry.VIVOSDK.VIVOADVideoPlay(null, code =>
            {
                if (code == 1)
                {
                    videoNum++;
                    video.text = "视频奖励数:" + videoNum;
                }
            });
        }
    }
    void SDK4()
    {
        if (PlatformMessage.mChannel == 1)
        {
            GameEntry.OPPOSDK.OPPOADInsterVideoPlay(null, code =>
            {
                if (code == 1)
                {
                    videoNum++;
                    video.text = "视频奖励数:" + videoNum;
                }
            });
        }
        else if (PlatformMessage.mChannel == 2)
        {
            GameEntry.VIVOSDK.VIVOADInsterVideoPlay(null, code =>
            {
                if (code == 1)
                {
                    videoNum++;
                    video.text = "视频奖励数:" + videoNum;
                }
            });
        }
    }
    void SDK5()
    {

    }
    void SDK6()
    {
        if (PlatformMessage.mChannel == 1)
        {
            GameEntry.OPPOSDK.OPPOCommon(3);
        }
        else if (PlatformMessage.mChannel == 2)
        {
            GameEntry.VIVOSDK.VIVOCommon(3);
        }
    }
    void SDK7()
    {
        if (PlatformMessage.mChannel == 2)
        {
            GameEntry.VIVOSDK.VIVOCommon(7);
        }
    }
    void OnClickBtnStart()
    {
        test.SetActive(true);
        start.SetActive(false);
    }

    public void OnClickBtnReturn()
    {
        test.SetActive(false);
        start.SetActive(true);
    }

    void OnClickBtnYSZC()
    {
        GameEntry.UI.pag_Protocol.SetActive(true);
    }
    void Update()
    {
        cube.RotateAround(Vector3.zero, Vector3.forward, Time.deltaTime * 100);
        cube.Rotate(Vector3.up, Time.deltaTime * 30);
    }
}

/*
 * Runs the startup flow. On the dev server OnShow loads the game scene at once. Otherwise it shows
 * the privacy agreement until acceptance is saved under the IsAgree key. After acceptance the
 * channel's ad SDK is initialised. A result of 1 sends the splash ad event and starts game-centre
 * init. A game-centre result of 1 loads the game scene, or on PLATFORM_HUAWEI first requires a
 * successful login. Any code other than 1 ends the chain, except a failed login, which shows a
 * retry prompt.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace LORVILOR
{
    public class UIComponent : MonoBehaviour
    {
        public GameObject mysdk;
        public GameObject pag_Advise;    //开屏页面

        public GameObject pag_Protocol;  //用户协议
        public GameObject HW_login;  //华为登录
        public Button btn_close;         //关闭按钮
        public Button btn_ok;
        public Button btn_no;


        public GameObject yinsi;
        public GameObject HWyinsi;

        public GameObject pag_btn;

        public RectTransform rt_mask;
        public RectTransform rt_content;

        public void OnShow()
        {
            // On the dev server the agreement and all SDK steps are skipped.
            if(PlatformMessage.mServertype == PlatformMessage.SERVER_DEV)
            {
                pag_Protocol.SetActive(false);
                StartCoroutine(LoadingScreen());
               
                return;
            }

            
            // This channel swaps the splash page's first child for its second.
            if(PlatformMessage.mChannel==PlatformMessage.PLATFORM_HUAWEI)
            {
                pag_Advise.transform.GetChild(0).gameObject.SetActive(false);
                pag_Advise.transform.GetChild(1).gameObject.SetActive(true);
            }
            // The close listener is added on both branches below; the close button stays hidden
            // until the agreement is accepted.
            btn_close.onClick.AddListener(OnClickBtnClose);
            // Only the key's presence counts, not its value. This branch repeats OnClickBtnOK's
            // layout change without saving the key again or resetting rt_content.
            if (PlayerPrefs.HasKey("IsAgree"))
            {
                pag_Protocol.SetActive(false);
                pag_btn.SetActive(false);
                btn_close.gameObject.SetActive(true);
                // Sets the mask's lower-left offset to (20, 10), the layout used once the accept
                // buttons are hidden.
                rt_mask.offsetMin = new Vector2(20,10);
                if (PlatformMessage.mChannel == PlatformMessage.PLATFORM_OPPO)
                {

                    GameEntry.OPPOSDK.OPPOADInit(null, PlatformADinitCallBack);
                }
                else if(PlatformMessage.mChannel ==PlatformMessage.PLATFORM_VIVO)
                {
                    GameEntry.VIVOSDK.VIVOADInit(null, PlatformADinitCallBack);
                }
                else if(PlatformMessage.mChannel==PlatformMessage.PLATFORM_HUAWEI)
                {
                    GameEntry.HUAWEISDK.HUAWEIADInit(null, PlatformADinitCallBack);
                }

            }
            else
            {
                // The accept and decline buttons are wired only while the agreement is still
                // pending.
                btn_ok.onClick.AddListener(OnClickBtnOK);
                btn_no.onClick.AddListener(OnClickBtnNO);
                btn_close.gameObject.SetActive(false);
                if(PlatformMessage.mChannel==PlatformMessage.PLATFORM_HUAWEI)
                {
                    yinsi.SetActive(false);
                    HWyinsi.SetActive(true);
                }
            }
        }
        void OnClickBtnClose()
        {
            pag_Protocol.SetActive(false);
           
            rt_content.anchoredPosition = Vector2.zero;
        }

        void OnClickBtnNO()
        {
            // IsAgree stays unset, so the agreement shows again on the next launch.
            Application.Quit();
        }
        void OnClickBtnOK()
        {
            // Saves acceptance so later launches take OnShow's already-agreed branch.
            PlayerPrefs.SetInt("IsAgree", 1);
            pag_Protocol.SetActive(false);
            pag_btn.SetActive(false);
            btn_close.gameObject.SetActive(true);
            rt_mask.offsetMin = new Vector2(20, 10);
            rt_content.anchoredPosition = Vector2.zero;
            if (PlatformMessage.mChannel == PlatformMessage.PLATFORM_OPPO)
            {

                GameEntry.OPPOSDK.OPPOADInit(null, PlatformADinitCallBack);
            }
            else if (PlatformMessage.mChannel == PlatformMessage.PLATFORM_VIVO)
            {
                GameEntry.VIVOSDK.VIVOADInit(null, PlatformADinitCallBack);
            }
            else if(PlatformMessage.mChannel==PlatformMessage.PLATFORM_HUAWEI)
            {
                GameEntry.HUAWEISDK.HUAWEIADInit(null, PlatformADinitCallBack);
            }
        }
        private void PlatformADinitCallBack(int code)
        {
            Debug.Log("安卓传来信息 广告 : "+code);
            // Any ad-init result other than 1 ends the chain here.
            if (code == (int)ADLoadState.Successful)
            {
                // The splash event carries no callback, so game-centre init follows at once
                // without waiting for it.
                switch (PlatformMessage.mChannel)
                {
                    case PlatformMessage.PLATFORM_OPPO:
                        //开屏界面展示
                        GameEntry.OPPOSDK.OPPOCommon(OPPOSDKComponent.EVENT_ADKAIPING);
                        GameEntry.OPPOSDK.OPPOGameCenterInit(null, PlatformGameCenterinitCallBack);
                        break;

                    case PlatformMessage.PLATFORM_VIVO:
                        //开屏界面展示
                        GameEntry.VIVOSDK.VIVOCommon(VIVOSDKComponent.EVENT_ADKAIPING);
                        GameEntry.VIVOSDK.VIVOGameCenterInit(null, PlatformGameCenterinitCallBack);
                        break;
                    case PlatformMessage.PLATFORM_HUAWEI:
                        //开屏界面展示
                        GameEntry.HUAWEISDK.HUAWEICommon(HUAWEISDKComponent.EVENT_ADKAIPING);
                        GameEntry.HUAWEISDK.HUAWEIGameCenterInit(null, PlatformGameCenterinitCallBack);
                        break;
                }
            }
        }
        private void PlatformGameCenterinitCallBack(int code)
        {
            Debug.Log("安卓传来信息 游戏中心 : " + code);
            // Only code 1 continues.
            if (code == 1)
            {
                //异步场景切换
                if(PlatformMessage.mChannel==PlatformMessage.PLATFORM_HUAWEI)
                {
                    GameEntry.HUAWEISDK.HUAWEILogin(null, PlatformHWloginCallBack);
                }
                else
                StartCoroutine(LoadingScreen());
            }
        }

        private void PlatformHWloginCallBack(int code)
        {
            Debug.Log("安卓传来信息 华为登录 : " + code);
            if(code==1)
            {
                HW_login.SetActive(false);
               
               //异步场景切换
               StartCoroutine(LoadingScreen());
            }
            else
            {
                HW_login.SetActive(true);
                Debug.Log("华为登录弹框展示");
                //再次登录button
                Button btn_login = HW_login.transform.FindChild("login").GetComponent<Button>();
                // Clearing listeners first stops repeated failures from stacking handlers, so one
                // press sends one login request.
                btn_login.onClick.RemoveAllListeners();
                btn_login.onClick.AddListener(() =>GameEntry.HUAWEISDK.HUAWEILogin(null, PlatformHWloginCallBack));
                //游戏退出button
                Button btn_exit = HW_login.transform.FindChild("exit").GetComponent<Button>();
                btn_exit.onClick.RemoveAllListeners();
                btn_exit.onClick.AddListener(() => Application.Quit());

            }
        }
        IEnumerator LoadingScreen()
        {
            // mysdk is marked to survive the scene change before loading starts.
            DontDestroyOnLoad(mysdk);
            // Loads by build index 1, not by the SCENE_GAME name, and polls each frame until the
            // load completes.
            AsyncOperation async = SceneManager.LoadSceneAsync(1);
            while (!async.isDone)
            {
                yield return null;
            }
            // Reached only after the load completes.
            pag_Advise.SetActive(false);
       }
    }
}

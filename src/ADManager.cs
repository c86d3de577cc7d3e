/*
 * Bridges UI buttons to an Android plugin. Each public ShowAD* method calls the Java method of the
 * same name on a static object fetched from a plugin class, while unlockCar calls the current
 * Unity activity instead. Start asks the Java side for a title and an email. The replies are
 * expected back through SetTitle and SetEmail, which write them into the referenced Text and
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class ADManager : MonoBehaviour
{
    public Text _title;
    public static ADManager Interself = new ADManager();

    public GameObject EmailPanel;
    public Text email;
    /// <summary>
    /// Opens the plugin class and fetches its static object again on every call. The using blocks
    /// release both Java references right after the single Call, so nothing is cached between ads.
    /// </summary>
    void ShowAD(string ADName)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.iii.lll"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("gamecteractivity"))
            {
                jo.Call(ADName);
            }
        }
    }

    public void ShowADOnAnyWhere()
    {
        ShowAD("ShowADOnAnyWhere");
    }

    public void ShowADOnSelectCar()
    {
        ShowAD("ShowADOnSelectCar");
    }

    public void ShowADOnChangeColor()
    {
        ShowAD("ShowADOnChangeColor");
    }

    public void ShowADOnStart()
    {
        ShowAD("ShowADOnStart");
    }

    public void ShowADOnSetting()
    {
        ShowAD("ShowADOnSetting");
    }

    public void ShowADOnPause()
    {
        ShowAD("ShowADOnPause");
    }

    public void ShowADOnPlay()
    {
        ShowAD("ShowADOnPlay");
    }
    public void ShowGameOver()
    {
        ShowAD("ShowGameOver");
    }
    /// <summary>
    /// AskTitle
    /// </summary>
    public void AskTitle()
    {
        ShowAD("AskTitle");
    }
    /// <summary>
    /// AskEmsil
    /// </summary>
    public void AskEmsil()
    {
        ShowAD("AskEmsil");
    }
    /// <summary>
    /// Passes the car number through unchanged, as a string argument, to the activity's unlockCar
    /// method.
    /// </summary>
    public void unlockCar(string CarNum)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("unlockCar",CarNum);
            }
        }
    }
    public void SetTitle(string title)
    {
        _title.text = title;
    }
    /// <summary>
    /// The string "0" hides the email panel and returns early. Any other value shows the panel with
    /// that value followed by a fixed mail-domain suffix, so "12345" is shown as "12345@" plus the
    /// domain.
    /// </summary>
    public void SetEmail(string account)
    {
        if (account == "0")
        {
            EmailPanel.SetActive(false);
            return;
        }
        EmailPanel.SetActive(true);
        email.text = account+"@qq.com";
    }
    // Start is called before the first frame update
    void Start()
    {
        AskTitle();
        AskEmsil();
    }

    // Update is called once per frame
    void Update()
    {

    }
}

/*
 * Runs a car showroom scene. Start restores the saved car and paint from PlayerPrefs, and the
 * player can then step through an array of car objects, recolor them from a palette of UI images
 * and confirm a choice. Selection runs as timed stages. CarSelect shows a fade and Invokes
 * CamFade, which Invokes CamFade2, each one second apart, handing the camera to orbit control.
 * CarSelectok either saves and runs CarSok then CarSok2 back to the menu, or, for a locked car,
 * plays an ad video on the active channel and sets the unlock flag on success. Shared state is
 * index (the shown car), Collorno and Collorno2 (palette indices) and per-car unlock flags stored
 * under PlayerPrefs keys equal to the car index.
 */
using UnityEngine;
using UnityEngine.UI;

public class DemoManager : MonoBehaviour
{
    public Text SelectCarText;
    /// <summary>
    /// These three renderers get their whole material swapped between FerrariRed and FerrariWhite
    /// whenever car 10 is painted, on top of the body and door tint.
    /// </summary>
    public Renderer FerrariMat;
    public Renderer FerrariMat1;
    public Renderer FerrariMat2;
    public Material FerrariRed;
    public Material FerrariWhite;
    /// <summary>
    /// Loaded from the "FreeJuhang1" pref in Start. A value of 1 lets car 10 be selected, the same
    /// as GiftData being 7.
    /// </summary>
    public int FreeJuhangvar1;
    /// <summary>
    /// Used only to set the orbit distance per car. It is a separate field from mouseorbit, which
    /// is the one enabled and disabled, so both must be assigned in the scene.
    /// </summary>
    public MouseOrbit MouseOrbit;
    public AudioSource ButtonSound;
    /// <summary>
    /// Keeps the screen from dimming and requests 1280x720 fullscreen before any Start runs.
    /// </summary>
    void Awake()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Screen.SetResolution(1280, 720, true);
    }
    public GameObject FirstFade;
    /// <summary>
    /// Indexed by index. After Start only one entry is active at a time, and the same number is the
    /// PlayerPrefs unlock key and the saved "carnum" value.
    /// </summary>
    public GameObject[] sportsCars;
	public int index;
	/// <summary>
	/// Collorno is the last palette entry chosen and is what savecardata stores as "carcolnum".
	/// Collorno2 is recovered from the body color in CarSelectok and copied into Collorno on
	/// confirmation.
	/// </summary>
	public int Collorno;
    public int Collorno2;
    public GameObject maincamera;
    /// <summary>
    /// Captured once in Start and restored by CamFade and CarSok, so both camera modes begin from
    /// the same view.
    /// </summary>
    Quaternion CamRot;
    Vector3 CamPos;
    public GameObject DriverLicense1;
    public GameObject DriverLicense2;
    public GameObject GameName;
    public GameObject mainmenu;
    public GameObject colormenu;
    public GameObject CarSelectOkBtn;
    public GameObject OpenDoorBtn;
    public GameObject OpenDoorBtnLafe;
    public GameObject SpoilerBtn;
    public GameObject LaferrariSpoilerBtn;
    public GameObject changebutton; 
    public GameObject FadeShowAni;
    public GameObject Carok;
    public GameObject GiftCarText;
    public GameObject Ginung;
    public GameObject Juhang;
    void Start()
    {
        // Key "0" is set to 1 on every start, so car 0 always reports unlocked in IsLocked.
        PlayerPrefs.SetInt("0", 1);
        FirstFade.SetActive(true);
        // Every car is hidden first so that only the saved one is shown below.
        for (int i = 0; i < sportsCars.Length; i++)
        {
            sportsCars[i].SetActive(false);
        }
        CamPos = maincamera.transform.position;
        CamRot = maincamera.transform.rotation;
        // GetInt returns 0 for a missing key, so a first run shows car 0 with palette entry 0 and
        // every gift value at 0.
        SaveData = PlayerPrefs.GetInt("carnum");
        SaveData2 = PlayerPrefs.GetInt("carcolnum");
        FerrariCol = PlayerPrefs.GetInt("FerrariCol");
        GiftData = PlayerPrefs.GetInt("CarGift");
        GiftData2 = PlayerPrefs.GetInt("CarGift2");
        GiftData3 = PlayerPrefs.GetInt("CarGift3");
        FreeJuhangvar1 = PlayerPrefs.GetInt("FreeJuhang1");
        // carnum must be a valid index into sportsCars. In this class it is only written by
        // savecardata, from index.
        sportsCars[SaveData].SetActive(true);
        // Cars 1, 2, 3, 6, 7, 9 and 12 keep their authored paint. The others have their body
        // tinted with palette entry SaveData2.
        if (SaveData != 1 && SaveData != 2 && SaveData != 3 && SaveData != 6 && SaveData != 7 && SaveData != 9 && SaveData != 12)
        {
            if (SaveData == 10)
            {
                // For car 10, FerrariCol 1 restores the red variant: three renderers get
                // FerrariRed, and body and doors take palette entry 9 whatever SaveData2 is. This
                // matches how changeColor handles entry 8.
                if (FerrariCol == 1)
                {
                    FerrariMat.material = FerrariRed;
                    FerrariMat1.material = FerrariRed;
                    FerrariMat2.material = FerrariRed;
                    sportsCars[SaveData].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[9].color;
                    sportsCars[SaveData].transform.Find("Door_L").GetComponent<MeshRenderer>().materials[0].color = colorButtons[9].color;
                    sportsCars[SaveData].transform.Find("Door_R").GetComponent<MeshRenderer>().materials[0].color = colorButtons[9].color;
                }
                else
                {
                    FerrariMat.material = FerrariWhite;
                    FerrariMat1.material = FerrariWhite;
                    FerrariMat2.material = FerrariWhite;
                    sportsCars[SaveData].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
                    sportsCars[SaveData].transform.Find("Door_L").GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
                    sportsCars[SaveData].transform.Find("Door_R").GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
                }
            }
            else if (SaveData == 11)
            {
                // Car 11's doors sit under LaFeDoorL and LaFeDoorR and are painted on material
                // slot 1, not 0. Its spoiler is painted too. A missing child path makes Find
                // return null and the chained call throw.
                sportsCars[SaveData].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
                sportsCars[SaveData].transform.Find("LaFeDoorL/Door_L").GetComponent<MeshRenderer>().materials[1].color = colorButtons[SaveData2].color;
                sportsCars[SaveData].transform.Find("LaFeDoorR/Door_R").GetComponent<MeshRenderer>().materials[1].color = colorButtons[SaveData2].color;
                sportsCars[SaveData].transform.Find("Laferrari_Spoiler").GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
            }
            else if (SaveData == 12)
            {
                Ginung.SetActive(false);
                Juhang.SetActive(false);
            }
            else
            {
                sportsCars[SaveData].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[SaveData2].color;
            }
        }
        // Rotation of the saved car at load time. CarSok later applies it to whichever car was
        // selected.
        FirstCarRot = sportsCars[SaveData].transform.rotation;
        // Browsing starts from the saved car and color, so confirming without changes writes the
        // same values back.
        index = SaveData;
        Collorno = SaveData2;
        // When the saved car is 12, Ginung and Juhang keep their scene state. Any other car hides
        // Ginung and shows Juhang, the same rule CarSok applies.
        if (SaveData == 12)
        {
        }
        else
        {
            Ginung.SetActive(false);
            Juhang.SetActive(true);
        }
    }

    void Update()
    {
        // Auto-spin runs only while InputHelper reports no touches. Each frame it rotates by
        // transform.up times rotationSpeed in Euler degrees, not scaled by time. For example, 0.05
        // at 60 frames per second is 3 degrees per second.
        if (InputHelper.touchCount == 0)
        {
            sportsCars[index].transform.Rotate(transform.up * rotationSpeed);
        }
    }

    public cameraMoveTest cameramovetest;

    public MouseOrbit mouseorbit;
    
    /// <summary>
    /// Palette images whose colors are copied into car materials. CarSelectok reads the green
    /// channel back to recover the entry, so changing these colors means changing those ranges too.
    /// </summary>
    public Image[] colorButtons;

    public float rotationSpeed;

    bool toggle;

    #region
    /// <summary>
    /// Rotation of the car being hidden. It is applied to the next car so the viewing angle carries
    /// over while browsing.
    /// </summary>
    Quaternion lastCarRot;

    /// <summary>
    /// Hides the current car, moves index forward (from the last slot it wraps to 0) and carries
    /// the rotation over. It then sets button visibility for the new index and ends with IsLocked,
    /// so the select label shows that car's unlock flag.
    /// </summary>
    public void showNextCar()
    {
        GiftCarText.SetActive(false);
        ButtonSound.Play();
        lastCarRot = sportsCars[index].transform.rotation;
        sportsCars[index].SetActive(false);
        // On wrap, car 0's buttons are set directly: color menu and select shown, door and spoiler
        // buttons hidden.
        if (index >= sportsCars.Length - 1)
        {
            index = 0;
            sportsCars[index].SetActive(true);
            sportsCars[index].transform.rotation = lastCarRot;
            colormenu.SetActive(true);
            CarSelectOkBtn.SetActive(true);
            OpenDoorBtn.SetActive(false);
            SpoilerBtn.SetActive(false);
            LaferrariSpoilerBtn.SetActive(false);
            OpenDoorBtnLafe.SetActive(false);
        }
        else
        {
            index++;
            sportsCars[index].SetActive(true);
            sportsCars[index].transform.rotation = lastCarRot;
            // Fixed-paint cars hide the color menu and always allow select. Cars 10, 11 and 12
            // allow select only with GiftData 7 or FreeJuhangvar1 1, GiftData2 8 and GiftData3 9
            // respectively.
            if (index == 1 || index == 2 || index == 3 || index == 6 || index == 7 || index == 9)
            {
                colormenu.SetActive(false);
                CarSelectOkBtn.SetActive(true);
                OpenDoorBtn.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
            }
            else if (index == 10)
            {
                colormenu.SetActive(true);
                SpoilerBtn.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
                if (GiftData == 7 || FreeJuhangvar1 == 1)
                {
                    CarSelectOkBtn.SetActive(true);
                    // Browsing onto an available car 10 writes FerrariCol 1. If car 10 is then
                    // saved, the next Start restores its red variant.
                    PlayerPrefs.SetInt("FerrariCol", 1);
                    
                }
                else
                {
                    CarSelectOkBtn.SetActive(false);
                }
                OpenDoorBtn.SetActive(true);
                OpenDoorBtnLafe.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
            }
            else if (index == 11)
            {
                OpenDoorBtnLafe.SetActive(true);
                LaferrariSpoilerBtn.SetActive(true);
                OpenDoorBtn.SetActive(false);
                if (GiftData2 == 8)
                {
                    CarSelectOkBtn.SetActive(true);
                }
                else
                {
                    CarSelectOkBtn.SetActive(false);
                }
            }
            else if (index == 12)
            {
                colormenu.SetActive(false);
                OpenDoorBtnLafe.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
                OpenDoorBtn.SetActive(false);
                if (GiftData3 == 9)
                {
                    CarSelectOkBtn.SetActive(true);
                    GiftCarText.SetActive(false);
                }
                else
                {
                    // GiftCarText shows only while car 12 is displayed and its gift value is not
                    // 9.
                    GiftCarText.SetActive(true);
                    CarSelectOkBtn.SetActive(false);
                }
            }
            else
            {
                colormenu.SetActive(true);
                CarSelectOkBtn.SetActive(true);
                OpenDoorBtn.SetActive(false);
                SpoilerBtn.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
            }
            // Orbit distance is 8 for car 2 and 4.5 for every other car. The spoiler button shows
            // only for car 3 and CarName only for car 8.
            if (index == 2)
            {
                MouseOrbit.distance = 8;
            }
            else
            {
                MouseOrbit.distance = 4.5f;
            }
            if(index == 3)
            {
                SpoilerBtn.SetActive(true);
            }
            else
            {
                SpoilerBtn.SetActive(false);
            }
            if(index == 8)
            {
                CarName.SetActive(true);
            }
            else
            {
                CarName.SetActive(false);
            }
        }

        IsLocked(index);
    }

    #endregion

    /// <summary>
    /// Mirror of showNextCar. It steps index back, and from 0 it wraps to the last slot and gates
    /// that slot's select button on GiftData3 being 9.
    /// </summary>
    public void showPreviousCar()
    {
        GiftCarText.SetActive(false);
        ButtonSound.Play();
        lastCarRot = sportsCars[index].transform.rotation;
        sportsCars[index].SetActive(false);
        if (index <= 0)
        {
            index = sportsCars.Length - 1;
            sportsCars[index].SetActive(true);
            sportsCars[index].transform.rotation = lastCarRot;
            colormenu.SetActive(false);
            if (GiftData3 == 9)
            {
                CarSelectOkBtn.SetActive(true);
                GiftCarText.SetActive(false);
            }
            else
            {
                GiftCarText.SetActive(true);
                CarSelectOkBtn.SetActive(false);
            }
            OpenDoorBtnLafe.SetActive(false);
            LaferrariSpoilerBtn.SetActive(false);
        }
        else
        {
            index--;
            sportsCars[index].SetActive(true);
            sportsCars[index].transform.rotation = lastCarRot;
            GiftCarText.SetActive(false);
            if (index == 1 || index == 2 || index == 3 || index == 6 || index == 7 || index == 9)
            {
                colormenu.SetActive(false);
                CarSelectOkBtn.SetActive(true);
                OpenDoorBtn.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
            }
            else if (index == 10)
            {
                colormenu.SetActive(true);
                if (GiftData == 7 || FreeJuhangvar1 == 1)
                {
                    CarSelectOkBtn.SetActive(true);
                    PlayerPrefs.SetInt("FerrariCol", 1);
                }
                else
                {
                    CarSelectOkBtn.SetActive(false);
                }
                OpenDoorBtn.SetActive(true);
                OpenDoorBtnLafe.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
            }
            else if (index == 11)
            {
                colormenu.SetActive(true);
                OpenDoorBtnLafe.SetActive(true);
                OpenDoorBtn.SetActive(false);
                LaferrariSpoilerBtn.SetActive(true);
                if (GiftData2 == 8)
                {
                    CarSelectOkBtn.SetActive(true);
                }
                else
                {
                    CarSelectOkBtn.SetActive(false);
                }
            }
            else if (index == 12)
            {
                colormenu.SetActive(false);
                OpenDoorBtnLafe.SetActive(false);
                OpenDoorBtn.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
                if (GiftData3 == 9)
                {
                    CarSelectOkBtn.SetActive(true);
                    GiftCarText.SetActive(false);
                }
                else
                {
                    GiftCarText.SetActive(true);
                    CarSelectOkBtn.SetActive(false);
                }
            }
            else
            {
                colormenu.SetActive(true);
                CarSelectOkBtn.SetActive(true);
                OpenDoorBtn.SetActive(false);
                OpenDoorBtnLafe.SetActive(false);
                LaferrariSpoilerBtn.SetActive(false);
            }
            if (index == 2)
            {
                MouseOrbit.distance = 8;
            }
            else
            {
                MouseOrbit.distance = 4.5f;
            }
            if (index == 3)
            {
                SpoilerBtn.SetActive(true);
            }
            else
            {
                SpoilerBtn.SetActive(false);
            }
            if (index == 8)
            {
                CarName.SetActive(true);
            }
            else
            {
                CarName.SetActive(false);
            }
        }
        IsLocked(index);
    }

    public void changeColor(int no)//颜色组按钮函数
	{
        // Runs on every palette press before any paint is applied, including for cars whose paint
        // is fixed.
        ADManager.Interself.ShowADOnChangeColor();
        ButtonSound.Play();
        // Collorno changes even for fixed-paint cars, but CarSelectok replaces it with Collorno2
        // on confirmation.
        Collorno = no;
        if (index != 1 && index != 2 && index != 3 && index !=6 && index != 7 && index != 9)
        {
            if (index == 10)
            {
                // For car 10, entry 8 selects the red variant: FerrariRed materials and entry 9's
                // color on body and doors. FerrariCol is saved right away, not on confirmation.
                if (no == 8)
                {
                    FerrariMat.material = FerrariRed;
                    FerrariMat1.material = FerrariRed;
                    FerrariMat2.material = FerrariRed;
                    sportsCars[index].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[9].color;
                    sportsCars[index].transform.Find("Door_L").GetComponent<MeshRenderer>().materials[0].color = colorButtons[9].color;
                    sportsCars[index].transform.Find("Door_R").GetComponent<MeshRenderer>().materials[0].color = colorButtons[9].color;
                    PlayerPrefs.SetInt("FerrariCol",1);
                }
                else
                {
                    FerrariMat.material = FerrariWhite;
                    FerrariMat1.material = FerrariWhite;
                    FerrariMat2.material = FerrariWhite;
                    sportsCars[index].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[no].color;
                    sportsCars[index].transform.Find("Door_L").GetComponent<MeshRenderer>().materials[0].color = colorButtons[no].color;
                    sportsCars[index].transform.Find("Door_R").GetComponent<MeshRenderer>().materials[0].color = colorButtons[no].color;
                    PlayerPrefs.SetInt("FerrariCol", 0);
                }
            }
            else if (index == 11)
            {
                sportsCars[index].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[no].color;
                sportsCars[index].transform.Find("LaFeDoorL/Door_L").GetComponent<MeshRenderer>().materials[1].color = colorButtons[no].color;
                sportsCars[index].transform.Find("LaFeDoorR/Door_R").GetComponent<MeshRenderer>().materials[1].color = colorButtons[no].color;
                sportsCars[index].transform.Find("Laferrari_Spoiler").GetComponent<MeshRenderer>().materials[0].color = colorButtons[no].color;
            }
            else
            {
                // Renderer.materials gives this renderer its own material instances, so the tint
                // does not spread to other objects sharing the material.
                sportsCars[index].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color = colorButtons[no].color;
            }
        }
	}

    /// <summary>
    /// Shows the fade, runs CamFade after 1 second (which runs CamFade2 a second later) and
    /// refreshes the select label.
    /// </summary>
    public void CarSelect()
    {
        ButtonSound.Play();
        FadeShowAni.SetActive(true);
        Invoke("CamFade", 1f);
        IsLocked(index);
    }

    public void YoutubeGo()
    {
        ButtonSound.Play();
        Application.OpenURL("http://www.youtube.com/playlist?list=EXAMPLE_PLAYLIST_ID");
    }

    /// <summary>
    /// Runs while the fade covers the screen. It turns both licenses to 90 degrees on Y and stops
    /// cameramovetest's coroutines before disabling it, so none move the camera after it is reset.
    /// It then restores the camera pose, enables orbit control, swaps menus and starts the spin.
    /// </summary>
    void CamFade()
    {
        DriverLicense1.transform.localRotation = Quaternion.Euler(0, 90, 0);
        DriverLicense2.transform.localRotation = Quaternion.Euler(0, 90, 0);
        cameramovetest.StopAllCoroutines();

        maincamera.transform.position = CamPos;
        maincamera.transform.rotation = CamRot;

        cameramovetest.enabled = false;
        mouseorbit.enabled = true;
        mainmenu.SetActive(false);
        changebutton.SetActive(true);
        Carok.SetActive(true);
        GameName.SetActive(false);

        Invoke("CamFade2", 1f);

        rotationSpeed = 0.05f;

    }

    /// <summary>
    /// Removes the fade and sets button visibility for the current car with the same per-index
    /// rules used while browsing, ending on the spoiler button, which shows only for car 3.
    /// </summary>
    void CamFade2()
    {
        FadeShowAni.SetActive(false);
        if (index == 1 || index == 2 || index == 3 || index == 6 || index == 7 || index == 9)
        {
            colormenu.SetActive(false);
            CarSelectOkBtn.SetActive(true);
            OpenDoorBtn.SetActive(false);
            LaferrariSpoilerBtn.SetActive(false);
        }
        else if (index == 10)
        {
            colormenu.SetActive(true);
            if (GiftData == 7 || FreeJuhangvar1 == 1)
            {
                CarSelectOkBtn.SetActive(true);
            }
            else
            {
                CarSelectOkBtn.SetActive(false);
            }
            OpenDoorBtn.SetActive(true);
            LaferrariSpoilerBtn.SetActive(false);
        }
        else if (index == 11)
        {
            OpenDoorBtnLafe.SetActive(true);
            colormenu.SetActive(true);
            LaferrariSpoilerBtn.SetActive(true);
            if (GiftData2 == 8)
            {
                CarSelectOkBtn.SetActive(true);
            }
            else
            {
                CarSelectOkBtn.SetActive(false);
            }
        }
        else if (index == 12)
        {
            OpenDoorBtnLafe.SetActive(false);
            colormenu.SetActive(false);
            LaferrariSpoilerBtn.SetActive(false);
            if (GiftData3 == 9)
            {
                CarSelectOkBtn.SetActive(true);
                GiftCarText.SetActive(false);
            }
            else
            {
                GiftCarText.SetActive(true);
                CarSelectOkBtn.SetActive(false);
            }
        }
        else
        {
            colormenu.SetActive(true);
            CarSelectOkBtn.SetActive(true);
            OpenDoorBtn.SetActive(false);
            OpenDoorBtnLafe.SetActive(false);
            LaferrariSpoilerBtn.SetActive(false);
        }
        if (index == 2)
        {
            MouseOrbit.distance = 8;
        }
        else
        {
            MouseOrbit.distance = 4.5f;
        }
        if(index == 3)
        {
            SpoilerBtn.SetActive(true);
            return;
        }
        SpoilerBtn.SetActive(false);
    }

    public GameObject CarName;

    /// <summary>
    /// Works out the palette entry from the body color, then either starts the ad unlock for a
    /// locked car or saves the choice and returns to the menu.
    /// </summary>
    public void CarSelectok()
    {
        ButtonSound.Play();
        if (index != 1 && index != 2 && index != 3 && index != 6 && index != 7 && index != 9 && index != 12)
        {
            // Only the green channel is read back. Narrow ranges map to entries 0 to 7, and exact
            // 0 and 1 map to 8 and 9. For example, green 0.1455 gives 5 and 0.1415 gives 1. If no
            // range matches, or the car is skipped, Collorno2 keeps its previous value.
            float green = sportsCars[index].transform.Find("body").GetComponent<MeshRenderer>().materials[0].color.g;
            if (green > 0.823 && green < 0.824)
            {
                Collorno2 = 0;
            }
            else if (green > 0.141 && green < 0.142)
            {
                Collorno2 = 1;
            }
            else if (green > 0.725 && green < 0.726)
            {
                Collorno2 = 2;
            }
            else if (green > 0.392 && green < 0.393)
            {
                Collorno2 = 3;
            }
            else if (green > 0.073 && green < 0.074)
            {
                Collorno2 = 4;
            }
            else if (green > 0.145 && green < 0.146)
            {
                Collorno2 = 5;
            }
            else if (green > 0.615 && green < 0.616)
            {
                Collorno2 = 6;
            }
            else if (green > 0.156 && green < 0.157)
            {
                Collorno2 = 7;
            }
            else if (green == 0)
            {
                Collorno2 = 8;
            }
            else if (green == 1)
            {
                Collorno2 = 9;
            }
        }
        // For a locked car, each channel block is checked on its own and only the one matching
        // mChannel plays a video. The callback reads the index field when it fires, not when the
        // video started, and on a successful code it sets that car's flag without selecting it.
        if (IsLocked(index))
        {
            if (LORVILOR.PlatformMessage.mChannel == (int)LORVILOR.Channel.AD_OPPO)
            {
                LORVILOR.GameEntry.OPPOSDK.OPPOADInsterVideoPlay(null, (code) =>
                {
                    if (code == (int)LORVILOR.ADLoadState.Successful)
                    {
                        CarSelectokCallBack(index.ToString());
                    }
                });
            }
            if (LORVILOR.PlatformMessage.mChannel == (int)LORVILOR.Channel.AD_VIVO)
            {
                LORVILOR.GameEntry.VIVOSDK.VIVOADVideoPlay(null, (code) =>
                {
                    if (code == (int)LORVILOR.ADLoadState.Successful)
                    {
                        CarSelectokCallBack(index.ToString());
                    }
                });
            }
            if (LORVILOR.PlatformMessage.mChannel == (int)LORVILOR.Channel.AD_HUAWEI)
            {
                LORVILOR.GameEntry.HUAWEISDK.HUAWEIADVideoPlay(null, (code) =>
                {
                    if (code == (int)LORVILOR.ADLoadState.Successful)
                    {
                        CarSelectokCallBack(index.ToString());
                    }
                });
            }
        }
        else
        {

            // Unlocked path: the recovered color becomes Collorno and is saved with index. CarSok
            // runs after 1 second under the fade, and every car-specific button is hidden
            // meanwhile.
            Collorno = Collorno2;
            FadeShowAni.SetActive(true);
            savecardata();
            Invoke("CarSok", 1f);
            colormenu.SetActive(false);
            CarSelectOkBtn.SetActive(false);
            OpenDoorBtn.SetActive(false);
            OpenDoorBtnLafe.SetActive(false);
            SpoilerBtn.SetActive(false);
            LaferrariSpoilerBtn.SetActive(false);
            GiftCarText.SetActive(false);
        }
    }

    /// <summary>
    /// CarNum is the car index as text, the same key IsLocked reads. The flag is set to 1 and the
    /// label refreshed, so the next press of select takes the unlocked path.
    /// </summary>
    public void CarSelectokCallBack(string CarNum)
    {
        Debug.Log("回调成功，解锁" + CarNum + "号车辆");
        UnityEngine.PlayerPrefs.SetInt(CarNum, 1);
        IsLocked(CarNum);

    }

    /// <summary>
    /// A car counts as unlocked only when its key holds exactly 1. A missing key reads 0, so it is
    /// locked. As a side effect, SelectCarText gets one of two fixed strings.
    /// </summary>
    public bool IsLocked(int carNum)
    {
        if (UnityEngine.PlayerPrefs.GetInt(carNum.ToString()) != 1)
        {
            SelectCarText.text = "视频解锁";
            return true;
        }
        else
        {
            SelectCarText.text = "选择";
            return false;
        }
    }

    /// <summary>
    /// Same rule as the int overload but takes the key directly. The ad callback uses it with the
    /// index already converted to text.
    /// </summary>
    public bool IsLocked(string carNum)
    {
        if (UnityEngine.PlayerPrefs.GetInt(carNum) != 1?true:false)
        {
            SelectCarText.text = "视频解锁";
            return true;
        }
        else
        {
            SelectCarText.text = "选择";
            return false;
        }
    }

    /// <summary>
    /// Reverses CamFade under the fade. It resets the camera, returns the chosen car to FirstCarRot
    /// and hands the camera back to cameramovetest. It then shows the menu, applies the car 12 rule
    /// to Ginung and Juhang, stops the spin and runs CarSok2 after 1 second.
    /// </summary>
    void CarSok()
    {
        maincamera.transform.position = CamPos;
        maincamera.transform.rotation = CamRot;
        sportsCars[index].transform.rotation = FirstCarRot;
        mouseorbit.enabled = false;
        cameramovetest.enabled = true;
        mainmenu.SetActive(true);
        GameName.SetActive(true);
        if (index == 12)
        {
            Ginung.SetActive(false);
            Juhang.SetActive(false);
        }
        else
        {
            Ginung.SetActive(false);
            Juhang.SetActive(true);
        }
        changebutton.SetActive(false);
        Carok.SetActive(false);

        Invoke("CarSok2", 1f);;
        rotationSpeed = 0f;
        SpoilerBtn.SetActive(false);
        LaferrariSpoilerBtn.SetActive(false);
        GiftCarText.SetActive(false);
    }

    /// <summary>
    /// Ends the two-second return: both licenses go back to zero rotation and the fade is removed.
    /// </summary>
    void CarSok2()
    {
        DriverLicense1.transform.localRotation = Quaternion.Euler(0, 0, 0);
        DriverLicense2.transform.localRotation = Quaternion.Euler(0, 0, 0);
        FadeShowAni.SetActive(false);
    }

    Quaternion FirstCarRot;

    /// <summary>
    /// SaveData and SaveData2 are the "carnum" and "carcolnum" values read in Start. They are only
    /// assigned there.
    /// </summary>
    int SaveData;

    int SaveData2;

    int FerrariCol;

    /// <summary>
    /// GiftData, GiftData2 and GiftData3 come from "CarGift", "CarGift2" and "CarGift3" in Start.
    /// Values 7, 8 and 9 enable select for cars 10, 11 and 12.
    /// </summary>
    int GiftData;

    int GiftData2;

    int GiftData3;

    public float colvalue;

    /// <summary>
    /// Stores the shown car and the confirmed palette entry under the keys Start reads back on the
    /// next launch.
    /// </summary>
    public void savecardata()
    {
        PlayerPrefs.SetInt("carnum", index);
        PlayerPrefs.SetInt("carcolnum", Collorno);
    }
}

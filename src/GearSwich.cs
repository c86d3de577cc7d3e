/*
 * Runs a driving-test scene in Unity. Update is a per-frame state machine that takes the player
 * through a fixed set of instructions (seatbelt, engine, gears, lights, indicators, wipers, moving
 * off, emergency stop, final stop); for each step it starts a countdown, shows pointer objects and
 * help text, and scores failures. The integer audiovar holds the current step. checkScene chooses
 * between a short flow graded by imt4.score and a full flow graded by the local score, and
 * SaveData2 chooses the slider gear path or, for 1 and 2, the stick path that reads imt6.GearNum.
 * Button handlers such as keysw, lightSW, dangerSW and sidegearsw flip switch fields that Update
 * reads; with keyswnum forced to 0, the same handlers switch every control off after a penalty.
 * gamjumwin shows a result panel and sets Time.timeScale to 0, gamjumokwin resumes play, and
 * EndInvoke grades the run and writes unlock flags to PlayerPrefs; many of these calls go through
 * Invoke or StartCoroutine by method name.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LORVILOR;

[System.Serializable]
public class GearSwich : MonoBehaviour
{
    public int arrowLChk;
    public int arrowRChk;
    /// <summary>
    /// Latch for the over-60 speed warning. Update sets it to 1 when it calls SpeedMessage, and
    /// SpeedMessage2 clears it five seconds later, so while the speed stays at 60 or more the
    /// warning shows again at most once every five seconds.
    /// </summary>
    public int speedchk;
    public GameObject EngineSound_Lambor;
    public GameObject EngineSound_Ferrari;
    public GameObject EngineSound_Bugatti;
    public GameObject EngineSound_LaFerrari;
    public GameObject AudioSkip;
    public GameObject AutoGearObj;
    public GameObject StickGearObj;
    public GameObject CluchiObj;
    public GameObject InsideView;
    public GameObject InsideViewSuperCar;
    public GameObject InsideViewK9;
    public GameObject InsideViewFerrari;
    public GameObject InsideViewBugatti;
    public int z;
    /// <summary>
    /// Current step of the instruction state machine in Update. For checkScene 1 the values run: 0
    /// seatbelt, 1 and 112 waiting for the key, 2 to 7 gear test, 8 to 12 lights, 13 to 16
    /// indicators, 17 to 20 wipers, 21 to 23 moving off, 24 to 27 emergency stop with 255 as a
    /// sub-step, and 28 to 29 final stop. The values 30, 999 and 4444 match no later block, so the
    /// flow halts there. Several blocks can fire in one frame, because each later if sees the value
    /// an earlier one just wrote.
    /// </summary>
    public int audiovar;
    /// <summary>
    /// Chooses the flow that Update runs. 0 gives the short sequence that ends at audiovar 30 and
    /// is graded with imt4.score; 1 gives the full sequence graded with score. It also decides
    /// which build index LoadSceneIn2 reloads and which scene LoadSceneIn returns to.
    /// </summary>
    public int checkScene;
    /// <summary>
    /// Read and cleared only in the checkScene 1 clip-end pause block. Both branches there pause
    /// time, so endvar only decides whether it is reset to 0 on the way.
    /// </summary>
    public int endvar;
    /// <summary>
    /// Copy of PlayerPrefs "btnnum". EndInvoke reads it again before raising the stored value to
    /// Buttoncheck + 1 after a passed run.
    /// </summary>
    public int SaveData;
    public int SaveDataScene;
    /// <summary>
    /// PlayerPrefs "carnum", which is 0 when the key is missing. Values 1 and 2 select the stick
    /// path (clutch shown, gear taken from imt6.GearNum); every other value uses the slider path.
    /// 12 swaps the car objects for the bike objects, and 3, 5, 7, 9, 10 and 11 pick engine sounds
    /// and inside views.
    /// </summary>
    public int SaveData2;
    /// <summary>
    /// PlayerPrefs "SceneCheck", read in Awake. The value 4 suppresses the over-60 warning, and
    /// EndInvoke reads the pref again to decide whether to set FreeJuhang2.
    /// </summary>
    public int SceneChk;
    public int HelpSaveData;
    public GameObject MainCar;
    public GameObject Position2;
    public GameObject Position3;
    public GameObject Position4;
    public GameObject Position5;
    public GameObject Position56;
    public GameObject Position6;
    public GameObject Position7;
    public int breakon;
    public GameObject CONTINUEButton;
    public GameObject pols;
    public GameObject endchro;
    public GameObject endchro1;
    public GameObject endchro2;
    public GameObject endchro3;
    public GameObject endchro4;
    public GameObject endchro45;
    public GameObject endchro5;
    public GameObject endchro6;
    public GameObject scrollp;
    public GameObject FadeOutGO;
    /// <summary>
    /// Section chosen through ButtoncheckFun; 100 means no section was chosen. The slider-path
    /// wrong-control check runs only for 100 or 0, section 0 ends the run once audiovar reaches 21,
    /// and EndInvoke stores Buttoncheck + 1 in "btnnum" on a pass, so an unchanged 100 stores 101.
    /// </summary>
    public int Buttoncheck = 100;
    public GameObject MiniMap1;
    public GameObject MiniMapPoint;
    public GameObject FadeOut;
    public GameObject FadeInEnd;
    public Animator FadeOutAni;
    /// <summary>
    /// Not assigned in this class. When it reads 1, Update moves audiovar 26 or 28 to the
    /// final-stop step 29, and EndInvoke sets FreeJuhang1 on a pass.
    /// </summary>
    public int endboxc;
    public Animator HelpTextAni;

    /// <summary>
    /// Position in the SWCamera cycle 1 → 2 → 3 → 0 → 1. It starts at 1 while Start sets up the
    /// state-0 layout (up camera with CanvasUP), so the first press moves to the up camera without
    /// canvases.
    /// </summary>
    private int SWCameraV = 1;

    /// <summary>
    /// One-shot guard for the checkScene 1 engine and start prompts. It is 0 before the key prompt,
    /// 1 once that prompt has appeared, 2 after the engine starts, and 3 once the moving-off
    /// pointers have shown. ButtonInvok sets 2 directly when it jumps past the engine step.
    /// </summary>
    public int AniImsi;
    /// <summary>
    /// Set to 1 when the engine-off deduction (gamjumwin 17) fires during audiovar 23 to 27.
    /// EnginChk clears it ten seconds later, so that deduction can repeat at most once per ten
    /// seconds of scaled time.
    /// </summary>
    public int AniImsi2;

    public WheelCollider wheelFL;
    public WheelCollider wheelFR;

    /// <summary>
    /// Gear selector for the slider path. The help text asks for D before checking value 3 and for
    /// P before checking 0, and ValueChangeCheck highlights textp, textr, textn and textd for
    /// values 0 to 3. Setting value from code invokes onValueChanged, so every assignment in this
    /// class also runs ValueChangeCheck.
    /// </summary>
    public Slider slider;
    public GameObject GOUpCamera;
    public Camera UpCamera;
    public Camera DownCamera;
    public GameObject GOTopCamera;
    public Camera TopCamera;
    public AudioListener DownCameraAudioL;
    public AudioListener UpCameraAudioL;
    public AudioListener TopCameraAudioL;
    public Text textp;
    public Text textr;
    public Text textn;
    public Text textd;
    public Text helptext;
    public Text speedtext;
    /// <summary>
    /// Score for checkScene 1, starting at 100. Callers of gamjumwin with 1 to 4 subtract the
    /// points themselves; other numbers such as 7, 16, 17 or 51 subtract inside gamjumwin.
    /// EndInvoke passes the run at 80 or more.
    /// </summary>
    public int score = 100;
    public Text scoretext;

    public Text timertext;
    public int minutes;
    /// <summary>
    /// Countdown display fields. For a timer of 7.456, seconds = (int)(7.456 % 60) = 7 and fraction
    /// = (int)(745.6) % 100 = 45, shown as "7:45".
    /// </summary>
    public int seconds;
    public int fraction;

    public Text gamjumtxt;
    public Text gamjumtxt2;

    /// <summary>
    /// Set to 1 when a penalty for acting during a voice prompt, or for using the wrong control,
    /// fires. While it is 1 those same checks cannot fire again; later steps clear it to 0.
    /// </summary>
    public int gamjumsw;

    /// <summary>
    /// Must be 1 before keysw can start the engine. It is set when the checkScene 1 key prompt
    /// first appears and by ButtonInvok before it calls keysw.
    /// </summary>
    public int keyready;

    /// <summary>
    /// gamjumkey becomes 1 while any of the gamjum, silkyuck, endment2 or endment3 clips plays.
    /// When all of them have stopped, Update pauses time and audio unless gamjumokchk is 1.
    /// gamjumwin clears gamjumokchk and gamjumokwin sets it, so the freeze happens only when a clip
    /// ends while its result panel is still open.
    /// </summary>
    public int gamjumkey;

    public int gamjumokchk;

    public GameObject wiper1;
    public GameObject wiper2;
    /// <summary>
    /// Sweep direction used by wiper(): 0 while the z component rises toward 0.9 and 1 while it
    /// falls toward 0. wipersw2 is the on/off state of the wiper switch that Update and the
    /// instruction checks read.
    /// </summary>
    public int wipersw;
    public int wipersw2;

    public GameObject safebeltR;
    public GameObject safebeltL;
    /// <summary>
    /// On/off state of safebeltswf. safeswnum mirrors it and is the field that keysw and the
    /// checkScene 0 steps test.
    /// </summary>
    public int safebeltsw;
    public int safebeltsw2;

    
    public Light headlightR;
    public Light headlightL;
    /// <summary>
    /// lightsw is 1 for the lower headlight setting (range 15, tilt 65) and lightupsw for the upper
    /// one (range 20, tilt 50). lightSW and lightupSW each clear the other flag, so at most one of
    /// them is 1.
    /// </summary>
    public int lightsw;
    public int lightupsw;

    /// <summary>
    /// arrowlight1 is 1 while the left indicator blinks (the step that asks for the left indicator
    /// checks it) and arrowlight2 while the right one blinks. dangerlight is 1 while the hazard
    /// lights blink. dangerlight starts at 1 with no blink running, so the first dangerSW call
    /// takes its off branch.
    /// </summary>
    public int arrowlight1;
    public int arrowlight2;
    public int dangerlight = 1;
    public Image arrow1;
    public Image arrow2;
    /// <summary>
    /// Awake sets it to (1, 1, 1, 1), and Start, which runs after Awake, copies it to arrow1 and
    /// arrow2.
    /// </summary>
    public Color p;

    public Sprite keyoff;
    public Sprite keyon;
    public Image keyobject;
    /// <summary>
    /// 1 while the engine key is on. No switch handler turns anything on while it is 0. The reset
    /// sequences rely on this: they set it to 0, call the handlers so each active switch takes its
    /// off branch, then restore it to 1.
    /// </summary>
    public int keyswnum;
    public Sprite wiperoff;
    public Sprite wiperon;
    public Image wiperobject;
    public int wiperswnum;
    public Sprite lightoff;
    public Sprite lighton;
    public Image lightobject;
    public int lightswnum;
    public GameObject headlightRT;
    public GameObject headlightLT;
    public Sprite lightupoff;
    public Sprite lightupon;
    public Image lightupobject;
    public int lightupswnum;
    public Sprite safeoff;
    public Sprite safeon;
    public Image safeobject;
    public int safeswnum;
    public Sprite sidegearoff;
    public Sprite sidegearon;
    public Image sidegearobject;
    /// <summary>
    /// Becomes 1 when sidegearsw releases the parking brake; the help text for that step asks for
    /// this release and the step then checks for 1. updategear changes the drive values only while
    /// it is 1.
    /// </summary>
    public int sidegearswnum;
    public Sprite dangeroff;
    public Sprite dangeron;
    public Image dangerobject;
    public int dangerswnum;
    public Sprite arrowroff;
    public Sprite arrowron;
    public Sprite arrowloff;
    public Sprite arrowlon;

    public AudioSource BBangSound;
    public AudioSource ArrowSound;
    public AudioSource safebeltAudio;
    public AudioSource carenginAudio;
    public AudioSource engin10sec;
    public AudioSource silkyuck;
    public AudioSource ddingdong;
    public AudioSource geartest;
    public AudioSource geartest1jong;
    public AudioSource gamjum;
    public AudioSource bbic;
    public AudioSource junjolight;
    public AudioSource sanglight;
    public AudioSource halight;
    public AudioSource arrowlight;
    public AudioSource arrowlightleft;
    public AudioSource arrowlightoff;
    public AudioSource wiperson;
    public AudioSource wipersoff;

    public AudioSource start1;
    public AudioSource start2;

    public AudioSource dolbal;
    public AudioSource dolbalend;

    public AudioSource endment1;
    public AudioSource endment2;
    public AudioSource endment3;
    public AudioSource endmentJu;
    public AudioSource Button1;
    public AudioSource Button2;
    public AudioSource Tok;

    /// <summary>
    /// Whole-run time budget for checkScene 1, counted only while scrollp is inactive. When it runs
    /// out it costs 3 points and is reset to 5, so the deduction repeats every 5 seconds for as
    /// long as the run goes on.
    /// </summary>
    public float mytimer540 = 540;

    /// <summary>
    /// Shared countdown for the timed steps. Each step sets its own length when it starts, for
    /// example 2, 3, 5, 10, 15, 30 or 60 seconds.
    /// </summary>
    public float mytimer10 = 10;
    public float mytimer5;
    /// <summary>
    /// Five-second window for turning the key in checkScene 1; it is reset to 5 for each retry.
    /// </summary>
    public float mytimer5sec = 5;

    /// <summary>
    /// mytimerArrow1 and mytimerArrow2 count down while their indicator is on and snap back to 4
    /// when it is off. They start at 5 and 4.
    /// </summary>
    public float mytimerArrow1 = 5;
    public float mytimerArrow2 = 4;

    /// <summary>
    /// Attempt counter for the key step and the moving-off step. Each window that runs out adds
    /// one, the third one to run out disqualifies, and the value 4 marks that the engine has
    /// started.
    /// </summary>
    public int timesvar = 1;
    /// <summary>
    /// Set to 1 when the gear-test window runs out. This lets audiovar 5 or 6 move on to step 8
    /// once the penalty clip has ended.
    /// </summary>
    public int gamjumvar;
    /// <summary>
    /// Either 0 or 1, because Random.Range with int bounds excludes the upper bound. It selects
    /// whether the indicator step asks for arrowlight1 (0) or arrowlight2 (1). ButtonInvok section
    /// 6 forces it to 1.
    /// </summary>
    public int randomvar;

    public bool isPause = true;

    public RectTransform point11Trans;

    /// <summary>
    /// Last speed written to speedtext. Update rebuilds the label string only when imt.currentSpeed
    /// differs from it.
    /// </summary>
    public int SpeedCom;
    public GameObject pointer1;
    public GameObject pointer2;
    public GameObject pointer3;
    public GameObject pointer4;
    public GameObject pointer5;
    public GameObject pointer6;
    public GameObject pointer7;
    public GameObject pointer8;
    public GameObject pointer9;
    public GameObject pointer92;
    public GameObject pointer10;
    public GameObject pointer11;
    public GameObject pointer12;
    public GameObject safebeltLL;
    public GameObject safebeltRR;
    public GameObject safebeltL2;
    public GameObject safebeltR2;
    public Animator safebeltLAni;
    public Animator safebeltRAni;
    public Animator safebeltL2Ani;
    public Animator safebeltR2Ani;
    public CarControleScriptAndroid imt;
    public SceneJuhang imt4;
    public SceneGinung imt5;
    public virtualjoystick imt6;
    public CarCameraScript imt7;
    /// <summary>
    /// Last imt6.GearNum seen by Update. A difference triggers the slider sync and updategear.
    /// </summary>
    public int StickGear;
    public GameObject GearMessage;
    public GameObject PanelAnim;
    public GameObject ButtonCh1;
    public GameObject ButtonCh2;
    public GameObject ButtonCh3;
    public SpriteRenderer LensRL;
    public SpriteRenderer LensRR;
    public SpriteRenderer LensFL;
    public SpriteRenderer LensFR;
    public int arrowlightOnOff;
    public int arrowlight11;
    public int Tvar;
    public int TvarChk;
    public int TparkingChk;
    public int UvarChk7;
    public int UvarChk8;
    public int Uvar;
    public int UvarChk;
    public int UvarChk2;
    public int UvarChk3;
    public int SpeedVar;
    /// <summary>
    /// Latch for the over-20 deduction: set when it fires and cleared by SpeedIvk five seconds of
    /// scaled time later.
    /// </summary>
    public int SpeedVar2;
    /// <summary>
    /// Not assigned in this class. When it is 1 at audiovar 22 or 24, the emergency-stop step 25
    /// begins.
    /// </summary>
    public int DolBalVar;
    public GameObject CanvasUP;
    public GameObject CanvasDOWN;
    public GameObject CanvasCar;
    public GameObject CarPack;
    public GameObject CarCamera;
    public GameObject CanvasBike;
    public GameObject BikePack;
    public GameObject BikeCamera;

    // Use this for initialization
    public void Start()
    {
        // GetInt returns 0 for a missing key, so on a first run SaveData2 is 0, which selects the
        // slider path and the car objects.
        SaveData = PlayerPrefs.GetInt("btnnum");
        SaveData2 = PlayerPrefs.GetInt("carnum");
        randomvar = Random.Range(0, 2);
        // From here on, each change of slider.value, from touch or from code, runs
        // ValueChangeCheck.
        slider.onValueChanged.AddListener(delegate { ValueChangeCheck(); });
        UpCamera.enabled = true;
        UpCameraAudioL.enabled = true;
        DownCamera.enabled = false;
        DownCameraAudioL.enabled = false;
        CanvasDOWN.SetActive(false);
        CanvasUP.SetActive(true);
        wiper1.SetActive(false);
        wiper2.SetActive(false);
        arrow1.color = p;
        arrow2.color = p;
        point11Trans.gameObject.SetActive(false);

        // Slider path. AutoGearObj and StickGearObj get y rotations 0 and 90, the reverse of the
        // stick path, the clutch object is hidden, and brakePower starts at 300, the value
        // updategear uses for slider 0 on this path.
        if ((SaveData2 != 1) && (SaveData2 != 2))
        {


            imt.brakePower = 300;
            AutoGearObj.transform.localRotation = Quaternion.Euler(0, 0, 0);
            StickGearObj.transform.localRotation = Quaternion.Euler(0, 90, 0);
            pointer7.transform.localRotation = Quaternion.Euler(0, 180, 90);
            pointer8.transform.localRotation = Quaternion.Euler(0, 180, 90);
            CluchiObj.SetActive(false);

        }
        else
        {
            // Stick path. brakePower 0 matches updategear's value for slider 0 when SaveData2 is 1
            // or 2, and the clutch object is shown.
            imt.brakePower = 0;
            AutoGearObj.transform.localRotation = Quaternion.Euler(0, 90, 0);
            StickGearObj.transform.localRotation = Quaternion.Euler(0, 0, 0);
            pointer7.transform.localRotation = Quaternion.Euler(90, 180, 90);
            pointer8.transform.localRotation = Quaternion.Euler(90, 180, 90);
            CluchiObj.SetActive(true);

        }

        // Seeds SpeedCom with the current speed, so Update only rewrites speedtext after the speed
        // first changes.
        SpeedCom = imt.currentSpeed;

        // checkScene 1 shows the minimap and scrollp. While scrollp is active, mytimer540 stands
        // still and ButtonInvok does nothing.
        if (checkScene == 1)
        {
            MiniMap1.SetActive(true);
            MiniMapPoint.SetActive(true);
            scrollp.SetActive(true);
            FadeOutGO.SetActive(true);
            // Replaces the prompt that Awake set, because Start runs after Awake.
            helptext.text = "请先系好安全带";

        }


        if (checkScene == 0)
        {
            scrollp.SetActive(false);
            FadeOutGO.SetActive(true);

        }

        // SaveData2 12 switches to the bike canvas, objects and camera. The two conditions exclude
        // each other, so exactly one of the two sets stays active.
        if (SaveData2 == 12)
        {

            CanvasCar.SetActive(false);
            CarPack.SetActive(false);
            CarCamera.SetActive(false);

            CanvasBike.SetActive(true);
            BikePack.SetActive(true);
            BikeCamera.SetActive(true);
        }
        if (SaveData2 != 12)
        {

            CanvasCar.SetActive(true);
            CarPack.SetActive(true);
            CarCamera.SetActive(true);

            CanvasBike.SetActive(false);
            BikePack.SetActive(false);
            BikeCamera.SetActive(false);
        }

    }



    /// <summary>
    /// Runs before Start. Color indexing maps 0 to 3 onto r, g, b and a, so p becomes opaque white
    /// before Start copies it to the arrow images.
    /// </summary>
    public void Awake()
    {
        p[0] = 1;
        p[1] = 1;
        p[2] = 1;
        p[3] = 1;
        // AudioListener.pause is a global static flag that pause() and the clip-end freeze set to
        // true; clearing it here starts the scene with audio running.
        AudioListener.pause = false;

        helptext.text = "请系好安全带。";

        // SceneChk is read here and used every frame by the speed-warning check in Update.
        SceneChk = PlayerPrefs.GetInt("SceneCheck");
    }



    // Update is called once per frame
    public void Update()
    {

        // Over-60 warning. It fires once, then speedchk blocks it until SpeedMessage2 clears it 5
        // seconds later; SceneChk 4 skips it entirely.
        if (imt.currentSpeed >= 60 && speedchk == 0 && SceneChk != 4 )
        {
            speedchk = 1;
            SpeedMessage();
        }



        // The back key on Android opens the pause menu.
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                pause();
            }
        }

        // Gear sync from imt6. GearNum 0 maps to slider 2, 1 to 5 map to slider 3, 6 maps to
        // slider 1, and any other value leaves the slider alone. Each assignment runs
        // ValueChangeCheck first, and then updategear applies the gear; updategear runs on every
        // change, including unmatched values.
        if (StickGear != imt6.GearNum)
        {

            if (imt6.GearNum == 0)
            {
                slider.value = 2;
            }
            else if (imt6.GearNum == 1)
            {
                slider.value = 3;
            }
            else if (imt6.GearNum == 2)
            {
                slider.value = 3;
            }
            else if (imt6.GearNum == 3)
            {
                slider.value = 3;
            }
            else if (imt6.GearNum == 4)
            {
                slider.value = 3;
            }
            else if (imt6.GearNum == 5)
            {
                slider.value = 3;
            }
            else if (imt6.GearNum == 6)
            {
                slider.value = 1;
            }

            updategear();

        }


        // Stored after the sync so the block above runs once per gear change and not every frame.
        StickGear = imt6.GearNum;


        // wiper() advances the wiper objects by one frame's step while the switch is on.
        if (wipersw2 == 1)
        {
            wiper();
        }


        // These timers use unscaled-by-step Time.deltaTime; since deltaTime is 0 while timeScale
        // is 0, they stand still while a panel holds time.
        if (arrowlight1 == 1)
        {

            mytimerArrow1 -= Time.deltaTime;
        }
        else if ((arrowlight1 == 0) && (mytimerArrow1 != 4))
        {
            mytimerArrow1 = 4;
        }

        if (arrowlight2 == 1)
        {

            mytimerArrow2 -= Time.deltaTime;
        }
        else if ((arrowlight2 == 0) && (mytimerArrow2 != 4))
        {
            mytimerArrow2 = 4;
        }






        if (SpeedCom != imt.currentSpeed)
        {
            speedtext.text = imt.currentSpeed.ToString();
            SpeedCom = imt.currentSpeed;

        }

        // Start of the checkScene 0 flow. At audiovar 0 it hides the minimap once and moves to 1.
        if (checkScene == 0)
        {
            if (audiovar == 0)
            {
                audiovar = 1;
                MiniMap1.SetActive(false);
                MiniMapPoint.SetActive(false);
            }
        }

        if (checkScene == 0)
        {



            // Step 1 → 2 once the key is off, the seatbelt is on and the bbic clip has finished;
            // shows the key pointer.
            if ((audiovar == 1)
                 && (keyswnum == 0)
                  && (safeswnum == 1)
                     && (bbic.isPlaying == false))
            {
                audiovar = 2;

                pointer2.SetActive(true);
                helptext.text = "请启动引擎。";

            }
            //엔진시동
            if ((audiovar == 2)
                  && (keyswnum == 1)
                  && (safeswnum == 1)
                  && ((sidegearswnum == 0))
                  && (carenginAudio.isPlaying == true))
            {
                // Step 2 → 3 needs the key on, the seatbelt on, sidegearswnum still 0 and the
                // engine clip playing. Then pointer3 appears for releasing the parking brake.
                pointer2.SetActive(false);
                helptext.text = string.Empty;
                audiovar = 3;
                pointer3.SetActive(true);
                helptext.text = "松开手刹。";

            }
            if ((audiovar == 3)
                  && (keyswnum == 1)
                  && (safeswnum == 1)
                  && ((sidegearswnum == 1))
                  && (slider.value != 3))
            {

                // Step 3 → 4 as soon as sidegearswnum is 1 while the slider is not at 3. The next
                // prompt and pointers depend on the gear path.
                audiovar = 4;

                if ((SaveData2 != 1) && (SaveData2 != 2))
                {

                    helptext.text = "踩下制动器，将档位换至D。";
                    pointer3.SetActive(false);
                    pointer7.SetActive(true);
                    pointer9.SetActive(true);
                }
                else
                {

                    helptext.text = "踩下离合器，将档位更改为1。";
                    pointer3.SetActive(false);
                    pointer92.SetActive(true);
                }
            }
            if ((audiovar == 4)
               && (keyswnum == 1)
               && (safeswnum == 1)
               && (sidegearswnum == 1)
               && (slider.value == 3))
            {
                // Step 4 → 5 once the slider reaches 3. On the stick path the sync above puts the
                // slider at 3 for GearNum 1 to 5, so any of those gears satisfies it.
                audiovar = 5;
                helptext.text = "打开左转向指示器并开始。";
                pointer7.SetActive(false);
                pointer9.SetActive(false);
                pointer92.SetActive(false);
                pointer11.SetActive(true);


            }
            if ((audiovar == 5)
               && (keyswnum == 1)
               && (safeswnum == 1)
               && (sidegearswnum == 1)
               && (slider.value == 3)
               && (arrowlight1 == 1))
            {
                // Step 5 → 6 when arrowlight1 is on; the prompt is cleared.
                audiovar = 6;
                helptext.text = string.Empty;
                pointer11.SetActive(false);
            }

            // Step 28 → 29 once endboxc is 1: a 60-second window to signal right and stop.
            if ((audiovar == 28) && (endboxc == 1))
            {
                pointer10.SetActive(true);
                audiovar = 29;
                helptext.text = "右转闪烁并停止。";
                mytimer10 = 60;
            }
            // While the right indicator is on, the left one is off and pointer10 is still shown,
            // pointer10 is swapped for the parking-brake and gear pointers. Hiding pointer10 makes
            // this block run only once.
            if ((audiovar == 29) && (endboxc == 1) && arrowlight1 == 0
                && (arrowlight2 == 1) && (pointer10.activeInHierarchy))
            {
                pointer10.SetActive(false);
                pointer3.SetActive(true);

                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer8.SetActive(true);
                    pointer9.SetActive(true);
                    helptext.text = "关闭驻车制动器并将档位更改为P";

                }
                else
                {

                    pointer92.SetActive(true);
                    helptext.text = "关闭驻车制动器并将档位更改为1或R。";
                }

            }
            // The final window counts down only while it is not negative, using the
            // seconds/fraction formula shown at the fields.
            if ((audiovar == 29) && (mytimer10 >= 0))
            {
                mytimer10 -= Time.deltaTime;
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");

            }
            // Slider path end. Slider 0 with sidegearswnum 0 inside the window ends the run.
            // imt4.CRvarIn must be 3 to schedule EndInvoke; otherwise gamjumwin(50) is shown and
            // EndInvoke is not scheduled.
            if ((SaveData2 != 1) && (SaveData2 != 2))
            {

                if ((audiovar == 29) && (slider.value == 0)
                   && (sidegearswnum == 0)
                   && (mytimer10 >= 0))
                {
                    if (imt4.CRvarIn == 3)
                    {
                        audiovar = 30;
                        helptext.text = "所有考试都已结束。";
                        ADManager.Interself.ShowGameOver();
                        timertext.text = string.Empty;
                        Invoke("EndInvoke", 1.0f);
                    }
                    else
                    {
                        gamjumwin(50);
                        audiovar = 30;
                        helptext.text = "由于您没有在最右边的车道上停车，因此您失去了考试资格。";
                        ADManager.Interself.ShowGameOver();
                        timertext.text = string.Empty;
                        timertext.text = string.Empty;
                    }

                }
                // The window ran out without slider 0 and sidegearswnum 0. gamjumwin(3) shows the
                // deduction and sets timeScale to 0, and Invoke counts scaled time, so EndInvoke
                // only runs one second after the panel has been dismissed.
                if ((audiovar == 29) && ((slider.value != 0)
                                         || (sidegearswnum != 0))
                    && (mytimer10 <= 0))
                {

                    gamjumwin(3);

                    audiovar = 30;
                    helptext.text = "所有考试都已结束。";
                    ADManager.Interself.ShowGameOver();
                    timertext.text = string.Empty;
                    Invoke("EndInvoke", 1.0f);
                }
            }
            else
            {
                // Stick path end check. It uses imt6.GearNum 1 or 6 instead of the slider
                // position, with the same CRvarIn rule.
                if (audiovar == 29)
                {
                    if (((imt6.GearNum == 1) || (imt6.GearNum == 6)))
                    {
                        if ((sidegearswnum == 0)
                            && (mytimer10 >= 0))
                        {
                            if (imt4.CRvarIn == 3)
                            {
                                audiovar = 30;
                                helptext.text = "所有考试都已结束。";
                                ADManager.Interself.ShowGameOver();
                                timertext.text = string.Empty;
                                Invoke("EndInvoke", 1.0f);
                            }
                            else
                            {
                                gamjumwin(50);
                                audiovar = 30;
                                helptext.text = "由于您没有在最右边的车道上停车，因此您失去了考试资格。";
                                ADManager.Interself.ShowGameOver();
                                timertext.text = string.Empty;
                                timertext.text = string.Empty;
                            }

                        }
                    }
                }

                // Stick path timeout: any gear other than 1 or 6, or sidegearswnum not 0, when the
                // window has run out.
                if (audiovar == 29)
                {
                    if ((((imt6.GearNum != 1) && (imt6.GearNum != 6)) || (sidegearswnum != 0)))
                    {

                        if (mytimer10 <= 0)
                        {

                            gamjumwin(3);

                            audiovar = 30;
                            helptext.text = "所有考试都已结束。";
                            ADManager.Interself.ShowGameOver();
                            timertext.text = string.Empty;
                            Invoke("EndInvoke", 1.0f);
                        }

                    }
                }
            }
        }


        // Start of the checkScene 1 flow. The global rules come first (overall time, the 20 km/h
        // limit, the clip-end freeze), then the step blocks in audiovar order.
        if (checkScene == 1)
        {

            if (scrollp.activeInHierarchy == false)
            {
                mytimer540 -= Time.deltaTime;
            }

            // Worked case: with 0.3 s left and a frame of 0.5 s the budget becomes -0.2, the -3
            // applies, and the reset to 5 starts the next 5-second interval.
            if (mytimer540 < 0)
            {
                gamjumwin(51);
                helptext.text = "扣除超过指定的时间。";
                mytimer540 = 5;



            }
            // Over 20: -3 through gamjumwin(16). SpeedVar2 blocks repeats until SpeedIvk runs five
            // seconds of scaled time later, so the delay does not pass while the result panel
            // holds timeScale at 0.
            if ((imt.currentSpeed > 20) && (SpeedVar2 == 0))
            {
                gamjumwin(16);
                SpeedVar2 = 1;
                helptext.text = "将速度降低到20以下。";
                Invoke("SpeedIvk", 5f);

            }



            // While the seatbelt clip plays, the slider is held at 0; each assignment still runs
            // ValueChangeCheck.
            if (safebeltAudio.isPlaying == true)
            {

                slider.value = 0;
            }

            
            // Records that a penalty or ending clip has started, so the block below knows a clip
            // has ended rather than never played.
            if ((gamjum.isPlaying == true) || (silkyuck.isPlaying == true)
                || (endment2.isPlaying == true) || (endment3.isPlaying == true))
            {
                if (gamjumkey == 0)
                {
                    gamjumkey = 1;
                }

            }

            // When those clips have all finished and the panel has not been acknowledged, time and
            // audio are paused; gamjumokwin undoes both.
            if ((gamjum.isPlaying == false) && (silkyuck.isPlaying == false)
                && (endment2.isPlaying == false)
                && (endment3.isPlaying == false)
                 && (gamjumkey == 1)
                 && (gamjumokchk == 0))
            {
                gamjumkey = 0;

                // Both branches set timeScale to 0; the condition only decides whether endvar is
                // cleared.
                if (((TvarChk == 0) && (Tvar == 4) && (imt5.GvarIn == 6)) || (endvar == 1))
                {
                    Time.timeScale = 0;
                    endvar = 0;

                }
                else
                {

                    Time.timeScale = 0;
                }
                AudioListener.pause = true;


            }





            // Step 0 → 1 when safebeltswf starts the seatbelt clip.
            if ((safebeltAudio.isPlaying == true) && (audiovar == 0))
            {
                audiovar = 1;
                helptext.text = "指导语音结束后，请按照说明进行操作。";
            }


            // Step 1 after the seatbelt clip. The first frame (AniImsi 0) enables keysw through
            // keyready, shows the key pointer and hides AudioSkip; after that, the 5-second window
            // counts down every frame until the key is on.
            if ((safebeltAudio.isPlaying == false) && (audiovar == 1)
                 && (keyswnum != 1))
            {
                if (AniImsi == 0)
                {
                    keyready = 1;

                    pointer1.SetActive(false);
                    pointer2.SetActive(true);
                    pointer3.SetActive(false);
                    pointer4.SetActive(false);
                    pointer5.SetActive(false);
                    pointer6.SetActive(false);
                    helptext.text = "请启动引擎。";
                    AniImsi = 1;
                    AudioSkip.SetActive(false);


                }
                mytimer5sec -= Time.deltaTime;
                seconds = (int)(mytimer5sec % 60.0f);
                fraction = (int)(mytimer5sec * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            }
            // In the retry state 112 the window counts down only once engin10sec has finished.
            if ((engin10sec.isPlaying == false) && (audiovar == 112))
            {

                mytimer5sec -= Time.deltaTime;
                seconds = (int)(mytimer5sec % 60.0f);
                fraction = (int)(mytimer5sec * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            }
            // The window ran out with the key still off. For timesvar 1 or 2 the window restarts
            // and timesvar grows; since timesvar starts at 1, the third expiry meets timesvar 3 in
            // the next block. Resetting mytimer5sec to 5 here keeps that block from also firing in
            // the same frame.
            if ((mytimer5sec <= 0)
                && ((audiovar == 1) || (audiovar == 112)))
            {
                if ((timesvar <= 2) && (keyswnum != 1))
                {
                    AudioSkip.SetActive(false);
                    helptext.text = "请启动引擎。";
                    timertext.text = string.Empty;
                    mytimer5sec = 5;
                    timesvar++;
                    audiovar = 112;
                }

            }
            // Third expiry: gamjumwin(47) disqualifies, and audiovar 4444 matches no later block,
            // so the flow stops.
            if ((mytimer5sec <= 0) && ((audiovar == 1)
                                       || (audiovar == 112)))
            {
                if ((timesvar == 3)
                    && (silkyuck.isPlaying == false)
                    && (keyswnum != 1))
                {
                    gamjumwin(47);
                    timesvar++;
                    helptext.text = "您没有启动引擎的资格。";
                    timertext.text = string.Empty;
                    timertext.text = string.Empty;
                    audiovar = 4444;
                }
            }
            // The engine started within one of the windows. timesvar 4 ends the retry logic,
            // AniImsi 2 lets the moving-off step show its pointers later, and audiovar 2 waits for
            // the engine clip to end.
            if ((audiovar == 1) || (audiovar == 112))
            {
                if ((timesvar <= 3) && (keyswnum == 1)
                     && (carenginAudio.isPlaying == true))
                {
                    helptext.text = "引擎已经启动。";
                    if (AniImsi == 1)
                    {
                        timertext.text = string.Empty;
                        mytimer10 = 10;

                        AniImsi = 2;
                        audiovar = 2;
                        timesvar = 4;
                        AudioSkip.SetActive(false);


                    }
                }
            }

            //엔진시동
            if ((audiovar == 2)
                  && (keyswnum == 1)
                  && (carenginAudio.isPlaying == false))
            {
                // Step 2 → 3 after the engine clip ends: every guidance pointer is hidden and the
                // gear test waits for its clips.
                pointer1.SetActive(false);
                pointer2.SetActive(false);
                pointer3.SetActive(false);
                pointer4.SetActive(false);
                pointer5.SetActive(false);
                pointer6.SetActive(false);

                if ((SaveData2 != 1) && (SaveData2 != 2))
                {

                    AudioSkip.SetActive(false);

                }
                else
                {
                    AudioSkip.SetActive(false);
                }

                audiovar = 3;
                helptext.text = "指导语音结束后，请按照说明进行操作。";
                timertext.text = string.Empty;
                mytimer10 = 5;




            }


            // Moving the slider off 0 while a gear-test clip plays counts as acting early: -5, the
            // clip is stopped, and the flow jumps to step 7.
            if ((geartest.isPlaying == true) || (geartest1jong.isPlaying == true))
            {
                if (slider.value != 0)
                {

                    AudioSkip.SetActive(false);
                    // The -5 is applied here; gamjumwin(1) only sets the panel text.
                    score -= 5;
                    scoretext.text = score.ToString();
                    gamjumsw = 1;
                    geartest.Stop();
                    gamjumwin(1);
                    audiovar = 7;
                    helptext.text = "这是对不遵守换档指令的推论。";
                    timertext.text = string.Empty;
                    // Reset sequence: with keyswnum at 0, every handler below can only switch off.
                    // dangerSW runs before the two indicator handlers because their off branch
                    // needs dangerlight 0. keyswnum goes back to 1 so the engine stays on.
                    keyswnum = 0;
                    sidegearsw();
                    lightSW();
                    lightupSW();
                    wiperSW();
                    dangerSW();
                    allowlightSW();
                    allowlightSW2();
                    keyswnum = 1;
                }
            }

            // Slider path, no section chosen or section 0: using any other control while the
            // engine clip plays or during steps 3 to 5 costs 5 points once per gamjumsw, then
            // resets every switch.
            if ((SaveData2 != 1) && (SaveData2 != 2))
            {
                if ((Buttoncheck == 100) || (Buttoncheck == 0))
                {
                    if (((carenginAudio.isPlaying == true))
                        || (audiovar == 3)
                        || (audiovar == 4)
                        || (audiovar == 5))
                    {

                        if (gamjumsw == 0)
                        {
                            if ((arrowlight1 == 1)
                                || (arrowlight2 == 1)
                                || (dangerlight == 1)
                                || (wipersw2 == 1)
                                || (lightsw == 1)
                                || (lightupsw == 1)
                                || (sidegearswnum == 1)
                                || (imt.MotorInputTouch == 1))
                            {

                                AudioSkip.SetActive(false);
                                score -= 5;
                                scoretext.text = score.ToString();
                                gamjumsw = 1;
                                geartest.Stop();
                                gamjumwin(2);
                                audiovar = 7;
                                helptext.text = "这是对不遵守换档指令的推论。";
                                timertext.text = string.Empty;
                                keyswnum = 0;
                                sidegearsw();
                                lightSW();
                                lightupSW();
                                wiperSW();
                                dangerSW();
                                allowlightSW();
                                allowlightSW2();
                                keyswnum = 1;
                            }
                        }


                    }
                }
            }

            // During steps 7 and 8 the slider is forced back to 0 every frame on the slider path.
            if ((SaveData2 != 1) && (SaveData2 != 2))
            {
                if ((audiovar == 7) || (audiovar == 8))
                {

                    if (slider.value != 0)
                    {

                        slider.value = 0;
                    }
                }
            }


            //기어변속
            if ((audiovar == 3) && (geartest.isPlaying == false)
                && (geartest1jong.isPlaying == false) && (Time.timeScale == 1))
            {
                // Step 3 → 4 once the gear clips have ended and time is running: 10 seconds to
                // reach the drive position, with pointer7 and pointer9 on the slider path or
                // pointer92 on the stick path.
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer7.SetActive(true);
                    pointer9.SetActive(true);
                    audiovar = 4;
                    mytimer10 = 10;
                    timertext.text = string.Empty;
                    helptext.text = "踩刹车时可以换档。";
                    AudioSkip.SetActive(false);
                }
                else
                {

                    pointer92.SetActive(true);
                    audiovar = 4;
                    mytimer10 = 10;
                    timertext.text = string.Empty;
                    helptext.text = "按住离合器的同时可以换档。";
                    AudioSkip.SetActive(false);
                }

            }
            // Steps 4 and 5 share one countdown that runs only while time runs, so step 5 inherits
            // whatever is left of step 4's 10 seconds.
            if ((audiovar == 4) || (audiovar == 5))
            {
                if ((mytimer10 >= 0) && (Time.timeScale == 1))
                {
                    mytimer10 -= Time.deltaTime;
                    seconds = (int)(mytimer10 % 60.0f);
                    fraction = (int)(mytimer10 * 100.0f) % 100;
                    timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
                }
            }

            if ((SaveData2 != 1) && (SaveData2 != 2))
            {
                // Slider path: the window ran out before slider 3. -5, slider back to 0, and step
                // 5 with gamjumvar 1, so the flow reaches step 8 after the penalty clip.
                if ((audiovar == 4) && (mytimer10 <= 0)
                     && (slider.value != 3))
                {
                    gamjumwin(3);
                    audiovar = 5;
                    gamjumvar = 1;
                    helptext.text = "这是对不遵守换档指令的推论。";
                    timertext.text = string.Empty;
                    slider.value = 0;
                    score -= 5;
                    scoretext.text = score.ToString();
                    pointer9.SetActive(false);
                }
            }
            else
            {
                // Stick path version: the target is imt6.GearNum 6 instead of slider 3.
                if ((audiovar == 4) && (mytimer10 <= 0)
                    && (imt6.GearNum != 6))
                {
                    gamjumwin(3);
                    audiovar = 5;
                    gamjumvar = 1;
                    helptext.text = "这是对不遵守换档指令的推论。";
                    timertext.text = string.Empty;
                    slider.value = 0;
                    score -= 5;
                    scoretext.text = score.ToString();
                    pointer92.SetActive(false);
                }
            }



            if ((SaveData2 != 1) && (SaveData2 != 2))
            {
                // Slider 3 in time: step 5 asks to return to slider 0 within the remaining time.
                if ((audiovar == 4) && (mytimer10 > 0)
                     && (slider.value == 3))
                {
                    audiovar = 5;
                    pointer7.SetActive(false);
                    pointer8.SetActive(true);
                    pointer9.SetActive(true);
                    helptext.text = "请将齿轮换回P。";
                }
            }
            else
            {
                // Stick path: GearNum 6 in time, then step 5 waits for GearNum 0.
                if ((audiovar == 4) && (mytimer10 > 0)
                    && (imt6.GearNum == 6))
                {
                    audiovar = 5;
                    pointer92.SetActive(true);
                    helptext.text = "请将齿轮换回空档。";
                }
            }

            if ((SaveData2 != 1) && (SaveData2 != 2))
            {
                // Step 5 ran out with the slider off 0. The slider is enabled, set to 0 and
                // disabled again. ValueChangeCheck runs on that assignment and on this path turns
                // 0 into 2 when imt.breakon is 0, so whatever imt.breakon holds between
                // imt.brakeenter() and imt.brakeexit() decides whether the slider stays at 0.
                if ((audiovar == 5) && (mytimer10 <= 0) && (slider.value != 0))
                {
                    slider.enabled = true;
                    imt.brakeenter();
                    slider.value = 0;
                    imt.brakeexit();
                    slider.enabled = false;
                    gamjumwin(3);
                    audiovar = 6;
                    pointer7.SetActive(false);
                    pointer8.SetActive(false);
                    pointer9.SetActive(false);
                    gamjumvar = 1;
                    helptext.text = "这是对不遵守换档指令的推论。";
                    timertext.text = string.Empty;
                    score -= 5;
                    scoretext.text = score.ToString();
                }
            }
            else
            {
                // Stick path version: the flow waits for GearNum 0 and forces the slider in the
                // same way.
                if ((audiovar == 5) && (mytimer10 <= 0)
                    && (imt6.GearNum != 0))
                {
                    slider.enabled = true;
                    imt.brakeenter();
                    slider.value = 0;
                    imt.brakeexit();
                    slider.enabled = false;
                    gamjumwin(3);
                    audiovar = 6;
                    pointer7.SetActive(false);
                    pointer8.SetActive(false);
                    pointer92.SetActive(false);
                    gamjumvar = 1;
                    helptext.text = "这是对不遵守换档指令的推论。";
                    timertext.text = string.Empty;
                    score -= 5;
                    scoretext.text = score.ToString();
                }
            }


            if ((SaveData2 != 1) && (SaveData2 != 2))
            {
                // Back to slider 0 in time: step 7 without a penalty.
                if ((audiovar == 5) && (mytimer10 > 0) && (slider.value == 0))
                {
                    audiovar = 7;

                    pointer7.SetActive(false);
                    pointer8.SetActive(false);
                    pointer9.SetActive(false);

                    timertext.text = string.Empty;
                }
            }
            else
            {
                if ((audiovar == 5) && (mytimer10 > 0)
                    && (imt6.GearNum == 0))
                {
                    audiovar = 7;
                    pointer7.SetActive(false);
                    pointer8.SetActive(false);
                    pointer92.SetActive(false);
                    timertext.text = string.Empty;
                }
            }




            // Step 7 → 8 once the penalty clip is silent and time runs. The else-if makes the same
            // move from step 5 or 6 after a timeout penalty (gamjumvar 1).
            if ((audiovar == 7) && (gamjum.isPlaying == false)
                && (Time.timeScale == 1))
            {
                AudioSkip.SetActive(false);
                helptext.text = "指导语音结束后，请按照说明进行操作。";
                gamjumsw = 0;
                audiovar = 8;
                timertext.text = string.Empty;


                pointer7.SetActive(false);
                pointer8.SetActive(false);
                pointer9.SetActive(false);
            }

            else if ((Time.timeScale == 1) && (gamjumvar == 1)
                     && (gamjum.isPlaying == false)
                     && ((audiovar == 5) || (audiovar == 6)))
            {
                AudioSkip.SetActive(false);
                helptext.text = "指导语音结束后，请按照说明进行操作。";
                gamjumsw = 0;
                audiovar = 8;
                timertext.text = string.Empty;

                pointer7.SetActive(false);
                pointer8.SetActive(false);
                pointer9.SetActive(false);
            }


            //점멸등
            if ((audiovar == 8)
                && (junjolight.isPlaying == false)
                   && (Time.timeScale == 1))
            {

                // Step 8 → 9 after the junjolight clip: 5 seconds to set lightsw.
                pointer4.SetActive(true);
                AudioSkip.SetActive(false);
                mytimer10 = 5;
                audiovar = 9;
                helptext.text = "打开大灯。";
                timertext.text = string.Empty;
            }
            if ((audiovar == 9) && (junjolight.isPlaying == false))
            {
                mytimer10 -= Time.deltaTime;
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            }
            // lightsw on in time → step 10, with a fresh 5 seconds for lightupsw.
            if ((lightsw == 1) && (audiovar == 9)
                 && (junjolight.isPlaying == false)
                    && (mytimer10 > 0))
            {
                AudioSkip.SetActive(false);


                pointer4.SetActive(false);
                audiovar = 10;
                mytimer10 = 5;
                helptext.text = "声音结束后，打开远光灯。";
                timertext.text = string.Empty;
            }
            // Step 9 ran out with lightsw still 0: -5 and a jump straight to step 13, skipping the
            // rest of the light test.
            if ((lightsw == 0) && (audiovar == 9)
                && (junjolight.isPlaying == false)
                        && (mytimer10 < 0))
            {
                gamjumwin(3);
                timertext.text = string.Empty;
                audiovar = 13;
                pointer4.SetActive(false);
                pointer5.SetActive(false);
                helptext.text = "如果不遵守前照灯说明，将受到处罚。";
                timertext.text = string.Empty;
                score -= 5;
                scoretext.text = score.ToString();
            }

            // Step 10's countdown runs only once sanglight is silent; pointer5 is switched on
            // again every frame.
            if ((audiovar == 10) && (sanglight.isPlaying == false))
            {
                pointer5.SetActive(true);
                mytimer10 -= Time.deltaTime;
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            }

            // Step 10 ran out with lightupsw 0: -5, lightSW() is called, and the flow jumps to
            // step 13.
            if ((lightupsw == 0) && (audiovar == 10)
                && (sanglight.isPlaying == false)
                    && (mytimer10 < 0))
            {
                gamjumwin(3);
                audiovar = 13;
                pointer4.SetActive(false);
                pointer5.SetActive(false);
                lightSW();
                helptext.text = "这是未能遵守远光灯指示的推论。";
                timertext.text = string.Empty;
                score -= 5;
                scoretext.text = score.ToString();
            }
            // lightupsw in time → step 11 with 5 seconds; pressing lightSW then returns to the
            // lower setting, because the two handlers clear each other's flag.
            if ((lightupsw == 1) && (audiovar == 10)
                 && (sanglight.isPlaying == false)
                   && (mytimer10 > 0))
            {

                pointer5.SetActive(false);
                audiovar = 11;
                mytimer10 = 5;
                helptext.text = "声音结束后，打开近光灯。";
                timertext.text = string.Empty;
            }

            // Step 11 ran out without lightsw: -5 and lightupSW() is called before step 13.
            if ((lightsw == 0) && (audiovar == 11)
                && (halight.isPlaying == false)
                        && (mytimer10 < 0))
            {
                gamjumwin(3);
                audiovar = 13;
                pointer3.SetActive(false);
                pointer4.SetActive(false);
                lightupSW();
                helptext.text = "这是对不遵守近光灯指令的惩罚。";
                timertext.text = string.Empty;
                score -= 5;
                scoretext.text = score.ToString();
            }
            // lightsw back on → step 12 to switch everything off. mytimer10 is not reset, so steps
            // 11 and 12 share the same 5 seconds.
            if ((lightsw == 1) && (audiovar == 11)
                 && (halight.isPlaying == false))
            {
                audiovar = 12;
                helptext.text = "关闭大灯。";
                timertext.text = string.Empty;
            }
            // The shared countdown for steps 11 and 12 runs once halight is silent.
            if ((audiovar == 12) || (audiovar == 11))
            {

                if (halight.isPlaying == false)
                {
                    pointer4.SetActive(true);
                    mytimer10 -= Time.deltaTime;
                    seconds = (int)(mytimer10 % 60.0f);
                    fraction = (int)(mytimer10 * 100.0f) % 100;
                    timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
                }
            }





            // Both light flags at 0 in time ends the light test without a penalty.
            if ((lightupsw == 0) && (lightsw == 0) && (audiovar == 12)
                 && (halight.isPlaying == false)
                   && (mytimer10 > 0))
            {
                audiovar = 13;
                pointer4.SetActive(false);
                timertext.text = string.Empty;
            }
            // Step 12 ran out with lightsw still 1: -5, and lightSW() turns it off.
            if ((lightsw == 1) && (audiovar == 12)
                && (ddingdong.isPlaying == false) && (mytimer10 < 0))
            {
                gamjumwin(3);
                audiovar = 13;
                pointer4.SetActive(false);
                pointer5.SetActive(false);
                lightSW();
                helptext.text = "这是对不遵守近光灯指令的惩罚。";
                timertext.text = string.Empty;
                score -= 5;
                scoretext.text = score.ToString();
            }


            // Switching a light on while junjolight is still playing at step 8 counts as acting
            // early: -5 through gamjumwin(1), the light clips are stopped and every switch is
            // reset.
            if ((gamjum.isPlaying == false)
                 && (junjolight.isPlaying == true))
            {

                if ((lightsw == 1) || (lightupsw == 1))
                {
                    if (audiovar == 8)
                    {



                        score -= 5;
                        scoretext.text = score.ToString();
                        gamjumsw = 1;
                        junjolight.Stop();
                        halight.Stop();
                        sanglight.Stop();
                        gamjumwin(1);
                        audiovar = 13;
                        helptext.text = "如果不遵守前照灯说明，将受到处罚。";
                        timertext.text = string.Empty;
                        pointer4.SetActive(false);
                        pointer5.SetActive(false);
                        keyswnum = 0;
                        sidegearsw();
                        lightSW();
                        lightupSW();
                        wiperSW();
                        dangerSW();
                        allowlightSW();
                        allowlightSW2();
                        keyswnum = 1;
                    }
                }

            }




            // Slider path, steps 8 to 12: any control other than the lights, or the slider off 0,
            // costs 5 points once per gamjumsw, stops the light clips and resets every switch.
            if ((SaveData2 != 1) && (SaveData2 != 2))
            {

                if ((gamjum.isPlaying == false)
                    && ((audiovar == 8) || (audiovar == 9) || (audiovar == 10)
                        || (audiovar == 11) || (audiovar == 12))
                    && (gamjumsw == 0) && (arrowlight1 == 1
                   || (arrowlight2 == 1)
                                           || (dangerlight == 1)
                                           || (wipersw2 == 1)
                                           || (sidegearswnum == 1)
                                           || (slider.value != 0)
                                           || (imt.MotorInputTouch == 1)))
                {
                    slider.enabled = true;
                    imt.brakeenter();
                    slider.value = 0;
                    imt.brakeexit();
                    slider.enabled = false;
                    score -= 5;
                    scoretext.text = score.ToString();
                    gamjumsw = 1;
                    junjolight.Stop();
                    halight.Stop();
                    sanglight.Stop();
                    gamjumwin(2);
                    audiovar = 13;
                    helptext.text = "如果不遵守前照灯说明，将受到处罚。";
                    timertext.text = string.Empty;
                    pointer4.SetActive(false);
                    pointer5.SetActive(false);
                    keyswnum = 0;
                    sidegearsw();
                    lightSW();
                    lightupSW();
                    wiperSW();
                    dangerSW();
                    allowlightSW();
                    allowlightSW2();
                    keyswnum = 1;

                }
            }
            else
            {
                // Stick path: the same rule without the slider check.
                if (gamjum.isPlaying == false)
                {
                    if ((audiovar == 8) || (audiovar == 9) || (audiovar == 10)
                       || (audiovar == 11) || (audiovar == 12))
                    {
                        if (gamjumsw == 0)
                        {
                            if ((arrowlight1 == 1)
                                || (arrowlight2 == 1)
                                || (dangerlight == 1)
                                || (wipersw2 == 1)
                                || (sidegearswnum == 1)
                                || (imt.MotorInputTouch == 1))
                            {
                                slider.enabled = true;

                                imt.brakeenter();
                                slider.value = 0;
                                imt.brakeexit();
                                slider.enabled = false;

                                score -= 5;
                                scoretext.text = score.ToString();
                                gamjumsw = 1;
                                junjolight.Stop();
                                halight.Stop();
                                sanglight.Stop();
                                gamjumwin(2);
                                audiovar = 13;
                                helptext.text = "如果不遵守前照灯说明，将受到处罚。";
                                timertext.text = string.Empty;
                                pointer4.SetActive(false);
                                pointer5.SetActive(false);
                                keyswnum = 0;
                                sidegearsw();
                                lightSW();
                                lightupSW();
                                wiperSW();
                                dangerSW();
                                allowlightSW();
                                allowlightSW2();
                                keyswnum = 1;
                            }
                        }
                    }
                }

            }





            // Step 13 → 14 once both indicators are off and the clips are silent; randomvar picks
            // the side. Only the randomvar 0 branch also resets the slider and gamjumsw.
            if ((arrowlight1 == 0) && (arrowlight2 == 0) && (audiovar == 13)
                 && (ddingdong.isPlaying == false)
                     && (gamjum.isPlaying == false))
            {

                timertext.text = string.Empty;
                if (randomvar == 0)
                {
                    slider.value = 0;
                    gamjumsw = 0;
                    helptext.text = "语音提示结束后，打开转向指示灯。";
                }
                else if (randomvar == 1)
                {
                    helptext.text = "语音提示结束后，打开转向指示灯。";
                }

                audiovar = 14;
                mytimer10 = 5;
            }
            // Step 14 countdown and pointer (pointer11 for randomvar 0, pointer10 for 1), running
            // once the instruction clips have finished and time runs.
            if ((audiovar == 14) && (arrowlightleft.isPlaying == false)
                 && (arrowlight.isPlaying == false)
                    && (ddingdong.isPlaying == false)
                       && (ddingdong.isPlaying == false)
                    && (gamjum.isPlaying == false)
                    && (Time.timeScale == 1))
            {
                mytimer10 -= Time.deltaTime;
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");

                if (randomvar == 0)
                {
                    pointer11.SetActive(true);
                }

                if (randomvar == 1)
                {
                    pointer10.SetActive(true);
                }

            }
            // Only the requested side on, in time → step 15 with 5 seconds for switching it off.
            if ((randomvar == 0) && (arrowlight1 == 1) && (arrowlight2 == 0)
                && (audiovar == 14) && (arrowlight.isPlaying == false)
                     && (mytimer10 > 0))
            {
                audiovar = 15;
                mytimer10 = 5;
                timertext.text = string.Empty;
                pointer10.SetActive(false);
                pointer11.SetActive(false);
            }

            // Right-side version for randomvar 1.
            if ((randomvar == 1) && (arrowlight1 == 0) && (arrowlight2 == 1)
                 && (audiovar == 14) && (arrowlight.isPlaying == false)
                     && (mytimer10 > 0))
            {
                audiovar = 15;
                mytimer10 = 5;
                timertext.text = string.Empty;
                pointer10.SetActive(false);
                pointer11.SetActive(false);
            }

            // Step 14 ran out, also when the wrong side was chosen, since that never leaves step
            // 14: -5, step 17 and a full reset.
            if ((audiovar == 14) && (arrowlightleft.isPlaying == false)
                     && (arrowlight.isPlaying == false)
                && (mytimer10 < 0))
            {
                gamjumwin(3);
                audiovar = 17;
                pointer10.SetActive(false);
                pointer11.SetActive(false);
                helptext.text = "如果不遵守方向指示符，将受到处罚。";
                timertext.text = string.Empty;
                score -= 5;
                scoretext.text = score.ToString();
                keyswnum = 0;
                sidegearsw();
                lightSW();
                lightupSW();
                wiperSW();
                dangerSW();
                allowlightSW();
                allowlightSW2();
                keyswnum = 1;
            }
            // Step 15 → 16 after the bbic clip; the 5 seconds set when step 15 began are the
            // budget for switching off.
            if ((audiovar == 15) && (bbic.isPlaying == false))
            {
                audiovar = 16;
                helptext.text = "关闭转向灯。";
                timertext.text = string.Empty;
            }
            // Step 16 shows the pointer for the requested side again and counts down once
            // arrowlightoff is silent.
            if ((audiovar == 16) && (arrowlightoff.isPlaying == false))
            {

                {
                    if (randomvar == 0)
                    {
                        pointer11.SetActive(true);
                    }
                    if (randomvar == 1)
                    {
                        pointer10.SetActive(true);
                    }
                    mytimer10 -= Time.deltaTime;
                    seconds = (int)(mytimer10 % 60.0f);
                    fraction = (int)(mytimer10 * 100.0f) % 100;
                    timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
                }
            }

            // Both indicators off in time → step 17 without a penalty.
            if ((arrowlight1 == 0) && (arrowlight2 == 0) && (audiovar == 16)
                 && (arrowlightoff.isPlaying == false)
                   && (mytimer10 > 0))
            {



                audiovar = 17;
                pointer10.SetActive(false);
                pointer11.SetActive(false);
                helptext.text = string.Empty;
                timertext.text = string.Empty;

            }

            // Step 16 ran out with arrowlight1 still on: both blink coroutines are stopped by
            // name, -5, and every switch is reset.
            if ((audiovar == 16) && (arrowlightoff.isPlaying == false)
                && (mytimer10 < 0))
            {
                if ((arrowlight1 == 1) || (arrowlight1 == 2))
                {
                    gamjumwin(3);
                    audiovar = 17;
                    pointer10.SetActive(false);
                    pointer11.SetActive(false);

                    arrowlight2 = 0;
                    StopCoroutine("allowlight2");
                    arrowlight1 = 0;
                    StopCoroutine("allowlight");
                    helptext.text = "如果不遵守方向指示符，将受到处罚。";
                    timertext.text = string.Empty;
                    score -= 5;
                    scoretext.text = score.ToString();
                    keyswnum = 0;
                    sidegearsw();
                    lightSW();
                    lightupSW();
                    wiperSW();
                    dangerSW();
                    allowlightSW();
                    allowlightSW2();
                    keyswnum = 1;

                }
            }


            // && binds before ||, so this reads A || (B && C) || (D && E && F). A is the
            // indicator-off clip playing with both indicators off; B && C is an indicator-on clip
            // playing while an indicator is on; D && E && F is another control, the slider or
            // imt.breakon used during steps 13 to 16 with gamjumsw 0. Only the last group checks
            // gamjumsw.
            if ((SaveData2 != 1) && (SaveData2 != 2))
            {
                if (((arrowlightoff.isPlaying == true)
                     && (arrowlight1 == 0) && (arrowlight2 == 0))
                    || (((arrowlightleft.isPlaying == true)
                         || (arrowlight.isPlaying == true))
                        && ((arrowlight1 == 1)
                           || (arrowlight2 == 1))
                        || ((audiovar == 13) || (audiovar == 14)
                           || (audiovar == 15) || (audiovar == 16))
                        && (gamjumsw == 0)
                        && (lightsw == 1 || (lightupsw == 1)
                                           || (dangerlight == 1)
                                           || (slider.value != 0)
                                           || (wipersw2 == 1) || (sidegearswnum == 1)
                                           || (imt.breakon == 1)
                                           || (imt.MotorInputTouch == 1))))
                {
                    slider.enabled = true;
                    imt.brakeenter();
                    slider.value = 0;
                    imt.brakeexit();
                    slider.enabled = false;
                    score -= 5;
                    scoretext.text = score.ToString();
                    gamjumsw = 1;
                    arrowlightleft.Stop();
                    arrowlight.Stop();
                    arrowlightoff.Stop();
                    gamjumwin(1);
                    audiovar = 17;
                    helptext.text = "如果不遵守方向指示符，将受到处罚。";
                    timertext.text = string.Empty;
                    pointer10.SetActive(false);
                    pointer11.SetActive(false);
                    keyswnum = 0;
                    sidegearsw();
                    lightSW();
                    lightupSW();
                    wiperSW();
                    dangerSW();
                    allowlightSW();
                    allowlightSW2();
                    keyswnum = 1;
                }
            }
            else
            {
                // Stick path: the same grouping without the slider test.
                if (((arrowlightoff.isPlaying == true)
                     && (arrowlight1 == 0) && (arrowlight2 == 0))
                    || (((arrowlightleft.isPlaying == true)
                         || (arrowlight.isPlaying == true))
                        && ((arrowlight1 == 1)
                            || (arrowlight2 == 1))
                        || ((audiovar == 13) || (audiovar == 14)
                            || (audiovar == 15) || (audiovar == 16))
                        && (gamjumsw == 0)
                        && (lightsw == 1 || (lightupsw == 1)
                            || (dangerlight == 1)
                            || (wipersw2 == 1) || (sidegearswnum == 1)
                            || (imt.breakon == 1)
                            || (imt.MotorInputTouch == 1))))
                {
                    slider.enabled = true;
                    imt.brakeenter();
                    slider.value = 0;
                    imt.brakeexit();
                    slider.enabled = false;
                    score -= 5;
                    scoretext.text = score.ToString();
                    gamjumsw = 1;
                    arrowlightleft.Stop();
                    arrowlight.Stop();
                    arrowlightoff.Stop();
                    gamjumwin(1);
                    audiovar = 17;
                    helptext.text = "如果不遵守方向指示符，将受到处罚。";
                    timertext.text = string.Empty;
                    pointer10.SetActive(false);
                    pointer11.SetActive(false);
                    keyswnum = 0;
                    sidegearsw();
                    lightSW();
                    lightupSW();
                    wiperSW();
                    dangerSW();
                    allowlightSW();
                    allowlightSW2();
                    keyswnum = 1;
                }
            }

            // Step 17 → 18: slider to 0, gamjumsw cleared, and 5 seconds to switch the wipers on.
            if ((audiovar == 17) && (ddingdong.isPlaying == false)
                && (gamjum.isPlaying == false) && (Time.timeScale == 1))
            {

                slider.value = 0;
                gamjumsw = 0;
                audiovar = 18;
                mytimer10 = 5;
                helptext.text = "语音命令结束后，打开雨刮器。";
            }
            // Step 18 countdown with pointer6, once wiperson is silent.
            if ((audiovar == 18) && (wiperson.isPlaying == false))
            {
                mytimer10 -= Time.deltaTime;
                pointer6.SetActive(true);
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            }

            // Wipers on in time → step 19, which waits for bbic; step 20 then gives a fresh 5
            // seconds to switch them off.
            if ((wipersw2 == 1) && (audiovar == 18)
                    && (wiperson.isPlaying == false) && (mytimer10 > 0))
            {

                helptext.text = "语音提示结束后，关闭雨刮器。";

                audiovar = 19;
                mytimer10 = 5;
                pointer6.SetActive(false);
                timertext.text = string.Empty;

            }

            // Step 18 ran out with the wipers off: -5 and a jump to step 21.
            if ((audiovar == 18) && (wipersw2 == 0)
                      && (wiperson.isPlaying == false) && (mytimer10 < 0))
            {

                gamjumwin(3);
                audiovar = 21;
                pointer6.SetActive(false);
                helptext.text = "如果不遵守抽头指令，将受到处罚。";
                timertext.text = string.Empty;
                score -= 5;
                scoretext.text = score.ToString();

            }

            // Step 19 → 20 once bbic is silent and the wipers are still on.
            if ((wipersw2 == 1) && (audiovar == 19)
                 && (bbic.isPlaying == false))
            {

                audiovar = 20;

                mytimer10 = 5;
                helptext.text = "语音提示结束后，关闭雨刮器。";
                timertext.text = string.Empty;

            }
            // Step 20 countdown with pointer6, once wipersoff is silent.
            if ((audiovar == 20) && (wipersoff.isPlaying == false))
            {

                mytimer10 -= Time.deltaTime;
                pointer6.SetActive(true);
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");

            }

            // Step 20 ran out with the wipers still on: -5 and step 21.
            if ((audiovar == 20) && (wipersw2 == 1) && (wipersoff.isPlaying == false)
                  && (bbic.isPlaying == false) && (mytimer10 < 0))
            {

                gamjumwin(3);
                audiovar = 21;
                pointer6.SetActive(false);
                helptext.text = "如果不遵守抽头指令，将受到处罚。";
                timertext.text = string.Empty;
                score -= 5;
                scoretext.text = score.ToString();

            }
            // Wipers off in time → step 21 without a penalty.
            if ((audiovar == 20) && (wipersw2 == 0) && (wipersoff.isPlaying == false)
                && (ddingdong.isPlaying == false) && (mytimer10 > 0))
            {
                audiovar = 21;
                pointer6.SetActive(false);
                helptext.text = string.Empty;
                timertext.text = string.Empty;
            }


            // Same grouping as the indicator check: the wiper switched to match a wiper clip while
            // that clip plays, or another control used during steps 18 to 20, costs 5 points once
            // per gamjumsw.
            if (((wiperson.isPlaying == true) && (wipersw2 == 1)
                 && (gamjumsw == 0)) || ((wipersoff.isPlaying == true)
                                           && (wipersw2 == 0)
                                           && (gamjumsw == 0))
                  || (((audiovar == 18) || (audiovar == 19)
                         || (audiovar == 20))
                       && (gamjumsw == 0)
                       && (arrowlight1 == 1 || (arrowlight2 == 1)
                                           || (lightsw == 1)
                                           || (lightupsw == 1)
                                           || (dangerlight == 1)
                                           || (slider.value != 0) || (sidegearswnum == 1)
                                           || (imt.breakon == 1)
                                           || (imt.MotorInputTouch == 1))))
            {
                slider.enabled = true;
                imt.brakeenter();
                slider.value = 0;
                imt.brakeexit();
                slider.enabled = false;
                score -= 5;
                scoretext.text = score.ToString();
                gamjumsw = 1;
                wiperson.Stop();
                wipersoff.Stop();
                gamjumwin(2);
                audiovar = 21;
                helptext.text = "如果不遵守抽头指令，将受到处罚。";
                timertext.text = string.Empty;
                pointer6.SetActive(false);
                keyswnum = 0;
                sidegearsw();
                lightSW();
                lightupSW();
                wiperSW();
                dangerSW();
                allowlightSW();
                allowlightSW2();
                keyswnum = 1;
            }
            // Section 0 ends after the wiper test: EndInvoke in 0.1 s of scaled time, and 999
            // matches no later step.
            if ((Buttoncheck == 0) && (audiovar == 21))
            {
                Invoke("EndInvoke", 0.1f);
                audiovar = 999;
            }
            // Step 21 → 22 once the clips are silent: slider to 0 and gamjumsw cleared.
            if ((audiovar == 21) && (ddingdong.isPlaying == false)
                     && (gamjum.isPlaying == false))
            {

                AudioSkip.SetActive(false);
                slider.value = 0;
                gamjumsw = 0;
                audiovar = 22;
                helptext.text = "听完语音提示后按照指示做吧";
            }

            // Step 22 → 23 when start1 is silent: 10 seconds to release the parking brake and
            // reach slider 3, with timesvar reset to 1 for three attempts.
            if ((start1.isPlaying == false) && (audiovar == 22))
            {
                audiovar = 23;

                mytimer10 = 10;


                timesvar = 1;
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {

                    helptext.text = "松开驻车制动器并将档位换至D。";
                    AudioSkip.SetActive(false);
                    timertext.text = string.Empty;
                }
                else
                {

                    helptext.text = "松开驻车制动器并将档位更改为1。";
                    AudioSkip.SetActive(false);
                    timertext.text = string.Empty;
                }
            }
            // Step 23 countdown after start2. The first frame with AniImsi 2 shows the moving-off
            // pointers and moves AniImsi to 3, so they are shown once.
            if ((audiovar == 23) && (start2.isPlaying == false)
                  && (timesvar != 4) && (mytimer10 >= 0) && (Time.timeScale == 1))
            {

                mytimer10 -= Time.deltaTime;

                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                // Just below zero the fraction is negative: -0.013 s gives (int)(-1.3) % 100 = -1,
                // which would print with a minus sign, so it is clamped to 0.
                if (fraction < 0)
                {
                    fraction = 0;
                }
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
                if (AniImsi == 2)
                {

                    pointer3.SetActive(true);
                    pointer7.SetActive(true);
                    if ((SaveData2 != 1) && (SaveData2 != 2))
                    {

                        pointer9.SetActive(true);
                    }
                    else
                    {

                        pointer92.SetActive(true);
                    }
                    AniImsi = 3;
                }
            }

            // A missed window with timesvar 1 or 2 restarts the 10 seconds and counts the attempt.
            if ((mytimer10 <= 0) && (audiovar == 23) && (gamjum.isPlaying == false)
                 && (timesvar <= 2))
            {
                if ((sidegearswnum == 0) || (slider.value != 3))
                {

                    timertext.text = string.Empty;
                    mytimer10 = 10;
                    timesvar++;
                    helptext.text = "松开驻车制动器并将档位换至D。";
                }
            }
            // Third miss: disqualification through gamjumwin(47).
            if ((mytimer10 <= 0) && (audiovar == 23) && (timesvar == 3)
                && (silkyuck.isPlaying == false))
            {
                if ((sidegearswnum == 0) || (slider.value != 3))
                {
                    // GameObject.Find needs an active object named Panel; Transform.Find also
                    // reaches inactive children.
                    GameObject.Find("Panel").transform.Find("pointer6").gameObject.SetActive(false);
                    GameObject.Find("Panel").transform.Find("pointer7").gameObject.SetActive(false);
                    pointer3.SetActive(false);
                    pointer7.SetActive(false);
                    pointer9.SetActive(false);
                    timesvar++;
                    gamjumwin(47);

                    helptext.text = "因未遵守3个订单而被取消比赛资格。";
                    ADManager.Interself.ShowGameOver();
                    timertext.text = string.Empty;
                }
            }
            // Success: sidegearswnum 1 and slider 3 within the window. On the stick path the
            // slider follows imt6.GearNum, so GearNum 1 to 5 satisfies it. Step 24 sets 15 seconds
            // and asks for the left indicator.
            if ((sidegearswnum == 1) && (audiovar == 23) && (timesvar <= 3)
                 && (bbic.isPlaying == false) && (mytimer10 > 0)
                 && (slider.value == 3))
            {
                audiovar = 24;
                pointer3.SetActive(false);
                pointer7.SetActive(false);
                pointer9.SetActive(false);
                mytimer10 = 15;
                mytimer5 = 300;
                helptext.text = "打开左转向灯。";
                timertext.text = string.Empty;
                pointer11.SetActive(true);

            }

            // The left-indicator pointer goes away as soon as arrowlight1 is on.
            if ((audiovar == 24) && (arrowlight1 == 1))
            {
                pointer11.SetActive(false);
            }





            // The emergency stop begins when DolBalVar is 1, from step 22 or 24: 2 seconds to
            // brake.
            if (((audiovar == 24) || (audiovar == 22)) && (ddingdong.isPlaying == false)
                 && (DolBalVar == 1))
            {
                audiovar = 25;
                mytimer10 = 2;
                GameObject.Find("Panel").transform.Find("pointer12").gameObject.SetActive(true);
                GameObject.Find("Panel").transform.Find("pointer9").gameObject.SetActive(true);
                pointer12.SetActive(true);
                pointer9.SetActive(true);
                helptext.text = "停下制动器，然后打开应急灯。";

            }


            // Releasing the parking brake or moving the slider while start1 or start2 plays costs
            // 5 points once per gamjumsw. This reset leaves out sidegearsw, so the parking-brake
            // state is kept.
            if ((start1.isPlaying == true) || (start2.isPlaying == true))
            {

                if ((sidegearswnum == 1) || (slider.value != 0))
                {


                    if (gamjumsw == 0)
                    {
                        if ((start2.isPlaying == false)
                           || (((sidegearswnum != 1) && (slider.value == 0))
                               || ((timesvar == 2) && (timesvar == 3))))
                        {


                            score -= 5;
                            scoretext.text = score.ToString();
                            gamjumsw = 1;
                            gamjumwin(1);
                            helptext.text = "语音提示结束后，请进行操作。";

                            pointer5.SetActive(false);
                            keyswnum = 0;
                            lightSW();
                            lightupSW();
                            wiperSW();
                            dangerSW();
                            allowlightSW();
                            allowlightSW2();
                            keyswnum = 1;
                        }
                    }


                }
            }

            // Key off during steps 23 to 27: gamjumwin(17) subtracts inside gamjumwin, and
            // AniImsi2 with EnginChk limits it to once per 10 seconds of scaled time.
            if ((audiovar == 23) || (audiovar == 24) || (audiovar == 25)
                 || (audiovar == 26) || (audiovar == 27))
            {
                if ((keyswnum != 1) && (AniImsi2 == 0))
                {
                    gamjumwin(17);
                    helptext.text = "启动发动机。";
                    AniImsi2 = 1;
                    Invoke("EnginChk", 10);

                }
            }





            // Step 25 countdown while the 2 seconds last.
            if ((audiovar == 25) && (mytimer10 >= 0))
            {
                mytimer10 -= Time.deltaTime;
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            }

            // No brake within 2 seconds: -10 (gamjumwin(4) only sets the text), and the flow skips
            // to step 26.
            if ((audiovar == 25) && (mytimer10 <= 0)
                 && (imt.breakon == 0))
            {
                gamjumwin(4);
                helptext.text = "因不遵守紧急指示而被扣分";
                timertext.text = string.Empty;
                audiovar = 26;
                pointer12.SetActive(false);
                pointer9.SetActive(false);
                score -= 10;
                scoretext.text = score.ToString();
            }

            // Brake in time: step 255 gives 3 seconds to add the hazard lights.
            if ((audiovar == 25) && (mytimer10 > 0)
                 && (imt.breakon == 1))
            {
                helptext.text = "打开紧急闪光灯。";
                timertext.text = string.Empty;
                mytimer10 = 3.0f;
                audiovar = 255;
            }

            if ((audiovar == 255) && (mytimer10 >= 0))
            {
                mytimer10 -= Time.deltaTime;
                seconds = (int)(mytimer10 % 60.0f);
                fraction = (int)(mytimer10 * 100.0f) % 100;
                timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            }

            // At the end of the 3 seconds, a released brake or hazard lights off costs 10 points
            // and moves to step 26.
            if ((audiovar == 255) && (mytimer10 <= 0))
            {
                if ((imt.breakon == 0) || (dangerlight == 0))
                {
                    gamjumwin(4);
                    helptext.text = "因不遵守紧急指示而被扣分";
                    timertext.text = string.Empty;
                    mytimer10 = 0.0f;
                    audiovar = 26;
                    pointer12.SetActive(false);
                    pointer9.SetActive(false);
                    score -= 10;
                    scoretext.text = score.ToString();
                }
            }
            // Hazard lights on with the brake held while time remains: step 26 without a penalty.
            if ((audiovar == 255) && (dangerlight == 1)
                 && (imt.breakon == 1) && (mytimer10 >= 0))
            {
                audiovar = 26;
                pointer12.SetActive(false);
                pointer9.SetActive(false);
                helptext.text = string.Empty;
                timertext.text = string.Empty;
            }

            // Step 26 → 27 only while the hazard lights are still on; with them off the run waits
            // at 26, where endboxc can move it to 29.
            if ((audiovar == 26) && (ddingdong.isPlaying == false)
                && (gamjum.isPlaying == false)
                 && (dangerlight == 1))
            {
                audiovar = 27;
                pointer12.SetActive(true);
                helptext.text = "关闭应急灯，然后启动。";
                timertext.text = string.Empty;
            }

            // Step 27 → 28 once the dolbalend clip is silent, the hazard lights are off and the
            // brake is released.
            if ((audiovar == 27) && (dolbalend.isPlaying == false)
                   && (dangerlight == 0) && (imt.breakon == 0))
            {
                audiovar = 28;
                pointer12.SetActive(false);
                helptext.text = string.Empty;

            }

            // Final stop: from step 26 or 28 once endboxc is 1, with 30 seconds (the checkScene 0
            // flow gives 60).
            if ((audiovar == 28) || (audiovar == 26))
            {
                if (endboxc == 1)
                {
                    pointer10.SetActive(true);
                    audiovar = 29;
                    helptext.text = "右转闪烁并停止。";
                    mytimer10 = 30;
                }
            }
            // Right indicator on and pointer10 still shown: swap to the parking-brake and gear
            // pointers; hiding pointer10 makes this run once.
            if ((audiovar == 29) && (endboxc == 1) && arrowlight1 == 0
                && (arrowlight2 == 1)
                && (pointer10.activeInHierarchy))
            {
                pointer10.SetActive(false);
                pointer3.SetActive(true);
                pointer8.SetActive(true);
                pointer9.SetActive(true);

                if ((SaveData2 != 1) && (SaveData2 != 2))
                {

                    helptext.text = "关闭驻车制动器并将档位更改为P";
                }
                else
                {

                    helptext.text = "关闭驻车制动器并将档位更改为1或R。";
                }

            }
        }
    }



    /// <summary>
    /// Grades the run. checkScene 0 passes at imt4.score 70 or more and checkScene 1 at score 80 or
    /// more; gamjumwin 45 or 46 then shows the result panel and stops time.
    /// </summary>
    public void EndInvoke()
    {
        if (checkScene == 0)
        {


            if (imt4.score >= 70)
            {
                gamjumwin(45);
                // FreeJuhang2 is set only when the stored SceneCheck is 2.
                SceneChk = PlayerPrefs.GetInt("SceneCheck");
                if (SceneChk == 2)
                {
                    PlayerPrefs.SetInt("FreeJuhang2", 1);
                }

            }
            else if (imt4.score < 70)
            {
                gamjumwin(46);


            }

        }

        if (checkScene == 1)
        {

            if (score >= 80)
            {
                SaveData = PlayerPrefs.GetInt("btnnum");
                // Raises btnnum to one above the finished section. Buttoncheck 3 with a stored 2
                // writes 4; with a stored 5 nothing is written. Equality also writes, so a stored
                // 3 becomes 4.
                if (SaveData <= Buttoncheck)
                {
                    PlayerPrefs.SetInt("btnnum", Buttoncheck + 1);
                }
                // FreeJuhang1 is set only for a pass that reached the final stop with endboxc 1.
                if (endboxc == 1)
                {
                    PlayerPrefs.SetInt("FreeJuhang1", 1);
                }
                gamjumwin(45);

            }
            else if (score < 80)
            {
                gamjumwin(46);
            }
        }
    }





    /// <summary>
    /// Shows the result panel for a penalty or ending number. Each number sets gamjumtxt and
    /// gamjumtxt2; 7, 8, 11, 13, 14, 16 to 20, 202, 29, 39, 40, 41 and 51 also subtract from score,
    /// while 1 to 4 leave that to the caller. After the text, the number decides which buttons
    /// show, and every path sets timeScale to 0.
    /// </summary>
    public void gamjumwin(int number)
    {
        if (number == 1)
        {
            gamjumtxt.text = "所有语音提示结束后，请按照说明进行操作！";
            gamjumtxt2.text = "-5分";
        }

        if (number == 2)
        {
            gamjumtxt.text = "对于与所指示的操作设备不同的操作设备，这是一种惩罚。";
            gamjumtxt2.text = "-5分";
        }

        if (number == 3)
        {
            gamjumtxt.text = "在期限内不遵守指示将被扣除";
            gamjumtxt2.text = "-5分";
        }
        if (number == 4)
        {
            gamjumtxt.text = "因不遵守紧急指示而被扣分";
            gamjumtxt2.text = "-10分";
        }
        if (number == 5)
        {
            gamjumtxt.text = "在交叉路口违反交通法规的行为将被取消资格。 ";
            // Disqualifying numbers call ADManager.Interself.ShowGameOver as soon as their text is
            // set.
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 6)
        {
            gamjumtxt.text = "失去资格离开课程。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        // From here on, the deduction for these numbers happens inside this method, so callers
        // must not subtract again.
        if (number == 7)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "由于转向指示灯未点亮，因此扣除了积分。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 8)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "这是对T型停车经验不足的惩罚。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 9)
        {
            gamjumtxt.text = "T形停车位不合格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 10)
        {
            gamjumtxt.text = "过度取消坡道资格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 11)
        {
            score -= 10;
            scoretext.text = score.ToString();
            gamjumtxt.text = "这是在倾斜的路线上向后推的惩罚。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 12)
        {
            gamjumtxt.text = "您因为在斜坡上滑坡而失去资格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 13)
        {
            score -= 10;
            scoretext.text = score.ToString();
            gamjumtxt.text = "这是在加速段行驶不到20公里时的扣除。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 16)
        {
            score -= 3;
            scoretext.text = score.ToString();
            gamjumtxt.text = "对于超过20 km/h的行驶，这是一种扣除。";
            gamjumtxt2.text = "-3分";
        }
        if (number == 51)
        {
            score -= 3;
            scoretext.text = score.ToString();
            gamjumtxt.text = "这是对整个测试超出指定时间的扣除。";
            gamjumtxt2.text = "-3分";
        }
        if (number == 17)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "运行中发动机时关闭的减分。";
            gamjumtxt2.text = "-3分";
        }
        if (number == 18)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "在交叉路口停留超过20秒的扣除额。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 19)
        {
            score -= 10;
            scoretext.text = score.ToString();
            gamjumtxt.text = "车轮检测线接触减分。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 20)
        {
            score -= 10;
            scoretext.text = score.ToString();
            gamjumtxt.text = "停车时间超时扣分。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 202)
        {
            pointer3.SetActive(false);
            score -= 10;
            scoretext.text = score.ToString();
            gamjumtxt.text = "停车刹车内扣减分。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 21)
        {
            gamjumtxt.text = "轮子接触到联席会而失去资格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 14)
        {
            score -= 15;
            scoretext.text = score.ToString();
            gamjumtxt.text = "踩黄轮子线减分。";
            gamjumtxt2.text = "-15分";
        }
        if (number == 15)
        {
            gamjumtxt.text = "倾斜路线超时失格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 77)
        {
            gamjumtxt.text = "停车确认后请右转。";
            gamjumtxt2.text = string.Empty;
        }
        if (number == 45)
        {
            gamjumtxt.text = "祝贺你。合格了。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = "合格";
        }
        if (number == 46)
        {
            // 46 sets timeScale to 1 first, but the panel code at the end of this method sets it
            // back to 0.
            Time.timeScale = 1;
            gamjumtxt.text = "真可惜。不合格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = "不合格";
        }
        if (number == 47)
        {
            gamjumtxt.text = "因为没有启动所以失去资格了";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 48)
        {
            gamjumtxt.text = "因车祸而被取消比赛资格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 49)
        {
            gamjumtxt.text = "我因无法确保安全距离而被取消比赛资格。";
            ADManager.Interself.ShowGameOver();
            gamjumtxt2.text = string.Empty;
        }
        if (number == 60)
        {
            gamjumtxt.text = "请小心驾驶。";
            ButtonCh1.transform.FindChild("Text").GetComponent<Text>().text = "好的";
        }

        if (number == 29)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "对于不遵守转向信号灯的处罚。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 39)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "这是不遵守出发信号的推论。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 40)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "扣除未能停止启动信号的可能性。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 41)
        {
            score -= 5;
            scoretext.text = score.ToString();
            gamjumtxt.text = "最后，可以推断出正确的方向信号故障。";
            gamjumtxt2.text = "-5分";
        }

        // A new panel clears gamjumokchk, so the clip-end freeze in Update can apply to it.
        gamjumokchk = 0;

        // 45 and 46 show only ButtonCh3, the disqualification numbers show all three buttons, and
        // every other number shows only ButtonCh1.
        if ((number == 45) || (number == 46))
        {
            PanelAnim.SetActive(true);
            ButtonCh1.gameObject.SetActive(false);
            ButtonCh2.gameObject.SetActive(false);
            ButtonCh3.gameObject.SetActive(true);
            Time.timeScale = 0;
            print("ShowadadShowad--1111");
        }
        else if ((number == 21) || (number == 5) || (number == 6)
                   || (number == 9) || (number == 12)
                   || (number == 10) || (number == 47)
                   || (number == 48) || (number == 49)
                   || (number == 50))
        {
            PanelAnim.SetActive(true);
            ButtonCh1.gameObject.SetActive(true);
            ButtonCh2.gameObject.SetActive(true);
            ButtonCh3.gameObject.SetActive(true);
            Time.timeScale = 0;
            print("ShowadadShowad--2222");
        }
        else
        {

            ButtonCh1.gameObject.SetActive(true);
            ButtonCh2.gameObject.SetActive(false);
            ButtonCh3.gameObject.SetActive(false);
            PanelAnim.SetActive(true);
            Time.timeScale = 0;
            print("ShowadadShowad--3333");
            // Number 60 also makes the channel SDK call chosen by PlatformMessage.mChannel (1, 2
            // or 3); any other channel makes none.
            if (number == 60)
            {
                if (PlatformMessage.mChannel == 1)
                {
                    GameEntry.OPPOSDK.OPPOCommon(4);
                }
                else if (PlatformMessage.mChannel == 2)
                {
                    GameEntry.VIVOSDK.VIVOCommon(4);
                }
                else if (PlatformMessage.mChannel == 3)
                {
                    GameEntry.HUAWEISDK.HUAWEICommon(4);
                }

            }

        }

    }





    /// <summary>
    /// Dismisses the result panel: resumes time and audio and sets gamjumokchk, so Update's
    /// clip-end freeze does not pause again for this panel.
    /// </summary>
    public void gamjumokwin()
    {

        gamjumkey = 0;
        gamjumokchk = 1;
        Time.timeScale = 1;
        AudioListener.pause = false;
        gamjumtxt.text = string.Empty;
        gamjumtxt2.text = string.Empty;
        PanelAnim.SetActive(false);
        Time.timeScale = 1;
    }

    /// <summary>
    /// Advances the camera cycle and is ignored while the result panel is open. Each state enables
    /// one of the three cameras with its AudioListener and disables the other two, and only the
    /// state-3 branch (down camera) shows an inside view.
    /// </summary>
    public void SWCamera()
    {
        if (PanelAnim.activeInHierarchy)
        {
            return;
        }
        Button1.Play();
        // State 0 → up camera with the back mirror and CanvasUP, then on to 1.
        if (SWCameraV == 0)
        {
            imt7.CameraSWv = 0;
            GOUpCamera.SetActive(true);
            UpCamera.enabled = true;
            UpCameraAudioL.enabled = true;
            imt.BackMirror.SetActive(true);
            DownCamera.enabled = false;
            DownCameraAudioL.enabled = false;
            CanvasUP.SetActive(true);
            CanvasDOWN.SetActive(false);
            TopCamera.enabled = false;
            TopCameraAudioL.enabled = false;
            GOTopCamera.SetActive(false);

            // Inside view by SaveData2: 5 or 7, 9, 3, 10 or 11, and any other value uses
            // InsideView.
            if ((SaveData2 == 5) || (SaveData2 == 7))
            {
                InsideViewSuperCar.SetActive(false);
            }
            else if (SaveData2 == 9)
            {
                InsideViewK9.SetActive(false);
            }
            else if (SaveData2 == 3)
            {
                InsideViewBugatti.SetActive(false);
            }
            else if ((SaveData2 == 10) || (SaveData2 == 11))
            {
                InsideViewFerrari.SetActive(false);
            }
            else
            {
                InsideView.SetActive(false);
            }

            SWCameraV = 1;
        }
        else if (SWCameraV == 1)
        {
            // State 1 → up camera without the back mirror or either canvas, with imt7.CameraSWv
            // set to 1, the only state that sets 1.
            imt7.CameraSWv = 1;
            GOUpCamera.SetActive(true);
            UpCamera.enabled = true;
            UpCameraAudioL.enabled = true;
            imt.BackMirror.SetActive(false);
            DownCamera.enabled = false;
            DownCameraAudioL.enabled = false;
            CanvasUP.SetActive(false);
            CanvasDOWN.SetActive(false);
            TopCamera.enabled = false;
            TopCameraAudioL.enabled = false;
            GOTopCamera.SetActive(false);

            if ((SaveData2 == 5) || (SaveData2 == 7))
            {
                InsideViewSuperCar.SetActive(false);
            }
            else if (SaveData2 == 9)
            {
                InsideViewK9.SetActive(false);
            }
            else if (SaveData2 == 3)
            {
                InsideViewBugatti.SetActive(false);
            }
            else if ((SaveData2 == 10) || (SaveData2 == 11))
            {
                InsideViewFerrari.SetActive(false);
            }
            else
            {
                InsideView.SetActive(false);
            }
            SWCameraV = 2;
        }
        else if (SWCameraV == 2)
        {
            // State 2 → the top camera object and camera, with both canvases hidden.
            imt7.CameraSWv = 0;
            TopCamera.enabled = true;
            TopCameraAudioL.enabled = true;
            imt.BackMirror.SetActive(false);
            GOTopCamera.SetActive(true);
            GOUpCamera.SetActive(false);
            UpCamera.enabled = false;
            UpCameraAudioL.enabled = false;
            DownCamera.enabled = false;
            DownCameraAudioL.enabled = false;
            CanvasUP.SetActive(false);
            CanvasDOWN.SetActive(false);

            if ((SaveData2 == 5) || (SaveData2 == 7))
            {
                InsideViewSuperCar.SetActive(false);
            }
            else if (SaveData2 == 9)
            {
                InsideViewK9.SetActive(false);
            }
            else if (SaveData2 == 3)
            {
                InsideViewBugatti.SetActive(false);
            }
            else if ((SaveData2 == 10) || (SaveData2 == 11))
            {
                InsideViewFerrari.SetActive(false);
            }
            else
            {
                InsideView.SetActive(false);
            }


            SWCameraV = 3;
        }
        else if (SWCameraV == 3)
        {
            // State 3 → down camera, back mirror, CanvasDOWN and the inside view for the current
            // car, then back to 0.
            imt7.CameraSWv = 0;
            UpCamera.enabled = false;
            UpCameraAudioL.enabled = false;
            GOUpCamera.SetActive(false);
            DownCamera.enabled = true;
            DownCameraAudioL.enabled = true;
            imt.BackMirror.SetActive(true);
            CanvasUP.SetActive(false);
            CanvasDOWN.SetActive(true);
            TopCamera.enabled = false;
            TopCameraAudioL.enabled = false;
            GOTopCamera.SetActive(false);

            if ((SaveData2 == 5) || (SaveData2 == 7))
            {
                InsideViewSuperCar.SetActive(true);
            }
            else if (SaveData2 == 9)
            {
                InsideViewK9.SetActive(true);
            }
            else if (SaveData2 == 3)
            {
                InsideViewBugatti.SetActive(true);
            }
            else if ((SaveData2 == 10) || (SaveData2 == 11))
            {
                InsideViewFerrari.SetActive(true);
            }
            else
            {
                InsideView.SetActive(true);
            }
            SWCameraV = 0;
        }
    }

    /// <summary>
    /// Opens the pause menu unless the result panel is up. The channel SDK call at the top runs
    /// even when the menu does not open.
    /// </summary>
    public void pause()
    {

        if (PlatformMessage.mChannel == 1)
        {
            GameEntry.OPPOSDK.OPPOCommon(4);
        }
        else if (PlatformMessage.mChannel == 3)
        {
            GameEntry.HUAWEISDK.HUAWEICommon(8);
        }
        else if (PlatformMessage.mChannel == 2)
        {
            GameEntry.VIVOSDK.VIVOCommon(8);
        }

        Button1.Play();
        if (PanelAnim.activeInHierarchy == false)
        {

            // GameObject.Find needs an active object named Panel; Transform.Find also returns
            // inactive children, which is how the hidden menu items are reached.
            GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(true);
            GameObject.Find("Panel").transform.Find("CONTINUEButton").gameObject.SetActive(true);
            GameObject.Find("Panel").transform.Find("AGAINButton").gameObject.SetActive(true);
            GameObject.Find("Panel").transform.Find("EXITButton").gameObject.SetActive(true);
            GameObject.Find("Panel").transform.Find("HOMEButton").gameObject.SetActive(true);
            GameObject.Find("Panel").transform.Find("HandleControl").gameObject.SetActive(true);
            GameObject.Find("Panel").transform.Find("TiltControl").gameObject.SetActive(true);
            GameObject.Find("Panel").transform.Find("SoundControl").gameObject.SetActive(true);

            // Time and audio stop together; continuebtn restores both.
            Time.timeScale = 0;
            AudioListener.pause = true;

            print("ShowShowadadad");

        }

    }





    /// <summary>
    /// Hides the eight menu items and resumes time and audio.
    /// </summary>
    public void continuebtn()
    {
        Button1.Play();
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("CONTINUEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("AGAINButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("EXITButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HOMEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HandleControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("TiltControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("SoundControl").gameObject.SetActive(false);

        Time.timeScale = 1;
        AudioListener.pause = false;
    }



    /// <summary>
    /// Reloads the scene of the current flow. SceneManager.LoadScene completes on a later frame, so
    /// the hiding below still runs first.
    /// </summary>
    public void playagainbtn()
    {
        Button1.Play();
        LoadSceneIn2();
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("CONTINUEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("AGAINButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("EXITButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HOMEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HandleControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("TiltControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("SoundControl").gameObject.SetActive(false);

        AudioListener.pause = false;
    }


    public void playagainbtnParking()
    {
        Button1.Play();
        LoadSceneInParking();
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("CONTINUEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("AGAINButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("EXITButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HOMEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HandleControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("TiltControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("SoundControl").gameObject.SetActive(false);

        AudioListener.pause = false;
    }

    /// <summary>
    /// Build index 4. timeScale is static and would stay at 0 from the pause menu into the next
    /// scene without this reset.
    /// </summary>
    public void LoadSceneInParking()
    {


        Time.timeScale = 1;
        SceneManager.LoadScene(4);
    }

    public void playagainbtnHighway()
    {
        Button1.Play();
        LoadSceneHighway();
        GameObject.Find("Panel").transform.Find("menuback").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("CONTINUEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("AGAINButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("EXITButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HOMEButton").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("HandleControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("TiltControl").gameObject.SetActive(false);
        GameObject.Find("Panel").transform.Find("SoundControl").gameObject.SetActive(false);

        AudioListener.pause = false;
    }

    /// <summary>
    /// Build index 5, with the same timeScale reset.
    /// </summary>
    public void LoadSceneHighway()
    {


        Time.timeScale = 1;
        SceneManager.LoadScene(5);
    }

    /// <summary>
    /// checkScene 0 reloads build index 3 and checkScene 1 index 2; any other value loads nothing,
    /// and timeScale is then left unchanged.
    /// </summary>
    public void LoadSceneIn2()
    {
        if (checkScene == 0)
        {

            Time.timeScale = 1;
            SceneManager.LoadScene(3);
        }

        else if (checkScene == 1)
        {
            Time.timeScale = 1;
            SceneManager.LoadScene(2);
        }
    }

    /// <summary>
    /// Application.Quit has no effect in the editor.
    /// </summary>
    public void escapebtn()
    {
        Button1.Play();
        Application.Quit();
    }
    /// <summary>
    /// Shows FadeInEnd, requests the menu scene, then resets timeScale and the audio pause, which
    /// are global and would otherwise carry over.
    /// </summary>
    public void homebtn()
    {
        Button1.Play();
        FadeInEnd.SetActive(true);
        LoadSceneIn();
        Time.timeScale = 1;
        AudioListener.pause = false;
    }

    /// <summary>
    /// checkScene 1 goes to Car_Drive_Ginung while CONTINUEButton is inactive and to
    /// New_first_Scene while it is active; checkScene 0 goes to New_first_Scene.
    /// </summary>
    public void LoadSceneIn()
    {
        if (checkScene == 1)
        {
            if (CONTINUEButton.activeInHierarchy == false)
            {
                SceneManager.LoadScene("Car_Drive_Ginung");
            }
            else if (CONTINUEButton.activeInHierarchy == true)
            {
                SceneManager.LoadScene("New_first_Scene");
            }
        }
        if (checkScene == 0)
        {
            SceneManager.LoadScene("New_first_Scene");
        }
    }

    /// <summary>
    /// Engine key. Starting needs the key off, the seatbelt on and keyready 1. Every other press,
    /// including one that fails those checks, takes the off branch, which silences the engine
    /// sounds, sets brakePower to 400 and switches every control off.
    /// </summary>
    public void keysw()
    {
        Button1.Play();

        if ((keyswnum == 0) && (safeswnum == 1) && (keyready == 1))
        {
            pointer1.SetActive(false);
            pointer2.SetActive(false);
            pointer3.SetActive(false);
            pointer4.SetActive(false);
            pointer5.SetActive(false);
            pointer6.SetActive(false);

            // Hides the seatbelt objects by name under Panel, which must be active for
            // GameObject.Find to return it.
            GameObject.Find("Panel").transform.Find("safebeltL").gameObject.SetActive(false);
            GameObject.Find("Panel").transform.Find("safebeltR").gameObject.SetActive(false);
            GameObject.Find("Panel").transform.Find("safebeltL2").gameObject.SetActive(false);
            GameObject.Find("Panel").transform.Find("safebeltR2").gameObject.SetActive(false);

            keyobject.sprite = keyon;

            // The engine-sound object is enabled 3 seconds later through Invoke by method name,
            // for SaveData2 3, 7, 10 and 11 only; Invoke uses scaled time, so the delay stops
            // while timeScale is 0.
            if (SaveData2 == 3)
            {

                Invoke("EngineSoundOn3", 3);

            }
            else if (SaveData2 == 7)
            {

                Invoke("EngineSoundOn", 3);

            }

            else if (SaveData2 == 10)
            {

                Invoke("EngineSoundOn2", 3);

            }
            else if (SaveData2 == 11)
            {

                Invoke("EngineSoundOn4", 3);

            }


            keyswnum = 1;
            // Setting the slider to 0 runs ValueChangeCheck, which highlights textp.
            slider.value = 0;
            carenginAudio.Play();
        }
        else
        {
            keyobject.sprite = keyoff;
            EngineSound_Lambor.SetActive(false);
            EngineSound_Ferrari.SetActive(false);
            EngineSound_LaFerrari.SetActive(false);
            EngineSound_Bugatti.SetActive(false);

            // keyswnum is cleared before the handlers, so each takes its off branch.
            keyswnum = 0;
            imt.brakePower = 400;
            sidegearsw();
            lightSW();
            lightupSW();
            wiperSW();
            dangerSW();
            allowlightSW();
            allowlightSW2();

        }
    }
    /// <summary>
    /// Invoke targets for keysw. They are called by their names as strings, so renaming one
    /// silently stops its sound.
    /// </summary>
    public void EngineSoundOn()
    {
        EngineSound_Lambor.SetActive(true);
    }
    public void EngineSoundOn2()
    {
        EngineSound_Ferrari.SetActive(true);
    }
    public void EngineSoundOn3()
    {
        EngineSound_Bugatti.SetActive(true);
    }
    public void EngineSoundOn4()
    {
        EngineSound_LaFerrari.SetActive(true);
    }

    /// <summary>
    /// Blinks the left lenses at 1 Hz: 0.5 s on, 0.5 s off, then starts a new copy of itself by
    /// name. StopCoroutine("allowlight") only stops coroutines started with that string, which is
    /// why every start uses the string form. WaitForSeconds counts scaled time, so the blinking
    /// freezes while timeScale is 0.
    /// </summary>
    public IEnumerator allowlight()
    {
        LensFL.enabled = true;
        LensRL.enabled = true;
        yield return new WaitForSeconds(0.5f);
        LensFL.enabled = false;
        LensRL.enabled = false;
        yield return new WaitForSeconds(0.5f);
        // The restart replaces a loop; the current coroutine ends right after this call.
        StartCoroutine("allowlight");
    }
    /// <summary>
    /// The same blink cycle for the right lenses, stopped through StopCoroutine("allowlight2").
    /// </summary>
    public IEnumerator allowlight2()
    {
        LensFR.enabled = true;
        LensRR.enabled = true;
        yield return new WaitForSeconds(0.5f);
        LensFR.enabled = false;
        LensRR.enabled = false;
        yield return new WaitForSeconds(0.5f);
        StartCoroutine("allowlight2");
    }
    /// <summary>
    /// Hazard blink: all four lenses together with the same 0.5-second cycle.
    /// </summary>
    public IEnumerator dangerlightF()
    {
        LensFR.enabled = true;
        LensRR.enabled = true;
        LensFL.enabled = true;
        LensRL.enabled = true;
        yield return new WaitForSeconds(0.5f);
        LensFR.enabled = false;
        LensRR.enabled = false;
        LensFL.enabled = false;
        LensRL.enabled = false;
        yield return new WaitForSeconds(0.5f);
        StartCoroutine("dangerlightF");
    }
    /// <summary>
    /// Left indicator toggle. Turning on needs it off, the hazard lights off and the key on, and it
    /// cancels the right indicator first so only one blinks. Turning off needs only the hazard
    /// lights off, which lets the reset sequences switch it off with keyswnum at 0.
    /// </summary>
    public void allowlightSW()
    {
        Button1.Play();
        if ((arrowlight1 == 0) && (dangerlight == 0) && (keyswnum == 1))
        {
            ArrowSound.Play();
            arrowlight2 = 0;
            StopCoroutine("allowlight2");
            LensFR.enabled = false;
            LensRR.enabled = false;
            arrowlight1 = 1;
            StartCoroutine("allowlight");
            arrow1.sprite = arrowlon;
            arrow2.sprite = arrowroff;
        }
        else if ((arrowlight1 == 1) && (dangerlight == 0))
        {
            arrowlight1 = 0;
            StopCoroutine("allowlight");
            arrow1.sprite = arrowloff;
            ArrowSound.Stop();
            LensFL.enabled = false;
            LensRL.enabled = false;
        }





    }
    /// <summary>
    /// Right indicator toggle, mirroring allowlightSW: it cancels the left indicator when switching
    /// on.
    /// </summary>
    public void allowlightSW2()
    {
        Button1.Play();
        if ((arrowlight2 == 0) && (dangerlight == 0) && (keyswnum == 1))
        {
            ArrowSound.Play();
            arrowlight1 = 0;
            StopCoroutine("allowlight");
            LensFL.enabled = false;
            LensRL.enabled = false;
            arrowlight2 = 1;
            StartCoroutine("allowlight2");
            arrow2.sprite = arrowron;
            arrow1.sprite = arrowloff;
        }
        else if ((arrowlight2 == 1) && (dangerlight == 0))
        {
            arrowlight2 = 0;
            StopCoroutine("allowlight2");
            arrow2.sprite = arrowroff;
            ArrowSound.Stop();
            LensFR.enabled = false;
            LensRR.enabled = false;
        }





    }
    /// <summary>
    /// Hazard toggle. ArrowSound.Play runs before the check, so the off branch plays it and stops
    /// it again in the same call. Turning on stops both indicators and clears their flags; any
    /// other state, including the key being off, turns the hazard lights off.
    /// </summary>
    public void dangerSW()
    {
        Button1.Play();
        ArrowSound.Play();
        if ((dangerlight == 0) && (keyswnum == 1))
        {
            dangerobject.sprite = dangeron;
            arrowlight1 = 0;
            arrowlight2 = 0;
            StopCoroutine("allowlight");
            StopCoroutine("allowlight2");
            LensFL.enabled = false;
            LensRL.enabled = false;
            LensFR.enabled = false;
            LensRR.enabled = false;
            dangerlight = 1;
            StartCoroutine("dangerlightF");
            arrow2.sprite = arrowroff;
            arrow1.sprite = arrowloff;
        }
        else
        {
            ArrowSound.Stop();
            dangerobject.sprite = dangeroff;
            dangerlight = 0;
            StopCoroutine("dangerlightF");
            LensFL.enabled = false;
            LensRL.enabled = false;
            LensFR.enabled = false;
            LensRR.enabled = false;
        }
    }
    /// <summary>
    /// Turning the wipers on needs the key; turning them off does not, so the reset sequences can
    /// switch them off.
    /// </summary>
    public void wiperSW()
    {
        Button1.Play();
        if ((wipersw2 == 0) && (keyswnum == 1))
        {
            wiper1.SetActive(true);
            wiper2.SetActive(true);
            wipersw2 = 1;
            wiperobject.sprite = wiperon;
            wiperswnum = 1;
        }
        else if (wipersw2 == 1)
        {
            wiper1.SetActive(false);
            wiper2.SetActive(false);
            wipersw2 = 0;
            wiperobject.sprite = wiperoff;
            wiperswnum = 1;
        }
    }
    /// <summary>
    /// Lower headlight setting: range 15 and a tilt of 65 on the light transforms. It clears
    /// lightupsw, so switching from the upper to the lower setting takes one press. Pressing while
    /// lightsw is 1, or with the key off, switches both off.
    /// </summary>
    public void lightSW()
    {
        Button1.Play();
        if ((lightsw == 0) && (keyswnum == 1))
        {
            headlightR.enabled = true;
            headlightL.enabled = true;
            headlightR.range = 15;
            headlightL.range = 15;
            headlightRT.transform.localRotation = Quaternion.Euler(65, 0, 0);
            headlightLT.transform.localRotation = Quaternion.Euler(65, 0, 0);
            lightsw = 1;
            lightupsw = 0;
            lightobject.sprite = lighton;
            lightswnum = 1;
            lightupobject.sprite = lightupoff;
            lightupswnum = 0;
        }
        else
        {
            headlightR.enabled = false;
            headlightL.enabled = false;
            headlightR.range = 15;
            headlightL.range = 15;
            lightsw = 0;
            lightupsw = 0;
            lightobject.sprite = lightoff;
            lightswnum = 0;
        }
    }

    /// <summary>
    /// Upper headlight setting: range 20 and a tilt of 50; it clears lightsw. The off branch puts
    /// the range back to 15.
    /// </summary>
    public void lightupSW()
    {

        Button1.Play();
        if ((lightupsw == 0) && (keyswnum == 1))
        {
            headlightR.enabled = true;
            headlightL.enabled = true;
            headlightR.range = 20;
            headlightL.range = 20;

            headlightRT.transform.localRotation = Quaternion.Euler(50, 0, 0);
            headlightLT.transform.localRotation = Quaternion.Euler(50, 0, 0);
            lightupsw = 1;
            lightsw = 0;
            lightupobject.sprite = lightupon;
            lightupswnum = 1;
            lightobject.sprite = lightoff;
            lightswnum = 0;
        }
        else
        {
            headlightR.enabled = false;
            headlightL.enabled = false;
            headlightR.range = 15;
            headlightL.range = 15;
            lightupsw = 0;
            lightsw = 0;
            lightupobject.sprite = lightupoff;
            lightupswnum = 0;
        }
    }
    /// <summary>
    /// Sweeps both wipers by writing the z component of their world rotation quaternion directly.
    /// It rises by 1.3 × deltaTime per frame (0.0217 at a deltaTime of 0.0167) until it passes 0.9,
    /// then wipersw flips and it falls until it drops below 0, where wipersw flips back. Both
    /// wipers follow the direction decided from wiper1.
    /// </summary>
    public void wiper()
    {
        if ((wiper1.transform.rotation.z < 0.9f) && (wipersw == 0)
              && (wipersw2 == 1))
        {
            float wiper1Z = wiper1.transform.rotation.z;
            wiper1Z = wiper1Z + (Time.deltaTime * 1.3f);
            Quaternion wiper1Rotation = wiper1.transform.rotation;
            wiper1Rotation.z = wiper1Z;

            wiper1.transform.rotation = wiper1Rotation;

            float wiper2Z = wiper2.transform.rotation.z;
            wiper2Z = wiper2Z + (Time.deltaTime * 1.3f);
            Quaternion wiper2Rotation = wiper2.transform.rotation;
            wiper2Rotation.z = wiper2Z;
            wiper2.transform.rotation = wiper2Rotation;
        }
        else if (wiper1.transform.rotation.z > 0.9f)
        {
            wipersw = 1;

        }
        if ((wiper1.transform.rotation.z > 0) && (wipersw == 1) && (wipersw2 == 1))
        {
            float wiper1Z = wiper1.transform.rotation.z;
            wiper1Z = wiper1Z - (Time.deltaTime * 1.3f);
            Quaternion wiper1Rotation = wiper1.transform.rotation;
            wiper1Rotation.z = wiper1Z;

            wiper1.transform.rotation = wiper1Rotation;
            float wiper2Z = wiper2.transform.rotation.z;
            wiper2Z = wiper2Z - (Time.deltaTime * 1.3f);
            Quaternion wiper2Rotation = wiper2.transform.rotation;
            wiper2Rotation.z = wiper2Z;
            wiper2.transform.rotation = wiper2Rotation;
        }
        else if (wiper1.transform.rotation.z < 0)
        {
            wipersw = 0;

        }
    }
    /// <summary>
    /// Seatbelt toggle. Fastening at audiovar 0 plays the seatbelt clip, which starts the
    /// checkScene 1 flow. Both directions show the matching belt objects and restart their
    /// animators with Play(0) at speed 1.
    /// </summary>
    public void safebeltswf()
    {
        Button1.Play();
        if (safebeltsw == 0)
        {
            safebeltsw = 1;
            safeobject.sprite = safeon;
            safeswnum = 1;
            if (audiovar == 0)
            {
                safebeltAudio.Play();
                AudioSkip.SetActive(false);
            }
            safebeltL2.SetActive(false);
            safebeltR2.SetActive(false);
            safebeltL.SetActive(true);
            safebeltR.SetActive(true);
            // CancelInvoke drops an earlier SafebeltOff, so a quick second press gets its full 6
            // seconds before the objects are hidden.
            CancelInvoke("SafebeltOff");
            Invoke("SafebeltOff", 6f);
            safebeltLAni.speed = 1;
            safebeltLAni.Play(0);
            safebeltRAni.speed = 1;
            safebeltRAni.Play(0);


            pointer1.SetActive(false);
            pointer2.SetActive(false);
            pointer3.SetActive(false);
            pointer4.SetActive(false);
            pointer5.SetActive(false);
            pointer6.SetActive(false);
        }
        else if (safebeltsw == 1)
        {
            safebeltL2.SetActive(true);
            safebeltR2.SetActive(true);
            safebeltL.SetActive(false);
            safebeltR.SetActive(false);
            CancelInvoke("SafebeltOff");
            Invoke("SafebeltOff", 6f);
            safebeltL2Ani.speed = 1;
            safebeltL2Ani.Play(0);
            safebeltR2Ani.speed = 1;
            safebeltR2Ani.Play(0);
            safebeltsw = 0;
            safeobject.sprite = safeoff;
            safeswnum = 0;
        }
    }
    /// <summary>
    /// Hides all four belt objects once the animation time has passed.
    /// </summary>
    public void SafebeltOff()
    {
        safebeltL.SetActive(false);
        safebeltR.SetActive(false);
        safebeltL2.SetActive(false);
        safebeltR2.SetActive(false);
    }
    /// <summary>
    /// Releasing (0 → 1) needs the key and immediately applies the current slider gear through
    /// updategear. Setting it back to 0 works with or without the key and sets brakePower to 400.
    /// With the key off and sidegearswnum at 0, nothing changes.
    /// </summary>
    public void sidegearsw()
    {
        if ((sidegearswnum == 0) && (keyswnum == 1))
        {
            sidegearobject.sprite = sidegearon;
            sidegearswnum = 1;
            pointer3.SetActive(false);
            updategear();

        }
        else if ((sidegearswnum == 1) && (keyswnum == 1))
        {
            sidegearswnum = 0;
            sidegearobject.sprite = sidegearoff;
            imt.brakePower = 400;

        }
        else if ((sidegearswnum == 1) && (keyswnum == 0))
        {
            sidegearswnum = 0;
            sidegearobject.sprite = sidegearoff;
            imt.brakePower = 400;

        }
    }
    /// <summary>
    /// Applies the slider position to imt only while sidegearswnum is 1; otherwise nothing changes.
    /// The slider path and the stick path differ in brakePower at slider 0 (300 against 0) and in
    /// MotorInputTouch at slider 1 and 3 (-0.07 and 0.1 against 0).
    /// </summary>
    public void updategear()
    {
        //slider = 기어변속하는곳.
        float gear = slider.value;
        if (gear == 0)
        {
            if (sidegearswnum == 1)
            {

                imt.MotorInputTouch = 0;
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    imt.brakePower = 300;
                }
                else
                {

                    imt.brakePower = 0;
                }

                imt.gearRwork = 0;

            }
        }
        else if (gear == 1)
        {
            if (sidegearswnum == 1)
            {
                imt.brakePower = 0;
                imt.MotorCo = 0.8f;
                imt.gearRwork = 1;

                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    imt.MotorInputTouch = -0.07f;

                }
                else
                {
                    imt.MotorInputTouch = 0;
                }

            }
        }
        else if (gear == 2)
        {
            if (sidegearswnum == 1)
            {

                imt.MotorInputTouch = 0;
                imt.brakePower = 0;
                imt.gearRwork = 0;


            }
        }
        else if (gear == 3)
        {
            if (sidegearswnum == 1)
            {
                imt.brakePower = 0;
                imt.gearRwork = 0;
                imt.MotorCo = 0.8f;

                // Reaching slider 3 hides the gear pointers.
                pointer7.SetActive(false);
                pointer9.SetActive(false);
                pointer92.SetActive(false);

                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    imt.MotorInputTouch = 0.1f;

                }
                else
                {
                    imt.MotorInputTouch = 0;
                }


            }
        }
    }
    /// <summary>
    /// Runs on every slider change, including changes from code, and highlights the label for the
    /// new value.
    /// </summary>
    public void ValueChangeCheck()
    {
        if (slider.value == 0)
        {
            Button1.Play();
            textp.color = Color.green;
            textr.color = Color.gray;
            textn.color = Color.gray;
            textd.color = Color.gray;
        }
        else if (slider.value == 1)
        {
            Button1.Play();
            textp.color = Color.gray;
            textr.color = Color.green;
            textn.color = Color.gray;
            textd.color = Color.gray;

        }
        else if (slider.value == 2)
        {
            Button1.Play();

            textp.color = Color.gray;
            textr.color = Color.gray;
            textn.color = Color.green;
            textd.color = Color.gray;

        }
        else if (slider.value == 3)
        {
            Button1.Play();

            textp.color = Color.gray;
            textr.color = Color.gray;
            textn.color = Color.gray;
            textd.color = Color.green;

        }
        // On the slider path with imt.breakon 0, a move to 0 or 1 is pushed to 2. That assignment
        // runs this method again, which highlights textn before the outer call sets the help text,
        // so moving from 3 to 0 without the brake ends with the slider at 2.
        if (((SaveData2 != 1) && (SaveData2 != 2)) && (imt.breakon == 0))
        {

            if ((slider.value == 1) || (slider.value == 0))
            {
                slider.value = 2;
                helptext.text = "踩下刹车并换档。";
            }
        }
    }

    /// <summary>
    /// Help-text setters. Some clear themselves later through Invoke by name, which uses scaled
    /// time.
    /// </summary>
    public void EndMessage()
    {

        helptext.text = "停在最右边的车道。";
    }
    public void SchoolMessage()
    {

        helptext.text = "将学校门前的速度降低到30公斤以下";
    }


    /// <summary>
    /// The text is cleared 10 seconds later by CrossMessage2.
    /// </summary>
    public void CrossMessage()
    {

        helptext.text = "如果没有人，您甚至可以在红灯处右转。";


        Invoke("CrossMessage2", 10f);

    }

    /// <summary>
    /// Called from Update at 60 or more. SpeedMessage2 clears the text and re-arms speedchk 5
    /// seconds later.
    /// </summary>
    public void SpeedMessage()
    {

        helptext.text = "每小时超过70的任何资格都将被取消资格。";


        Invoke("SpeedMessage2", 5f);

    }

    /// <summary>
    /// Clearing speedchk lets Update show the warning again if the speed is still at 60 or more.
    /// </summary>
    public void SpeedMessage2()
    {

        helptext.text = string.Empty;
        speedchk = 0;

    }
    public void CrossMessage2()
    {

        helptext.text = string.Empty;

    }

    /// <summary>
    /// The text is cleared 5 seconds later by SchoolMessage3.
    /// </summary>
    public void SchoolMessage2()
    {

        helptext.text = "儿童保护关闭。";
        Invoke("SchoolMessage3", 5f);

    }
    public void SchoolMessage3()
    {

        helptext.text = string.Empty;

    }

    /// <summary>
    /// Shows the brake hint only; unlike ValueChangeCheck, it never moves the slider.
    /// </summary>
    public void ValueChangeCheck2()
    {
        if (imt.breakon == 0)
        {

            if ((slider.value == 1) || (slider.value == 0))
            {

                helptext.text = "踩下刹车并换档。";
            }
        }
    }

    /// <summary>
    /// Invoke target of the over-20 rule in Update; re-arms that deduction.
    /// </summary>
    public void SpeedIvk()
    {
        SpeedVar2 = 0;

    }

    /// <summary>
    /// Jumps to a course section: stores the number, hides every endchro marker, shows pols, and
    /// after 1.1 seconds of scaled time ButtonInvok applies the section.
    /// </summary>
    public void ButtoncheckFun(int section)
    {

        Buttoncheck = section;

        endchro.SetActive(false);
        endchro1.SetActive(false);
        endchro2.SetActive(false);
        endchro3.SetActive(false);
        endchro4.SetActive(false);
        endchro45.SetActive(false);
        endchro5.SetActive(false);
        endchro6.SetActive(false);
        pols.SetActive(true);
        Invoke("ButtonInvok", 1.1f);

    }

    /// <summary>
    /// Each section acts only while scrollp is inactive. Sections 1 to 7 fasten the seatbelt before
    /// turning the key, because keysw needs safeswnum 1, and set keyready and AniImsi so the key
    /// starts at once. Section 1 resumes at audiovar 21, sections 2 to 7 move MainCar to their
    /// Position object and resume at 24, and section 8 goes back to audiovar 0 with the key off.
    /// </summary>
    public void ButtonInvok()
    {

        if (Buttoncheck != 1)
        {
            if (scrollp.activeInHierarchy == false)
            {
                endchro.SetActive(false);
                pols.SetActive(true);

            }
        }

        if (Buttoncheck == 1)
        {
            if (scrollp.activeInHierarchy == false)
            {
                pols.SetActive(false);
                endchro.SetActive(true);
                audiovar = 21;
                if (safebeltsw == 0)
                {
                    safebeltswf();
                }

                if (keyswnum == 0)
                {
                    AniImsi = 2;
                    keyready = 1;
                    keysw();

                }
            }
        }
        if (Buttoncheck == 2)
        {
            if (scrollp.activeInHierarchy == false)
            {

                helptext.text = "松开驻车制动器并开始。";
                // Sections 2 and 3 copy only the position; from section 4 on the rotation is
                // copied too.
                MainCar.transform.position = Position2.transform.position;

                audiovar = 24;

                if (safebeltsw == 0)
                {
                    safebeltswf();
                }

                if (keyswnum == 0)
                {
                    AniImsi = 2;
                    keyready = 1;
                    keysw();

                }

                endchro1.SetActive(true);

                pointer3.SetActive(true);
                pointer7.SetActive(true);
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer9.SetActive(true);
                }
                else
                {
                    pointer92.SetActive(true);
                }
            }
        }

        if (Buttoncheck == 3)
        {
            if (scrollp.activeInHierarchy == false)
            {
                helptext.text = "松开驻车制动器并开始。";
                MainCar.transform.position = Position3.transform.position;

                audiovar = 24;

                if (safebeltsw == 0)
                {
                    safebeltswf();
                }

                if (keyswnum == 0)
                {
                    AniImsi = 2;
                    keyready = 1;
                    keysw();

                }

                endchro2.SetActive(true);

                pointer3.SetActive(true);
                pointer7.SetActive(true);
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer9.SetActive(true);
                }
                else
                {
                    pointer92.SetActive(true);
                }
            }
        }

        if (Buttoncheck == 4)
        {
            if (scrollp.activeInHierarchy == false)
            {
                helptext.text = "松开驻车制动器并开始。";

                MainCar.transform.position = Position4.transform.position;
                MainCar.transform.rotation = Position4.transform.rotation;

                audiovar = 24;

                if (safebeltsw == 0)
                {
                    safebeltswf();
                }

                if (keyswnum == 0)
                {
                    AniImsi = 2;
                    keyready = 1;
                    keysw();

                }

                endchro3.SetActive(true);

                pointer3.SetActive(true);
                pointer7.SetActive(true);
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer9.SetActive(true);
                }
                else
                {
                    pointer92.SetActive(true);
                }
            }
        }

        if (Buttoncheck == 5)
        {
            if (scrollp.activeInHierarchy == false)
            {
                helptext.text = "将速度提高超过20 km/h，然后放慢速度。";
                MainCar.transform.position = Position5.transform.position;
                MainCar.transform.rotation = Position5.transform.rotation;

                audiovar = 24;

                if (safebeltsw == 0)
                {
                    safebeltswf();
                }

                if (keyswnum == 0)
                {
                    AniImsi = 2;
                    keyready = 1;
                    keysw();

                }

                endchro4.SetActive(true);

                pointer3.SetActive(true);
                pointer7.SetActive(true);
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer9.SetActive(true);
                }
                else
                {
                    pointer92.SetActive(true);
                }
            }
        }

        if (Buttoncheck == 6)
        {
            if (scrollp.activeInHierarchy == false)
            {
                helptext.text = "松开驻车制动器并开始。";

                // Section 6 fixes the indicator step to the arrowlight2 side.
                randomvar = 1;

                MainCar.transform.position = Position56.transform.position;
                MainCar.transform.rotation = Position56.transform.rotation;
                audiovar = 24;

                if (safebeltsw == 0)
                {
                    safebeltswf();
                }

                if (keyswnum == 0)
                {
                    AniImsi = 2;
                    keyready = 1;
                    keysw();
                }

                endchro45.SetActive(true);

                pointer3.SetActive(true);
                pointer7.SetActive(true);
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer9.SetActive(true);
                }
                else
                {
                    pointer92.SetActive(true);
                }
            }
        }

        if (Buttoncheck == 7)
        {
            if (scrollp.activeInHierarchy == false)
            {
                helptext.text = "如果您按下相机按钮，会更容易。";

                MainCar.transform.position = Position6.transform.position;
                MainCar.transform.rotation = Position6.transform.rotation;
                audiovar = 24;

                if (safebeltsw == 0)
                {
                    safebeltswf();
                }

                if (keyswnum == 0)
                {
                    AniImsi = 2;
                    keyready = 1;
                    keysw();

                }

                endchro5.SetActive(true);

                pointer3.SetActive(true);
                pointer7.SetActive(true);
                if ((SaveData2 != 1) && (SaveData2 != 2))
                {
                    pointer9.SetActive(true);
                }
                else
                {
                    pointer92.SetActive(true);
                }
            }
        }

        if (Buttoncheck == 8)
        {
            if (scrollp.activeInHierarchy == false)
            {

                MainCar.transform.position = Position7.transform.position;
                MainCar.transform.rotation = Position7.transform.rotation;
                // Section 8: key off and every switch off, back to the seatbelt step; keyswnum is
                // left at 0 this time.
                audiovar = 0;
                keyswnum = 0;
                sidegearsw();
                lightSW();
                lightupSW();
                wiperSW();
                dangerSW();
                allowlightSW();
                allowlightSW2();
                endchro6.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Prompts for the brake on the slider path or the clutch on the stick path, and only while
    /// imt.breakon is 0.
    /// </summary>
    public void GearMsg()
    {

        if (((SaveData2 != 1) && (SaveData2 != 2))
            && (imt.breakon == 0))
        {
            helptext.text = "踩下制动器，将档位换至D。";
        }
        else if (imt.breakon == 0)
        {
            helptext.text = "踩下离合器并换档。";
        }
    }

    public void Bangenter()
    {
    }


    /// <summary>
    /// Stops the five instruction clips and hides AudioSkip; the steps waiting on those clips then
    /// advance on the next frame.
    /// </summary>
    public void AudioStop()
    {
        geartest.Stop();
        geartest1jong.Stop();
        junjolight.Stop();
        start1.Stop();
        safebeltAudio.Stop();
        AudioSkip.SetActive(false);
    }

    /// <summary>
    /// Invoke target scheduled 10 seconds after the engine-off deduction; re-arms it.
    /// </summary>
    public void EnginChk()
    {
        AniImsi2 = 0;

    }

    /// <summary>
    /// Sets brakePower to 400, the value keysw and sidegearsw use when the engine or the parking
    /// brake is switched off.
    /// </summary>
    public void Main()
    {

        imt.brakePower = 400;

    }
}

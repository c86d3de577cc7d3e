/*
 * Runs the scoring and guidance side of a driving course. Other code reports a violation code to
 * Gamjum, which adjusts score, plays a penalty or disqualification sound, picks which buttons the
 * notice panel offers and shows it. gamjumwin then fills the panel's reason and points text.
 * Update watches that sound and the panel to freeze game time and then pause all audio, and
 * gamjumokwin undoes both and closes the panel. Navi2 separately shows an arrow from a texture
 * atlas and speaks distance-based turn prompts from the NaviVar, Navi2Var and NaviDistance fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;



[Serializable]
public class SceneJuhang : MonoBehaviour
{
    public GameObject Cross43_1;
    public GameObject Cross43_2;
    public GameObject Cross43_3;
    public GameObject Cross43_4;
    public GameObject Cross43_5;
    public GameObject Cross43_6;
    public GameObject Cross43_7;
    public GameObject Cross43_8;
    public GameObject Cross43_9;
    public GameObject SeaCross_1;
    public GameObject SeaCross_2;
    public GameObject SeaCross_3;
    public GameObject SeaCross_4;
    public GameObject SeaCross_5;
    public GameObject SeaCross_6;
    public GameObject SeaCross_7;
    public GameObject SeaCross_8;
    public GameObject SeaCross_9;
    public GameObject SeaCross_10;
    public GameObject SeaCross_11;
    public GameObject SeaCross_12;


    /// <summary>
    /// Update sets this to 1 the first time a penalty sound plays while the panel is open, so the
    /// freeze runs once per notice. Update returns it to 0 when it pauses audio, and Gamjum clears
    /// it for each new notice.
    /// </summary>
    public int gamjumkey;
    /// <summary>
    /// gamjumokwin sets this to 1 when the notice is dismissed, which stops Update from pausing
    /// audio again. Gamjum sets it back to 0 after handling every code, including codes that open
    /// no panel.
    /// </summary>
    public int gamjumokchk;


    public GearSwich imt3;
    public GameObject MainCar;
    public Rigidbody RGBDY;
    public int RGBDYChk;
    /// <summary>
    /// Shows score as plain digits and is rewritten by every Gamjum branch that opens a panel, and
    /// by code 10.
    /// </summary>
    public Text scoretext;

    //사고시 점수.
    public int score = 100;
    /// <summary>
    /// Inside Gamjum the parameter of the same name hides this field, so the violation code passed
    /// in is never stored here.
    /// </summary>
    public int num;
    public int z;
    /// <summary>
    /// Reason line of the notice, written by gamjumwin and cleared by gamjumokwin. gamjumtxt2
    /// carries the points change or verdict in the same way.
    /// </summary>
    public Text gamjumtxt;
    public Text gamjumtxt2;
    /// <summary>
    /// The notice panel. Update only freezes time and pauses audio while this object is active in
    /// the hierarchy, and gamjumokwin hides it.
    /// </summary>
    public GameObject PanelAnim;
    /// <summary>
    /// Which of these three buttons are shown sets the driver's options. ButtonCh appears alone
    /// after a point deduction or code 50, ButtonCh2 appears with ButtonCh3 after a
    /// disqualification, and ButtonCh3 appears alone for the end results 45 and 46.
    /// </summary>
    public GameObject ButtonCh;
    public GameObject ButtonCh2;
    public GameObject ButtonCh3;

    public int CourseIn;
    public int CourseOut;
    public int CollName;
    public int GvarIn;
    /// <summary>
    /// Gamjum skips code 35 entirely while this holds 701.
    /// </summary>
    public int GvarOut;
    public int CRvarIn;
    public int CRvarOut;
    public int SpeedKey;
    public int i;
    public int doubleCRck1;
    public int doubleCRck2;
    public int doubleCRck3;
    public int NaviVar;
    public int Navi2Var;
    public int NoSkidding;
    public SkiddingScript2 imt5;


    /// <summary>
    /// Arrow object whose RawImage shows one row of the guidance atlas. Navi2 activates it for a
    /// known direction and hides it for Navi2Var 11.
    /// </summary>
    public GameObject navi2;

    /// <summary>
    /// Navi2 uses six atlas rows. Each is 0.15 of the texture tall, and they start 0.16 apart, from
    /// y 0.83 down to 0.03, leaving a 0.01 gap between neighbouring rows. uvRect1 is the top row.
    /// </summary>
    public Rect uvRect1 = new Rect(0f, 0.83f, 1f, 0.15f);

    public Rect uvRect2 = new Rect(0, 0.67f, 1, 0.15f);

    public Rect uvRect3 = new Rect(0, 0.51f, 1, 0.15f);

    public Rect uvRect4 = new Rect(0, 0.35f, 1, 0.15f);

    public Rect uvRect5 = new Rect(0, 0.19f, 1, 0.15f);

    public Rect uvRect6 = new Rect(0, 0.03f, 1, 0.15f);

    public Rect uvRect7 = new Rect(0, 1f, 1, 0.15f);

    /// <summary>
    /// Every arrow change in Navi2 goes through this. Main fills it from navi2, so Navi2 needs Main
    /// to have run unless it was assigned in the Inspector.
    /// </summary>
    public RawImage Navi2RawImg;

    /// <summary>
    /// Set to 1 when the car tagged MainCar enters the safe-zone trigger and back to 0 when it
    /// leaves. The trigger only flips it from the opposite value.
    /// </summary>
    public int SafeZoneChk;
    /// <summary>
    /// Only 300, 100 and 10 select a voice prompt in Navi2. Any other value still moves the arrow
    /// but plays nothing.
    /// </summary>
    public int NaviDistance;


    /// <summary>
    /// Voice prompts by direction and distance, chosen in Navi2 from NaviVar and NaviDistance. The
    /// straight-ahead set is shared by Navi2Var 3 and 4.
    /// </summary>
    public AudioSource Left_300;
    public AudioSource Left_100;
    public AudioSource Left_10;

    public AudioSource Right_300;
    public AudioSource Right_100;
    public AudioSource Right_10;

    public AudioSource Str_300;
    public AudioSource Str_100;
    public AudioSource Str_10;

    public AudioSource Uturn_300;
    public AudioSource Uturn_100;
    public AudioSource Uturn_10;

    /// <summary>
    /// gamjum plays for deductions and code 50, and silkyuck plays for disqualifications. Update
    /// stops time while either is playing and the panel is open.
    /// </summary>
    public AudioSource gamjum;
    public AudioSource silkyuck;
    /// <summary>
    /// endment2 plays for result 45 and endment3 for result 46. Update's freeze only watches gamjum
    /// and silkyuck, so these never trigger it.
    /// </summary>
    public AudioSource endment2;
    public AudioSource endment3;

    /// <summary>
    /// gamjumokwin plays this when the notice is dismissed.
    /// </summary>
    public AudioSource Button1;
    public AudioSource Button2;




    /// <summary>
    /// Keeps the device screen from dimming (SleepTimeout.NeverSleep) and requests 1280×720
    /// full screen as the scene wakes, just as SceneGinung does.
    /// </summary>
    public void Awake()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Screen.SetResolution(1280, 720, true);
    }



    // Use this for initialization
    public void Start()
    {
       
    }

    // Update is called once per frame
    public void Update()
    {

        // Update keeps running while Time.timeScale is 0, so these checks still poll after the
        // freeze. First stage: while a penalty sound plays and the panel is up, stop game time
        // once.
        if (gamjum.isPlaying || silkyuck.isPlaying)
        {
            if (gamjumkey == 0 && PanelAnim.activeInHierarchy)
            {
                gamjumkey = 1;
                // Audio is left running here. It is paused in the second stage once the sound has
                // finished.
                Time.timeScale = 0;

            }
        }

        // Second stage: once both sounds have ended after the first stage ran, and the notice has
        // not been dismissed, pause all audio while time stays frozen. Clearing gamjumkey keeps
        // this stage from running again for the same notice.
        if (!gamjum.isPlaying && !silkyuck.isPlaying && gamjumkey == 1 && gamjumokchk == 0 && PanelAnim.activeInHierarchy)
        {
            gamjumkey = 0;
            Time.timeScale = 0;
            // Pauses audio playback globally until gamjumokwin sets this back to false.
            AudioListener.pause = true;
        }

    }


    /// <summary>
    /// Picks the arrow row and voice prompt. NaviVar, judging by the clips played, means 1 left, 2
    /// right, 3 straight and 4 U-turn, and Navi2Var 3 or 4 picks the row variant. Navi2Var 11 hides
    /// the arrow, and any other pairing leaves the arrow as it was. Example: NaviVar 2, Navi2Var 3
    /// and NaviDistance 100 show uvRect4 and play Right_100. Each call plays at most one clip, so
    /// the caller decides when prompts repeat.
    /// </summary>
    public void Navi2()
    {

        if (NaviVar == 1 && Navi2Var == 4)
        {

            // Left with variant 4 uses the third row, the same row the U-turn case uses.
            Navi2RawImg.uvRect = uvRect3;
            navi2.SetActive(true);

            if (NaviDistance == 300)
            {
                Left_300.Play();
            }
            else if (NaviDistance == 100)
            {
                Left_100.Play();
            }
            else if (NaviDistance == 10)
            {
                Left_10.Play();
            }

        }
        else if (NaviVar == 1 && Navi2Var == 3)
        {
            // Left with variant 3 uses the sixth, bottom row.
            Navi2RawImg.uvRect = uvRect6;
            navi2.SetActive(true);

            if (NaviDistance == 300)
            {
                Left_300.Play();
            }
            else if (NaviDistance == 100)
            {
                Left_100.Play();
            }
            else if (NaviDistance == 10)
            {
                Left_10.Play();
            }
        }
        else if (NaviVar == 2 && Navi2Var == 4)
        {
            // Right uses the top row for variant 4 and the fourth row for variant 3 below.
            Navi2RawImg.uvRect = uvRect1;
            navi2.SetActive(true);

            if (NaviDistance == 300)
            {
                Right_300.Play();
            }
            else if (NaviDistance == 100)
            {
                Right_100.Play();
            }
            else if (NaviDistance == 10)
            {
                Right_10.Play();
            }
        }
        else if (NaviVar == 2 && Navi2Var == 3)
        {
            Navi2RawImg.uvRect = uvRect4;
            navi2.SetActive(true);

            if (NaviDistance == 300)
            {
                Right_300.Play();
            }
            else if (NaviDistance == 100)
            {
                Right_100.Play();
            }
            else if (NaviDistance == 10)
            {
                Right_10.Play();
            }
        }
        else if (NaviVar == 4 && Navi2Var == 4)
        {
            // U-turn has only a variant 4 case, so NaviVar 4 with Navi2Var 3 matches no branch.
            Navi2RawImg.uvRect = uvRect3;
           navi2.SetActive(true);

            if (NaviDistance == 300)
            {
                Uturn_300.Play();
            }
            else if (NaviDistance == 100)
            {
                Uturn_100.Play();
            }
            else if (NaviDistance == 10)
            {
                Uturn_10.Play();
            }
        }
        else if (NaviVar == 3 && Navi2Var == 4)
        {
            // Straight uses the second row for variant 4 and the fifth row for variant 3, both
            // with the Str prompts.
            Navi2RawImg.uvRect = uvRect2;
            navi2.SetActive(true);

            if (NaviDistance == 300)
            {
                Str_300.Play();
            }
            else if (NaviDistance == 100)
            {
                Str_100.Play();
            }
            else if (NaviDistance == 10)
            {
                Str_10.Play();
            }
        }
        else if (NaviVar == 3 && Navi2Var == 3)
        {
            Navi2RawImg.uvRect = uvRect5;
            navi2.SetActive(true);

            if (NaviDistance == 300)
            {
                Str_300.Play();
            }
            else if (NaviDistance == 100)
            {
                Str_100.Play();
            }
            else if (NaviDistance == 10)
            {
                Str_10.Play();
            }
        }
        else if (Navi2Var == 11)

        {
            // Hides the arrow without stopping a prompt that is already playing.
            navi2.SetActive(false);
        }
    }





    /// <summary>
    /// Applies violation or result code num. Every branch is an independent if, but the codes
    /// differ, so at most one runs. Deductions (1, 5, 10, 14, 17, 19–26, 29–35, 39–41, 43, 44)
    /// subtract 3 to 10 points. Disqualifications (12, 15, 16, 18, 28, 36, 37, 42, 47) set score to
    /// 0. Results 45 and 46 keep the score as final, and 50 only notifies. Any other code changes
    /// only the two flags. Example: from 100, code 19 leaves 93, then code 40 leaves 90.
    /// </summary>
    public void Gamjum(int num)
    {
        // Nothing at all happens unless the assigned MainCar object carries the MainCar tag.
        if (MainCar.CompareTag("MainCar"))
        {
            // On the OPPO channel, an extra EVENT_ADINSERT platform call is made before any code
            // is handled.
            if (LORVILOR.PlatformMessage.mChannel == LORVILOR.PlatformMessage.PLATFORM_OPPO)
                LORVILOR.GameEntry.OPPOSDK.OPPOCommon(LORVILOR.OPPOSDKComponent.EVENT_ADINSERT);

            // Re-arms Update's first stage so the new notice freezes time again.
            gamjumkey = 0;
            // Deduction pattern: play gamjum, subtract, show the new score, offer only ButtonCh,
            // open the panel, then fill its text with the same code.
            if (num == 1)
            {
                gamjum.Play();
                score -= 10;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(1);
            }
            // Disqualification pattern: play silkyuck, zero the score, offer ButtonCh2 and
            // ButtonCh3 instead of ButtonCh, open the panel and fill its text.
            if (num == 12)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(12);

            }

            if (num == 14)
            {
                gamjum.Play();
                score -= 5;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(14);

            }

            if (num == 15)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(15);
            }
            if (num == 16)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(16);
            }
            if (num == 17)
            {
                gamjum.Play();
                score -= 5;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(17);
            }
            if (num == 18)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(18);
            }
            if (num == 19)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(19);
            }
            if (num == 20)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(20);
            }
            if (num == 21)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(21);
            }
            if (num == 22)
            {
                gamjum.Play();
                score -= 5;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(22);
            }
            if (num == 23)
            {
                gamjum.Play();
                score -= 10;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(23);
            }
            if (num == 24)
            {
                gamjum.Play();
                score -= 10;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(24);
            }
            if (num == 25)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(25);
            }
            if (num == 26)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(26);
            }
        
            if (num == 28)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(28);
            }
            if (num == 29)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(29);
            }
            if (num == 30)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(30);
            }


            if (num == 31)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(31);
            }

            if (num == 32)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(32);
            }
            if (num == 33)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(33);
            }
            if (num == 34)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(34);
            }
            // While GvarOut is 701, code 35 is ignored: no sound, no deduction and no panel.
            if (num == 35 && GvarOut != 701)
            {
                gamjum.Play();
                score -= 7;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(35);
            }
        
            if (num == 36)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(36);
            }

            if (num == 37)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(37);
            }

            if (num == 39)
            {
                gamjum.Play();
                score -= 5;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(39);
            }
            if (num == 40)
            {
                gamjum.Play();
                score -= 3;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(40);
            }
            if (num == 41)
            {
                gamjum.Play();
                score -= 3;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(41);
            }
            if (num == 42)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(42);
            }
            if (num == 43)
            {
                gamjum.Play();
                score -= 3;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(43);
            }
            if (num == 44)
            {
                gamjum.Play();
                score -= 5;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(44);
            }

            // End results leave the score unchanged and show it as final with only ButtonCh3.
            // Their sounds are not ones Update watches, so Update does not freeze time for them.
            if (num == 45)
            {
                endment2.Play();
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(45);
            }
            if (num == 46)
            {
                endment3.Play();
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(46);
            }
            if (num == 47)
            {
                silkyuck.Play();
                score = 0;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(false);
                ButtonCh2.gameObject.SetActive(true);
                ButtonCh3.gameObject.SetActive(true);
                PanelAnim.SetActive(true);
                gamjumwin(47);
            }


            // Code 5 deducts 5 points but shows the panel text of code 2.
            if (num == 5)
            {
                gamjum.Play();
                score -= 5;
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(2);
            }
            // Code 10 deducts without a notice. The score text changes but no panel opens, so
            // Update does not pause the game.
            if (num == 10)
            {
                gamjum.Play();
                score -= 10;
                scoretext.text = score.ToString();
            }

            // Code 50 opens a deduction-style panel with no score change, and gamjumwin relabels
            // ButtonCh for it.
            if (num == 50)
            {
                gamjum.Play();
                scoretext.text = score.ToString();
                ButtonCh.gameObject.SetActive(true);
                ButtonCh2.gameObject.SetActive(false);
                ButtonCh3.gameObject.SetActive(false);
                PanelAnim.SetActive(true);
                gamjumwin(50);
            }


            // Runs for every code, even ignored ones, so Update's second stage can pause audio for
            // the current notice.
            gamjumokchk = 0;
        }
    }




    /// <summary>
    /// Writes the notice text for a code: gamjumtxt gets the reason and gamjumtxt2 the points
    /// change or verdict. The numbers match Gamjum's codes, except that Gamjum passes 2 for its
    /// code 5. Disqualifications and the failed result also call ADManager.Interself.ShowGameOver
    /// after setting the text. Codes with no branch leave both texts as they were.
    /// </summary>
    public void gamjumwin(int number)
    {
        if (number == 1)
        {
            gamjumtxt.text = "这是违反停止线的惩罚。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 12)
        {
            gamjumtxt.text = "违反行人保护规定的行为将被取消。";
            gamjumtxt2.text = "取消资格";

            // The text is set before this call, so the panel already carries the reason when it
            // runs.
            ADManager.Interself.ShowGameOver();
        }
        if (number == 14)
        {
            gamjumtxt.text = "道路边缘区域禁止通行。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 15)
        {
            gamjumtxt.text = "由于驾驶能力不足，无法进入步行者道路。 ";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();
        }
        if (number == 16)
        {
            gamjumtxt.text = "因侵犯中央线而失去资格。 ";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();
        }
        if (number == 17)
        {
            gamjumtxt.text = "因侵犯其他车道而被扣分。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 18)
        {
            gamjumtxt.text = "因交通事故失去资格。";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();
        }
        if (number == 19)
        {
            gamjumtxt.text = "通过酒精车的旁边时没有确保间隔的减分。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 20)
        {
            gamjumtxt.text = "在前途变更禁止场所变更前途";
            gamjumtxt2.text = "-7分";
        }
        if (number == 21)
        {
            gamjumtxt.text = "这是超出制动范围的一种推论。 刹车几次。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 22)
        {
            gamjumtxt.text = "等待信号时，N档（非空档）和制动器未施加";
            gamjumtxt2.text = "-5分";
        }
        if (number == 23)
        {
            gamjumtxt.text = "扣除出发时间延迟。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 24)
        {
            gamjumtxt.text = "如果向左或向右转，则会从书面行为课中扣除。";
            gamjumtxt2.text = "-10分";
        }
        if (number == 25)
        {
            gamjumtxt.text = "这是在交叉路口输入左转弯引导线的一种推论。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 26)
        {
            gamjumtxt.text = "如果在交叉路口内向右转，交叉路口将不会停留在右边缘，并且会被扣除。";
            gamjumtxt2.text = "-7分";
        }

        if (number == 28)
        {
            gamjumtxt.text = "您没有超过指定的最大速度的资格。";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();
        }
        if (number == 29)
        {
            gamjumtxt.text = "对于不遵守转向信号灯的处罚。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 30)
        {
            gamjumtxt.text = "为了不停止方向转换信号而扣除点数。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 31)
        {
            gamjumtxt.text = "在掉头期间扣除非试用左转信号。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 32)
        {
            gamjumtxt.text = "如果您改变路线，将从未执行的改变信号中扣除。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 33)
        {
            gamjumtxt.text = "打开转向信号后，请勿立即转向车道。 这是一个推论。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 34)
        {
            gamjumtxt.text = "事业变更完成后，因不停止变更信号而扣除积分。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 35)
        {
            gamjumtxt.text = "由于过度的职业变化而扣除积分。";
            gamjumtxt2.text = "-7分";
        }
        if (number == 36)
        {
            gamjumtxt.text = "我没有参加考试的资格。";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();

        }

        if (number == 37)
        {
            gamjumtxt.text = "您没有资格超过慢速区域中指定的速度";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();
        }



        if (number == 39)
        {
            gamjumtxt.text = "这是不遵守出发信号的推论。";
            gamjumtxt2.text = "-5分";
        }
        if (number == 40)
        {
            gamjumtxt.text = "扣除未能停止启动信号的可能性。";
            gamjumtxt2.text = "-3分";
        }
        if (number == 41)
        {
            gamjumtxt.text = "这是进入停车场排队的惩罚。";
            gamjumtxt2.text = "-3分";
        }
        if (number == 42)
        {
            gamjumtxt.text = "您没有资格参加比赛，因为您无法在3分钟内进入停车线。 ";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();
        }
        if (number == 43)
        {
            gamjumtxt.text = "3分钟内扣除未完成的停车费用。";
            gamjumtxt2.text = "-3分";
        }
        if (number == 44)
        {
            gamjumtxt.text = "完成后扣除违反停车方法的费用。 检查发动机是否未停止，驻车制动器和档位P。";
            gamjumtxt2.text = "-5分";
        }

        if (number == 45)
        {
            gamjumtxt.text = "祝贺你，合格了。";
            gamjumtxt2.text = "合格";
        }
        if (number == 46)
        {
            gamjumtxt.text = "对不起。 这无关紧要。";
            gamjumtxt2.text = "失败";

            ADManager.Interself.ShowGameOver();
        }


        if (number == 47)
        {
            gamjumtxt.text = "我因违反信号而丧失参赛资格。";
            gamjumtxt2.text = "取消资格";

            ADManager.Interself.ShowGameOver();
        }






        // Gamjum reaches code 2 through its code 5. Codes 3 and 4 have no matching branch in
        // Gamjum.
        if (number == 2)
        {
            gamjumtxt.text = "在前途变更禁止场所变更前途";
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
            gamjumtxt2.text = "-15分";
        }

        // Leaves gamjumtxt2 untouched and relabels ButtonCh's child Text. gamjumokwin restores the
        // usual label when the notice closes.
        if (number == 50)
        {
            gamjumtxt.text = "请小心驾驶";
            ButtonCh.transform.FindChild("Text").GetComponent<Text>().text = "好的";

        }


    }

    /// <summary>
    /// Closes a notice: undoes Update's freeze and audio pause, clears both texts, hides the panel
    /// and restores ButtonCh's label. Setting gamjumokchk to 1 keeps Update's second stage from
    /// pausing audio again until Gamjum clears it.
    /// </summary>
    public void gamjumokwin()
    {

        Button1.Play();

        gamjumokchk = 1;
        Time.timeScale = 1;
        AudioListener.pause = false;
        gamjumtxt.text = string.Empty;
        gamjumtxt2.text = string.Empty;
        PanelAnim.SetActive(false);

        // Needs a child named Text with a Text component under ButtonCh, as gamjumwin's code 50
        // does.
        ButtonCh.transform.FindChild("Text").GetComponent<Text>().text = "继续";
    }





    /// <summary>
    /// Sets two GearSwich fields (checkScene to 0, keyready to 1), while SceneGinung sets
    /// checkScene to 1. It also caches the arrow's RawImage for Navi2.
    /// </summary>
    public void Main()
    {
        imt3.checkScene = 0;
        imt3.keyready = 1;
        Navi2RawImg = navi2.GetComponent<RawImage>();

    }
}

/*
 * Each trigger zone is set up by its InColl and OutColl codes and reacts when the car enters,
 * stays in or leaves it. Checks read and write progress flags on the GearSwich in imt3. The last
 * zone codes crossed are kept in imt4's GvarIn and GvarOut, which later zones compare against to
 * judge the route taken. Scoring goes through imt3.gamjumwin with a numeric code, plus a sound.
 * Update runs the hill-start countdown and the parking timer, both driven by those flags.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class GStopLinecollider : MonoBehaviour
{
    /// <summary>
    /// This is the zone's fixed code for the checks below. A nonzero value is stored in imt4.GvarIn
    /// at the end of each entry.
    /// </summary>
    public int InColl;
    /// <summary>
    /// A second fixed code for the zone. A nonzero value is stored in imt4.GvarOut at the end of
    /// each entry.
    /// </summary>
    public int OutColl;
    public GameObject CrossSign;
    public float StopLineY;
    public float StopLineX;
    /// <summary>
    /// Shared record of the previous zone codes, read and written by every zone.
    /// </summary>
    public SceneGinung imt4;
    public virtualjoystick imt6;
    public Renderer UpC;
    /// <summary>
    /// Holds the flags, pointers, help text, sounds and gamjumwin scoring that every check uses.
    /// </summary>
    public GearSwich imt3;
    public CarControleScriptAndroid imt;
    /// <summary>
    /// Stay time in seconds at speed 20 or more inside zone 11 before SpeedVar is set. It is never
    /// reset, so time adds up across visits.
    /// </summary>
    public float mytimer2 = 2.0F;
    /// <summary>
    /// Hill-start countdown in seconds.
    /// </summary>
    public float mytimer10 = 3.0F;
    /// <summary>
    /// Counts down only once Uvar is 77. After it drops below zero, entering OutColl 4 scores code
    /// 15.
    /// </summary>
    public float mytimer30 = 30.0F;
    /// <summary>
    /// Seconds spent under speed 1 in zone 888 before code 18 is scored.
    /// </summary>
    public float mytimer20 = 20.0F;
    /// <summary>
    /// Parking time limit in seconds. It restarts at 120 each time code 20 is scored.
    /// </summary>
    public float mytimer120 = 120.0F;
    public Text timertext;
    public int minutes;
    public int seconds;
    public int fraction;
    /// <summary>
    /// AniImsi, CrossImsi and TImsi each go from 0 to 1 once and never back, so their actions
    /// happen only once per component.
    /// </summary>
    public int AniImsi;
    public int CrossImsi;
    public int TImsi;
    public int SaveData2;

    public void Start()
    {
        // Read once at start, and 0 when the key was never saved. It selects between the two
        // branches in OnTriggerStay.
        SaveData2 = PlayerPrefs.GetInt("carnum");
    }


    public void Update()
    {
        // The countdown runs only while both hill zones 7 and 8 report the car and the brake flag
        // breakon is 1.
        if (imt3.UvarChk7 == 1 && imt3.UvarChk8 == 1 && imt.breakon == 1)
        {
            mytimer10 -= Time.deltaTime;
            // Example: mytimer10 at 1.5 gives seconds 1 and fraction 50, shown as 1:50. When it
            // reaches zero or below, the text below replaces this in the same frame.
            seconds = (int)(mytimer10 % 60.0);
            fraction = (int)(mytimer10 * 100) % 100;
            timertext.text = seconds.ToString("0") + ":" + fraction.ToString("00");
            if (mytimer10 <= 0)
            {
                // Uvar 77 marks the hill start as passed. It stops the reset in the branch below
                // and starts mytimer30.
                imt3.Uvar = 77;
                timertext.text = "开始";
                imt3.pointer9.SetActive(false);
            }
        } else if (imt3.Uvar != 77 && imt3.UvarChk7 == 1 && imt3.UvarChk8 == 1)
        {
            // Releasing the brake before the start is passed restarts the countdown from 3
            // seconds.
            mytimer10 = 3;
        }
        if (imt3.Uvar == 77)
        {
            mytimer30 -= Time.deltaTime;
        }
        // InColl is this zone's fixed setting, so a component with InColl 3 sets TImsi on its
        // first frame, without needing car contact.
        if (InColl == 3 && TImsi == 0)
        {
            TImsi = 1;
        }
        // The parking timer runs once the sequence has begun (Tvar 1 or more) and until
        // TparkingChk leaves 0.
        if (TImsi == 1 && imt3.TparkingChk == 0 && imt3.Tvar >= 1)
        {
            mytimer120 -= Time.deltaTime;
        }
        // Example: after 120 seconds without parking, code 20 is scored and the timer restarts, so
        // this repeats every 120 seconds.
        if (TImsi == 1 && mytimer120 < 0 && imt3.TparkingChk == 0)
        {
            imt3.gamjumwin(20);
            imt3.gamjum.Play();
            mytimer120 = 120.0F;
        }
    }

    public void OnTriggerExit(Collider other)
    {
        if (!other.CompareTag("MainCar"))
        {
            return;
        }
        if (InColl == 5 && imt3.TparkingChk == 1)
        {
            imt3.gamjumwin(202);
            imt3.gamjum.Play();
        }
        // Leaving zone 11 scores code 13 unless SpeedVar was set by holding speed inside it.
        if (InColl == 11)
        {
            imt3.SpeedVar2 = 0;
            if (imt3.SpeedVar != 1)
            {
                imt3.gamjumwin(13);
                imt3.gamjum.Play();
            }
        }
        // Clears the 44 set on entry, which allows the zone 6 parking check again.
        if (OutColl == 44)
        {
            imt3.TvarChk = 0;
        }
        // Leaving either hill zone clears its flag, which stops the countdown and clears the
        // pointer and timer text.
        if (InColl == 7)
        {
            imt3.UvarChk7 = 0;
            imt3.pointer9.SetActive(false);
            timertext.text = string.Empty;
        }
        if (InColl == 8)
        {
            imt3.UvarChk8 = 0;
            imt3.pointer9.SetActive(false);
            timertext.text = string.Empty;
        }
    }
    /// <summary>
    /// Unlike entry and exit, this has no tag check, so any collider staying in the zone runs it.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        if (SaveData2 != 1)
        {
            // TparkingChk 1 means the car has parked in the bay. Once sidegearswnum reads 0, code
            // 77 is scored and TparkingChk moves to 2, so this runs once.
            if (imt3.TparkingChk == 1 && imt3.sidegearswnum == 0)
            {
                imt3.gamjumwin(77);
                imt3.TparkingChk = 2;
            }
        if (InColl == 6 && imt3.TvarChk == 0 && imt3.Tvar == 4 && imt3.TparkingChk == 0)
        {
            // Checks the y component of the rotation quaternion of the object named Car. For
            // example, 0 for no yaw passes, while 1 for a 180-degree yaw fails and shows help text
            // instead.
            if (Mathf.Abs(((Transform)GameObject.Find("Car").GetComponent(typeof(Transform))).rotation.y) <= 0.9f)
            {
                imt3.pointer8.SetActive(false);
                imt3.pointer9.SetActive(false);
                // Setting 1 enables the sidegearswnum check at the top on later frames.
                imt3.TparkingChk = 1;
                imt3.Tok.Play();
                imt3.helptext.text = "踩下驻车制动器。";
                imt3.HelpTextAni.speed = 1.0F;
                imt3.HelpTextAni.Play(0);
                imt3.pointer3.SetActive(true);
            } else
            {
                imt3.helptext.text = "反向进入车库。";
                imt3.HelpTextAni.speed = 1.0F;
                imt3.HelpTextAni.Play(0);
            }
        }
        }
        else
        {
            if (imt3.TparkingChk == 1 && imt3.sidegearswnum == 0)
            {
                imt3.gamjumwin(77);
                imt3.TparkingChk = 2;
            }
            if (InColl == 6 && imt3.TvarChk == 0 && imt3.Tvar == 4 && imt3.TparkingChk == 0)
            {
                if (Mathf.Abs(((Transform)GameObject.Find("Car").GetComponent(typeof(Transform))).rotation.y) <= 0.9f)
                {
                    imt3.pointer8.SetActive(false);
                    imt3.pointer9.SetActive(false);
                    imt3.TparkingChk = 1;
                    imt3.Tok.Play();
                    imt3.helptext.text = "踩下驻车制动器。";
                    imt3.HelpTextAni.speed = 1.0F;
                    imt3.HelpTextAni.Play(0);
                    imt3.pointer3.SetActive(true);
                }
                else
                {
                    imt3.helptext.text = "反向进入车库。";
                    imt3.HelpTextAni.speed = 1.0F;
                    imt3.HelpTextAni.Play(0);
                }
            }
        }
        // Shows the hill help text once while the car is in both hill zones before the start is
        // passed. UvarChk3 then makes entering OutColl 6 score code 12.
        if (imt3.UvarChk7 == 1 && imt3.UvarChk8 == 1 && imt3.Uvar != 77 && AniImsi == 0)
        {
            imt3.pointer9.SetActive(true);
            imt3.helptext.text = "请在坡道停车。";
            imt3.HelpTextAni.speed = 1.0F;
            imt3.HelpTextAni.Play(0);
            imt3.UvarChk3 = 1;
            AniImsi = 1;
        }
        // Example: 2 seconds of stay frames at speed 20 or more set SpeedVar to 1, which spares
        // code 13 on exit.
        if (InColl == 11 && imt.currentSpeed >= 20 && imt3.SpeedVar == 0)
        {
            mytimer2 -= Time.deltaTime;
            if (mytimer2 <= 0)
            {
                imt3.SpeedVar = 1;
            }
        }
        // After 20 seconds under speed 1 inside zone 888, code 18 is scored once.
        if (InColl == 888 && imt.currentSpeed < 1 && CrossImsi == 0)
        {
            mytimer20 -= Time.deltaTime;
            if (mytimer20 < 0 && CrossImsi == 0)
            {
                imt3.gamjumwin(18);
                imt3.gamjum.Play();
                CrossImsi = 1;
            }
        }
        
    }

    public void OnTriggerEnter(Collider other)
    {
        if (!other.CompareTag("MainCar"))
        {
            return;
        }
        if (InColl == 11)
        {
            // SpeedVar2 is 1 while the car is inside zone 11 and returns to 0 on exit.
            imt3.SpeedVar2 = 1;
        }
        if (OutColl == 12)
        {
            if (imt3.score >= 80)
            {
                imt3.gamjumwin(45);
                imt3.gamjum.Play();
            }
            else if (imt3.score < 80)
            {
                imt3.gamjumwin(46);
                imt3.gamjum.Play();
            }
        }
        if (InColl == 7)
        {
            // Both hill flags must be set for the countdown and help text to start.
            imt3.UvarChk7 = 1;
        }
        if (InColl == 8)
        {
            imt3.UvarChk8 = 1;
        }
        // Before the hill start, code 10 is scored once, since UvarChk2 then blocks this block.
        // After the start, code 15 needs mytimer30 below zero. That branch does not set UvarChk2,
        // so it can repeat on re-entry.
        if (OutColl == 4 && imt3.UvarChk2 == 0)
        {
            if (imt3.Uvar != 77)
            {
                imt3.UvarChk2 = 1;
                imt3.gamjumwin(10);
                imt3.silkyuck.Play();
            } else if (mytimer30 < 0)
            {
                imt3.gamjumwin(15);
                imt3.silkyuck.Play();
            }
        }
        // Entering OutColl 5 after the hill start scores code 11 once.
        if (OutColl == 5 && imt3.Uvar == 77 && imt3.UvarChk == 0)
        {
            imt3.UvarChk = 1;
            imt3.gamjumwin(11);
            imt3.gamjum.Play();
        }
        if (OutColl == 6 && imt3.UvarChk3 == 1)
        {
            imt3.gamjumwin(12);
            imt3.silkyuck.Play();
        }
        if (OutColl == 44)
        {
            // TvarChk 44 blocks the zone 6 parking check until exit resets it.
            imt3.TvarChk = 44;
            imt4.GvarOut = 44;
        }
        // Tvar advances only through zones 3, 4, 5 and 6 in that order. For example, entering 3
        // then 5 leaves Tvar at 1.
        if (InColl == 3 && imt3.Tvar == 0)
        {
            imt3.Tvar = 1;
        }
        else if (InColl == 4 && imt3.Tvar == 1)
        {
            imt3.Tvar = 2;
        }
        else if (InColl == 5 && imt3.Tvar == 2)
        {
            imt3.Tvar = 3;
        }
        else if (InColl == 6 && imt3.Tvar == 3)
        {
            imt3.Tvar = 4;
        }
        // On entering zone 6 with the sequence complete, the pointers are shown. OnTriggerStay
        // then judges the heading.
        if (InColl == 6 && imt3.TvarChk == 0 && imt3.Tvar == 4 && imt3.TparkingChk == 0)
        {
            imt3.pointer8.SetActive(true);
            imt3.pointer9.SetActive(true);
        }
        // The crossing sign's texture offset is read on every entry, and the checks below compare
        // it with specific offsets.
        StopLineY = UpC.material.mainTextureOffset.y;
        if ((InColl == 111 || InColl == 222 || InColl == 333) && (StopLineY == 0.345f || StopLineY == 1.56f))
        {
            imt4.GvarIn = InColl;
        }
        else if (InColl == 111 || InColl == 222 || InColl == 333)
        {
            if (StopLineY == 0.78f)
            {
                imt3.gamjumwin(5);
                imt3.silkyuck.Play();
            }
        }

        // These checks compare the codes recorded by earlier entries, before this entry overwrites
        // them at the end, so each one judges where the car came from.
        if (OutColl == 111)
        {
            if (imt4.GvarIn == 111 || imt4.GvarIn == 333 || imt4.GvarIn == 444)
            {
                imt3.gamjumwin(6);
                imt3.silkyuck.Play();
            }
        }
        // These zone codes score code 6 on every entry, whatever the history.
        if (OutColl == 222 || OutColl == 444 || InColl == 444 || InColl == 333)
        {
            imt3.gamjumwin(6);
            imt3.silkyuck.Play();
        }
        if (OutColl == 333)
        {
            if (imt4.GvarIn == 222 || imt4.GvarIn == 333 || imt4.GvarIn == 444)
            {
                imt3.gamjumwin(6);
                imt3.silkyuck.Play();
            }
        }
        if (OutColl == 1)
        {
            if (imt4.GvarOut == 2 || imt4.GvarIn == 2 || imt4.GvarIn == 1)
            {
                imt3.gamjumwin(6);
                imt3.silkyuck.Play();
            }
        }
        if (OutColl == 2)
        {
            if (imt4.GvarOut == 1 || imt4.GvarIn == 1 || imt4.GvarIn == 2)
            {
                imt3.gamjumwin(6);
                imt3.silkyuck.Play();
            }
        }
        if (InColl == 1)
        {
            if (imt4.GvarOut == 1 || imt4.GvarIn == 2)
            {
                imt3.gamjumwin(6);
                imt3.silkyuck.Play();
            }
        }
        if (InColl == 2)
        {
            if (imt4.GvarOut == 2 || imt4.GvarIn == 1)
            {
                imt3.gamjumwin(6);
                imt3.silkyuck.Play();
            }
        }
        if (InColl == 10)
        {
            if (imt4.GvarOut == 11)
            {
                imt3.gamjumwin(6);
                imt3.silkyuck.Play();
            }
        }
        // With a turn signal on (arrowlight1 or arrowlight2 is 1) at these transitions,
        // WayLightChk2 runs 0.3 seconds later. Invoke calls it by name, so renaming the method
        // breaks these calls.
        if (InColl == 2 && imt4.GvarOut == 1)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (InColl == 1 && imt4.GvarOut == 2)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        
        if (OutColl == 3 && imt4.GvarIn == 3)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (InColl == 9 && imt4.GvarOut == 4)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (OutColl == 7 && imt4.GvarOut == 3)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (OutColl == 8 && imt4.GvarOut == 7)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (OutColl == 9 && imt4.GvarOut == 8)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (OutColl == 10 && imt4.GvarIn == 1)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (OutColl == 11 && imt4.GvarOut == 10)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }
        if (OutColl == 111 && imt4.GvarIn == 222)
        {
            if (imt3.arrowlight1 == 1 || imt3.arrowlight2 == 1)
            {
                Invoke("WayLightChk2", 0.3F);
            }
        }

        // Coming from OutColl 9 into OutColl 111 with arrowlight1 off scores code 7.
        if (OutColl == 111 && imt4.GvarOut == 9)
        {
            if (imt3.arrowlight1 == 0)
            {
                imt3.gamjumwin(7);
                imt3.gamjum.Play();
            }
        }
        // Entering InColl 5 directly after InColl 3 scores code 8.
        if (InColl == 5 && imt4.GvarIn == 3)
        {
            imt3.gamjumwin(8);
            imt3.gamjum.Play();
        }
        if (OutColl == 3 && imt4.GvarOut == 333 && imt3.TparkingChk == 0)
        {
            imt3.gamjumwin(9);
            imt3.silkyuck.Play();
        }
        if (OutColl == 111 && imt4.GvarIn == 222)
        {
            Invoke("WayLightChk2", 0.3F);
        }
        if (InColl == 2 && imt4.GvarOut == 1)
        {
            Invoke("WayLightChk2", 0.3F);
        }
        if (InColl == 1 && imt4.GvarOut == 2)
        {
            Invoke("WayLightChk2", 0.3F);
        }
        if (OutColl == 3 && imt4.GvarIn == 3)
        {
            Invoke("WayLightChk2", 0.3F);
        }
        // These run after all checks, so the next zone sees this one as the previous. A code of 0
        // leaves the earlier value in place.
        if (InColl != 0)
        {
            imt4.GvarIn = InColl;
        }
        if (OutColl != 0)
        {
            imt4.GvarOut = OutColl;
        }
    }
    /// <summary>
    /// Runs 0.3 seconds after the entry, so it sees the signal state at that moment. It calls
    /// allowlightSW when only arrowlight1 is 1, or allowlightSW2 when only arrowlight2 is 1. With
    /// both or neither on, it does nothing.
    /// </summary>
    public void WayLightChk2()
    {
        
        if (imt3.arrowlight1 == 1 && imt3.arrowlight2 == 0)
        {
            imt3.allowlightSW();
        }
        if (imt3.arrowlight2 == 1 && imt3.arrowlight1 == 0)
        {
            imt3.allowlightSW2();
        }

    }
    public void WayLightChk()
    { 
    }

    public void Main()
    {
		// Caches CrossSign's Renderer in UpC, whose texture offset OnTriggerEnter reads.
		UpC = CrossSign.GetComponent<Renderer>();
    }
}

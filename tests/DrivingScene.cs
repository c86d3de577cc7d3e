/*
 * The driving scene as the scene file joins it. The boot objects come first and, on the dev
 * server, load the next scene before the driving scene is built, as in the game. Then the car
 * "Car" tagged MainCar (CarControleScriptAndroid with its rigidbody and every engine-typed field
 * blank-filled), the dashboard's controller GearSwich (its gear slider P 0, R 1, N 2, D 3 shared
 * with the car, the belts and the pause menu's buttons under "Panel", which it finds by name), the
 * gear stick (virtualjoystick), the chase camera (CarCameraScript), the SteeringWheel, the rear
 * wheel's SkiddingScript2, and the road-test SceneJuhang or the course SceneGinung. The notice
 * panels start hidden. Start runs Awake and the first frame's Main and Start.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DrivingScene
{
    public BootScene Boot;
    public GameObject Root;
    public CarControleScriptAndroid Car;
    public GearSwich Gear;
    public virtualjoystick Stick;
    public CarCameraScript ChaseCamera;
    public SteeringWheel Wheel;
    public SceneJuhang Juhang;
    public SceneGinung Ginung;
    public SkiddingScript2 Skid;

    /// <summary>Builds the scene inactive; the caller sets PlayerPrefs and fields, then calls Start.</summary>
    public static DrivingScene Build(bool roadTest = true, int carnum = 0)
    {
        PlayerPrefs.SetInt("carnum", carnum);
        DrivingScene s = new DrivingScene();
        s.Boot = BootScene.Build();
        for (int i = 0; i < 10 && !SceneManager.loaded.Any(); i++) Engine.Step();
        s.Root = new GameObject("Scene");
        s.Root.SetActive(false);
        GameObject car = Child(s.Root, "Car");
        car.tag = "MainCar";
        car.AddComponent<Rigidbody>();
        car.AddComponent<AudioSource>();
        car.AddComponent<BoxCollider>();
        s.Car = car.AddComponent<CarControleScriptAndroid>();
        s.Car.carnum = new GameObject[13];
        for (int i = 0; i < 13; i++)
        {
            GameObject model = Model(car, "Model" + i);
            foreach (string part in new[] { "Door_L", "Door_R", "body", "LaFeDoorL/Door_L", "LaFeDoorR/Door_R", "Laferrari_Spoiler", "BackLight" })
            {
                GameObject p = model;
                foreach (string n in part.Split('/')) p = p.transform.Find(n)?.gameObject ?? Model(p, n);
            }
            model.SetActive(false);
            s.Car.carnum[i] = model;
        }
        s.Car.colorButtons = new UnityEngine.UI.Image[10];
        for (int i = 0; i < 10; i++)
        {
            s.Car.colorButtons[i] = Child(s.Root, "Colour" + i).AddComponent<UnityEngine.UI.Image>();
            s.Car.colorButtons[i].color = new Color(i / 10f, 0.5f, 1f - i / 10f, 1f);
        }
        s.Car.gearRatio = new[] { 20, 40, 60, 90, 120, 160 };
        Slider gears = Child(s.Root, "GearSlider").AddComponent<Slider>();
        gears.maxValue = 3;
        gears.wholeNumbers = true;
        s.Car.SliderT = gears.gameObject;
        GameObject dash = Child(s.Root, "Panel");
        s.Gear = dash.AddComponent<GearSwich>();
        foreach (string b in new[] { "menuback", "CONTINUEButton", "AGAINButton", "EXITButton", "HOMEButton",
                     "HandleControl", "TiltControl", "SoundControl", "pointer6", "pointer7", "pointer9", "pointer12",
                     "safebeltL", "safebeltR", "safebeltL2", "safebeltR2" })
        {
            GameObject child = Child(dash, b);
            typeof(GearSwich).GetField(b)?.SetValue(s.Gear, child);
        }
        s.Gear.slider = s.Car.SliderT.GetComponent<Slider>();
        s.Gear.MainCar = car;
        s.Gear.ButtonCh1 = Child(dash, "ButtonCh1");
        Child(s.Gear.ButtonCh1, "Text").AddComponent<Text>();
        s.Stick = Child(dash, "GearStick").AddComponent<virtualjoystick>();
        s.Stick.transform.position = new Vector3(1700, 200, 0);
        s.ChaseCamera = Child(s.Root, "ChaseCamera").AddComponent<CarCameraScript>();
        s.Wheel = Child(dash, "SteeringWheel").AddComponent<SteeringWheel>();
        if (roadTest) s.Juhang = Child(s.Root, "SceneJuhang").AddComponent<SceneJuhang>();
        else s.Ginung = Child(s.Root, "SceneGinung").AddComponent<SceneGinung>();

        s.Gear.imt = s.Car;
        s.Gear.imt4 = s.Juhang;
        s.Gear.imt5 = s.Ginung;
        s.Gear.imt6 = s.Stick;
        s.Gear.imt7 = s.ChaseCamera;
        s.Car.imt2 = s.Gear;
        s.Car.imt3 = s.Wheel;
        s.Car.imt4 = s.Juhang;
        s.Car.imt6 = s.Stick;
        if (s.Juhang != null)
        {
            s.Juhang.imt3 = s.Gear;
            s.Juhang.MainCar = car;
            s.Juhang.navi2 = Child(s.Root, "navi2");
            s.Juhang.navi2.AddComponent<RawImage>();
            s.Juhang.ButtonCh = Child(s.Root, "ButtonCh");
            Child(s.Juhang.ButtonCh, "Text").AddComponent<Text>();
        }
        if (s.Ginung != null) s.Ginung.imt3 = s.Gear;
        return s;
    }

    /// <summary>Fills what is left blank and lets the engine bring the scene alive.</summary>
    public DrivingScene Start()
    {
        World.FillBlanks(Car);
        World.FillBlanks(Gear);
        // The skid marks come from the rear wheel's own object; its Main finds the car and scene.
        Skid = Car.wheelRL.gameObject.AddComponent<SkiddingScript2>();
        World.FillBlanks(Skid);
        if (Juhang != null)
        {
            Juhang.imt5 = Skid;
            World.FillBlanks(Juhang);
        }
        if (Ginung != null) World.FillBlanks(Ginung);
        Gear.PanelAnim.SetActive(false);
        if (Juhang != null) Juhang.PanelAnim.SetActive(false);
        Root.SetActive(true);
        Engine.Step();
        return this;
    }

    /// <summary>
    /// The player's finger begins on the gear stick (or at from, off its centre), moves by to from
    /// the centre and lifts there; then a frame passes for the dashboard and the car to read the gear.
    /// </summary>
    public void MoveStick(Vector2 to, Vector2 from = default)
    {
        Vector2 centre = Stick.transform.position;
        Input.SetTouches(new Touch { fingerId = 4, phase = TouchPhase.Began, position = centre + from });
        Engine.Step();
        Input.SetTouches(new Touch { fingerId = 4, phase = TouchPhase.Moved, position = centre + to });
        Engine.Step();
        Input.SetTouches(new Touch { fingerId = 4, phase = TouchPhase.Ended, position = centre + to });
        Engine.Step();
        Input.SetTouches();
        Engine.Step();
    }

    // A car model or part: a mesh with two materials.
    static GameObject Model(GameObject parent, string name)
    {
        GameObject go = Child(parent, name);
        go.AddComponent<MeshRenderer>().sharedMaterials = new[] { new Material((Shader)null), new Material((Shader)null) };
        return go;
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }
}

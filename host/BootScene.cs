/*
 * The boot scene, built as its scene file would build it: a root holding GameEntry whose direct
 * children are Canvas (UIComponent and every page and button it references), CommonSDK, VIVOSDK,
 * OPPOSDK and HUAWEISDK. The objects are made under an inactive root and wired first, so that
 * Awake runs once the scene is complete, as when Unity loads it.
 */
using LORVILOR;
using UnityEngine;
using UnityEngine.UI;

public class BootScene
{
    public GameObject Root;
    public GameEntry Entry;
    public UIComponent UI;

    public static BootScene Build()
    {
        BootScene scene = new BootScene();
        GameObject root = new GameObject("GameEntry");
        root.SetActive(false);
        scene.Root = root;
        scene.Entry = root.AddComponent<GameEntry>();

        GameObject canvas = Child(root, "Canvas");
        UIComponent ui = canvas.AddComponent<UIComponent>();
        scene.UI = ui;
        ui.mysdk = root;
        ui.pag_Advise = Child(canvas, "pag_Advise");
        Child(ui.pag_Advise, "advise0");
        Child(ui.pag_Advise, "advise1").SetActive(false);
        ui.pag_Protocol = Child(canvas, "pag_Protocol");
        ui.rt_mask = Child(ui.pag_Protocol, "rt_mask").AddComponent<RectTransform>();
        ui.rt_content = Child(ui.rt_mask.gameObject, "rt_content").AddComponent<RectTransform>();
        ui.yinsi = Child(ui.rt_content.gameObject, "yinsi");
        ui.HWyinsi = Child(ui.rt_content.gameObject, "HWyinsi");
        ui.HWyinsi.SetActive(false);
        ui.pag_btn = Child(ui.pag_Protocol, "pag_btn");
        ui.btn_ok = Child(ui.pag_btn, "btn_ok").AddComponent<Button>();
        ui.btn_no = Child(ui.pag_btn, "btn_no").AddComponent<Button>();
        ui.btn_close = Child(ui.pag_Protocol, "btn_close").AddComponent<Button>();
        ui.HW_login = Child(canvas, "HW_login");
        Child(ui.HW_login, "login").AddComponent<Button>();
        Child(ui.HW_login, "exit").AddComponent<Button>();
        ui.HW_login.SetActive(false);

        Child(root, "CommonSDK").AddComponent<CommonSDKComponent>();
        Child(root, "VIVOSDK").AddComponent<VIVOSDKComponent>();
        Child(root, "OPPOSDK").AddComponent<OPPOSDKComponent>();
        Child(root, "HUAWEISDK").AddComponent<HUAWEISDKComponent>();

        root.SetActive(true);
        return scene;
    }

    /// <summary>The button a word of the host's command line presses: ok, no, close, login or exit.</summary>
    public Button ButtonFor(string word)
    {
        switch (word)
        {
            case "ok": return UI.btn_ok;
            case "no": return UI.btn_no;
            case "close": return UI.btn_close;
            case "login":
            case "exit": return UI.HW_login.transform.Find(word).GetComponent<Button>();
        }
        return null;
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }
}

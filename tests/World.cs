/*
 * What every test shares: a fresh engine world before each test (tests run one at a time, since
 * they share the engine's static world), the phone's side installed, and the helpers that build a
 * scene's objects and play the engine's and the player's part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android;
using LORVILOR;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public abstract class World
{
    /// <summary>Every message the game logged since the test began.</summary>
    protected readonly List<string> Log = new List<string>();

    protected World()
    {
        Engine.Reset();
        Phone.Install(new PhoneSettings());
        PlatformMessage.mServertype = PlatformMessage.SERVER_DEV;
        PlatformMessage.mChannel = PlatformMessage.PLATFORM_OPPO;
        PlatformMessage.mProtocol = PlatformMessage.PROTOCOL_TEXTONE;
        Application.logMessageReceived += (message, stack, type) => Log.Add(message);
    }

    /// <summary>The boot scene with the given phone settings, its Awake run, no frame stepped yet.</summary>
    protected static BootScene Boot(string servertype = "dev_server", int channel = 1)
    {
        Phone.Install(new PhoneSettings { mServertype = servertype, mChannel = channel, title = "T", email = "0" });
        return BootScene.Build();
    }

    /// <summary>A new object, under parent when given.</summary>
    protected static GameObject Make(string name, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }

    protected static T Make<T>(string name, GameObject parent = null) where T : Component
    {
        return Make(name, parent).AddComponent<T>();
    }

    /// <summary>Presses a UI button as the event system does: only while it shows and is interactable.</summary>
    protected static void Press(Button button)
    {
        button.OnPointerClick(new PointerEventData());
    }

    /// <summary>A clip of the given length, for sounds whose playing time matters.</summary>
    protected static AudioClip Clip(float seconds)
    {
        return AudioClip.Create("clip", (int)(seconds * 1000), 1, 1000, false);
    }

    /// <summary>
    /// Fills the component's unassigned public fields of engine types (objects, components, assets
    /// and arrays of them) with blank objects, as a scene would hold them. Fields of the game's own
    /// script types are left for the test to wire.
    /// </summary>
    public static void FillBlanks(Component component)
    {
        foreach (FieldInfo f in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object value = f.GetValue(component);
            if (f.FieldType.IsArray)
            {
                if (value == null && typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType.GetElementType()))
                    f.SetValue(component, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                continue;
            }
            if (value is UnityEngine.Object existing && existing != null) continue;
            object blank = Blank(f.FieldType, f.Name);
            if (blank != null) f.SetValue(component, blank);
        }
    }

    static object Blank(Type type, string name)
    {
        if (type.Assembly != typeof(GameObject).Assembly || type.IsAbstract) return null;
        if (type == typeof(GameObject)) return new GameObject(name);
        if (type == typeof(Transform)) return new GameObject(name).transform;
        if (type == typeof(RectTransform)) return new GameObject(name).AddComponent<RectTransform>();
        if (type == typeof(AudioClip)) return Clip(1f);
        if (type == typeof(Material)) return new Material((Shader)null);
        if (typeof(Component).IsAssignableFrom(type))
        {
            Component c = new GameObject(name).AddComponent(type);
            if (c is AudioSource source) source.clip = Clip(1f);
            return c;
        }
        if (typeof(UnityEngine.Object).IsAssignableFrom(type))
        {
            var asset = (UnityEngine.Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }
        return null;
    }
}

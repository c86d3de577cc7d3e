/*
 * Stand-in for the Unity engine's runtime services: Time, Input (touches, mouse, axes, buttons,
 * keys, set by the host or a test as the player's hands would), PlayerPrefs (in memory, or kept
 * in a file for the host), Application, Screen, SystemInfo, Debug, Resources (blank placeholders
 * for missing art), Physics (a ray meets only the hit set for it), Handheld, GUI drawing and
 * Gizmos (do nothing), and the script attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;

        internal static void BeginFrame(float frame)
        {
            deltaTime = frame * timeScale;
            time += deltaTime;
        }

        internal static void Reset()
        {
            deltaTime = 0f;
            time = 0f;
            timeScale = 1f;
            fixedDeltaTime = 0.02f;
        }
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode { None = 0, Escape = 27, Space = 32, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276 }

    public static class Input
    {
        static Touch[] currentTouches = new Touch[0];
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> buttons = new HashSet<string>();
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static HashSet<KeyCode> keysLastFrame = new HashSet<KeyCode>();
        static readonly HashSet<int> mouse = new HashSet<int>();
        static HashSet<int> mouseLastFrame = new HashSet<int>();
        static HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
        static HashSet<int> mouseDown = new HashSet<int>(), mouseUp = new HashSet<int>();

        public static Touch[] touches { get { return (Touch[])currentTouches.Clone(); } }
        public static int touchCount { get { return currentTouches.Length; } }
        public static Touch GetTouch(int index) { return currentTouches[index]; }
        public static Vector3 mousePosition { get; private set; }

        /// <summary>
        /// An axis that was never set gives 0 in this stub, unlike Unity, which throws an
        /// ArgumentException for an axis not set up in the Input Manager.
        /// </summary>
        public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out float v) ? v : 0f; }
        public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
        public static bool GetMouseButtonDown(int button) { return mouseDown.Contains(button); }
        public static bool GetMouseButtonUp(int button) { return mouseUp.Contains(button); }

        // Stand-in only: the player's hands. Held state lasts until changed; presses and releases
        // show as Down and Up on the next frame.
        public static void SetTouches(params Touch[] value) { currentTouches = value ?? new Touch[0]; }
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
        public static void SetButton(string buttonName, bool held) { if (held) buttons.Add(buttonName); else buttons.Remove(buttonName); }
        public static void SetKey(KeyCode key, bool held) { if (held) keys.Add(key); else keys.Remove(key); }
        public static void SetMouseButton(int button, bool held) { if (held) mouse.Add(button); else mouse.Remove(button); }
        public static void SetMousePosition(Vector3 position) { mousePosition = position; }

        internal static void BeginFrame()
        {
            keysDown = new HashSet<KeyCode>(keys.Except(keysLastFrame));
            keysUp = new HashSet<KeyCode>(keysLastFrame.Except(keys));
            keysLastFrame = new HashSet<KeyCode>(keys);
            mouseDown = new HashSet<int>(mouse.Except(mouseLastFrame));
            mouseUp = new HashSet<int>(mouseLastFrame.Except(mouse));
            mouseLastFrame = new HashSet<int>(mouse);
        }

        internal static void Reset()
        {
            currentTouches = new Touch[0];
            axes.Clear();
            buttons.Clear();
            keys.Clear();
            keysLastFrame.Clear();
            mouse.Clear();
            mouseLastFrame.Clear();
            keysDown.Clear();
            keysUp.Clear();
            mouseDown.Clear();
            mouseUp.Clear();
            mousePosition = Vector3.zero;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static string file;

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
        /// <summary>
        /// Each SetInt writes the file at once in this stub, unlike Unity, which keeps changes in
        /// memory until Save is called or the application quits.
        /// </summary>
        public static void SetInt(string key, int value) { ints[key] = value; Save(); }
        public static bool HasKey(string key) { return ints.ContainsKey(key); }

        public static void Save()
        {
            if (file != null) File.WriteAllLines(file, ints.Select(kv => kv.Key + "\t" + kv.Value));
        }

        /// <summary>Stand-in only: keep the prefs in a file (one "key TAB value" a line) between runs.</summary>
        public static void UseFile(string path)
        {
            file = path;
            ints.Clear();
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] kv = line.Split('\t');
                if (kv.Length == 2 && int.TryParse(kv[1], out int v)) ints[kv[0]] = v;
            }
        }

        internal static void Reset() { ints.Clear(); file = null; }
    }

    public enum RuntimePlatform { WindowsEditor = 7, Android = 11 }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static event Action quitting;

        /// <summary>
        /// The platform is always Android here, even when a test runs on a desktop, unlike Unity,
        /// which reports the platform it actually runs on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            quitting?.Invoke();
        }

        /// <summary>
        /// Only logs the link in this stub, where Unity opens it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }

        /// <summary>
        /// Log listeners always get an empty stack trace in this stub, where Unity passes the trace
        /// of the logging call.
        /// </summary>
        internal static void Log(string message, LogType type) { logMessageReceived?.Invoke(message, "", type); }

        internal static void Reset()
        {
            logMessageReceived = null;
            quitting = null;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
            Application.Log(message?.ToString(), LogType.Log);
        }
        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
            Application.Log(message?.ToString(), LogType.Error);
        }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static bool fullScreen { get; set; } = true;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }

        internal static void Reset()
        {
            width = 1920;
            height = 1080;
            orientation = ScreenOrientation.Portrait;
            sleepTimeout = SleepTimeout.SystemSetting;
            fullScreen = true;
        }
    }

    public static class SystemInfo
    {
        // Settable in the stand-in so that a test can play a device without image effects.
        public static bool supportsImageEffects { get; set; } = true;
    }

    public static class Resources
    {
        /// <summary>Missing art: a blank placeholder object named by the path.</summary>
        public static Object Load(string path) { return new GameObject(path, true); }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(true); }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Transform transform { get; set; }
    }

    public static class Physics
    {
        // Physics is not simulated: rays and lines hit nothing, except that a ray of a given length
        // or a line with a hit to report meets the hit the host or a test set (SetRaycastHit) within it.
        static RaycastHit? rayHit;
        public static void SetRaycastHit(RaycastHit? hit) { rayHit = hit; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = rayHit ?? default; return rayHit.HasValue && rayHit.Value.distance <= maxDistance; }
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo) { return Raycast(start, end - start, out hitInfo, (end - start).magnitude); }
    }

    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }

    public static class Handheld
    {
        /// <summary>
        /// Logs the path and returns true without playing anything, where Unity plays the movie on
        /// the device.
        /// </summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Debug.Log("Handheld.PlayFullScreenMovie " + path);
            return true;
        }
    }

    public class GUI
    {
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawTexture(Rect position, Texture image) { }
    }

    public class GUIUtility
    {
        /// <summary>
        /// Does nothing here, unlike Unity, where it changes GUI.matrix to rotate later GUI drawing
        /// about the pivot.
        /// </summary>
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
    }

    public class Gizmos
    {
        public static Color color { get; set; }
        public static Matrix4x4 matrix { get; set; }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// The required type is ignored in this stub, where Unity adds the required component when
        /// the script's component is added.
        /// </summary>
        public RequireComponent(Type requiredComponent) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }
}

/*
 * Stand-in for the Unity engine's built-in components and assets: rendering (Renderer, Material,
 * textures, meshes, Camera, Light; nothing is drawn), physics (colliders, WheelCollider and
 * Rigidbody hold the values set on them; nothing is simulated), audio (a clip plays for its
 * length), Animator (records Play, SetBool and speed), and scene loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class RenderTexture : Texture { }
    public class Sprite : Object { }

    public class Shader : Object
    {
        // Settable in the stand-in so that a test can play a device that lacks the shader.
        public bool isSupported { get; set; } = true;

        /// <summary>
        /// Any name gives a new shader in this stub, unlike Unity, which returns null when no
        /// shader of that name is found, so a null check on Find never takes its null branch here.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : "Material"; }
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (var kv in source.floats) floats[kv.Key] = kv.Value;
            foreach (var kv in source.textures) textures[kv.Key] = kv.Value;
            foreach (var kv in source.offsets) offsets[kv.Key] = kv.Value;
            foreach (var kv in source.colors) colors[kv.Key] = kv.Value;
        }

        public Shader shader { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }

        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { return floats.TryGetValue(name, out float v) ? v : 0f; }
        public void SetTexture(string name, Texture value) { textures[name] = value; }
        public Texture GetTexture(string name) { return textures.TryGetValue(name, out Texture v) ? v : null; }
        public void SetTextureOffset(string name, Vector2 value) { offsets[name] = value; }
        public Vector2 GetTextureOffset(string name) { return offsets.TryGetValue(name, out Vector2 v) ? v : Vector2.zero; }
        public void SetColor(string name, Color value) { colors[name] = value; }
        public Color GetColor(string name) { return colors.TryGetValue(name, out Color v) ? v : Color.white; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; }
        public Vector2[] uv { get; set; }
        public int[] triangles { get; set; }
        /// <summary>
        /// Does nothing in this stub, so the mesh gets no normals, unlike Unity, which computes
        /// them from the mesh's vertices and triangles.
        /// </summary>
        public void RecalculateNormals() { }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    public class Renderer : Component
    {
        Material[] shared = new Material[0];
        bool[] instanced = new bool[0];

        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get { return shared.Length > 0 ? shared[0] : null; }
            set { sharedMaterials = new[] { value }; }
        }
        public Material[] sharedMaterials
        {
            get { return (Material[])shared.Clone(); }
            set { shared = (Material[])value.Clone(); instanced = new bool[shared.Length]; }
        }

        // As in Unity, reading material or materials gives this renderer its own copies.
        public Material material
        {
            get { return materials.FirstOrDefault(); }
            set { sharedMaterial = value; instanced[0] = true; }
        }
        public Material[] materials
        {
            get
            {
                if (shared.Length == 0) sharedMaterials = new[] { new Material((Shader)null) };
                for (int i = 0; i < shared.Length; i++)
                {
                    if (instanced[i] || shared[i] == null) continue;
                    shared[i] = new Material(shared[i]) { name = shared[i].name + " (Instance)" };
                    instanced[i] = true;
                }
                return (Material[])shared.Clone();
            }
            set { sharedMaterials = value; instanced = Enumerable.Repeat(true, shared.Length).ToArray(); }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class Light : Behaviour
    {
        public float range { get; set; } = 10f;
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                return Engine.LiveObjects().Where(g => g.CompareTag("MainCamera") && g.activeInHierarchy)
                    .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
            }
        }

        /// <summary>Renders nothing, but hands the frame to the image effects on this camera, as Unity does.</summary>
        public void Render()
        {
            RenderTexture source = new RenderTexture(), destination = new RenderTexture();
            foreach (MonoBehaviour m in GetComponents<MonoBehaviour>().Where(m => m.enabled))
            {
                var method = Engine.FindRenderMethod(m.GetType());
                if (method != null) method.Invoke(m, new object[] { source, destination });
            }
        }
    }

    public class AudioListener : Behaviour
    {
        public static bool pause { get; set; }
    }

    public sealed class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        static readonly List<AudioSource> playing = new List<AudioSource>();
        float remaining;

        public AudioClip clip { get; set; }
        public bool mute { get; set; }
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying { get { return remaining > 0f && !destroyed; } }

        public void Play()
        {
            if (clip == null || !isActiveAndEnabled) return;
            remaining = Math.Max(clip.length, 1e-4f);
            if (!playing.Contains(this)) playing.Add(this);
        }

        public void Stop()
        {
            remaining = 0f;
            playing.Remove(this);
        }

        // Sound runs in real time, not game time, and stops while the listener is paused.
        internal static void Advance(float seconds)
        {
            if (AudioListener.pause) return;
            foreach (AudioSource s in playing.ToList())
            {
                s.remaining -= seconds * Math.Abs(s.pitch);
                if (s.remaining > 0f) continue;
                if (s.loop && s.clip != null && s.clip.length > 0f) s.remaining += s.clip.length;
                else s.Stop();
            }
        }

        internal static void Reset()
        {
            foreach (AudioSource s in playing) s.remaining = 0f;
            playing.Clear();
            AudioListener.pause = false;
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public float speed { get; set; } = 1f;

        /// <summary>Stand-in only: the state last given to Play.</summary>
        public string playedState { get; private set; }

        public void Play(string stateName) { playedState = stateName; }
        public void Play(int stateNameHash) { playedState = stateNameHash.ToString(); }
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
    }

    public class GUITexture : Behaviour
    {
        public Texture texture { get; set; }
        public Color color { get; set; }
    }

    public class Graphics
    {
        /// <summary>
        /// Does nothing in this stub, so destination is left as it was, unlike Unity, which draws
        /// source into destination through the material's shader.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public class Collision
    {
        public Collision(Collider collider) { this.collider = collider; }

        public Collider collider { get; }
        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
    }

    public struct WheelFrictionCurve
    {
        public float stiffness { get; set; }
    }

    public struct WheelHit
    {
        public Vector3 point { get; set; }
        public float forwardSlip { get; set; }
        public float sidewaysSlip { get; set; }
    }

    public class WheelCollider : Collider
    {
        WheelHit? groundHit;

        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float steerAngle { get; set; }
        public float radius { get; set; } = 0.5f;
        public float suspensionDistance { get; set; } = 0.3f;
        public WheelFrictionCurve forwardFriction { get; set; } = new WheelFrictionCurve { stiffness = 1f };
        public WheelFrictionCurve sidewaysFriction { get; set; } = new WheelFrictionCurve { stiffness = 1f };
        public float rpm { get; private set; }

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = groundHit ?? default;
            return groundHit.HasValue;
        }

        // Stand-in only: what physics would report for this wheel.
        public void SetGroundHit(WheelHit? hit) { groundHit = hit; }
        public void SetRpm(float value) { rpm = value; }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 centerOfMass { get; set; }
        public bool freezeRotation { get; set; }
    }

    public class AsyncOperation : YieldInstruction
    {
        public AsyncOperation() { }
        internal AsyncOperation(bool done) { isDone = done; progress = done ? 1f : 0f; }

        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly List<(AsyncOperation op, Scene scene)> loading = new List<(AsyncOperation, Scene)>();
        static Scene? syncLoad;

        /// <summary>Stand-in only: every scene loaded since the last reset, in order.</summary>
        public static readonly List<Scene> loaded = new List<Scene>();

        public static void LoadScene(int sceneBuildIndex) { syncLoad = new Scene { name = "", buildIndex = sceneBuildIndex }; }
        public static void LoadScene(string sceneName) { syncLoad = new Scene { name = sceneName, buildIndex = -1 }; }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return Queue(new Scene { name = "", buildIndex = sceneBuildIndex }); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return Queue(new Scene { name = sceneName, buildIndex = -1 }); }

        static AsyncOperation Queue(Scene scene)
        {
            AsyncOperation op = new AsyncOperation();
            loading.Add((op, scene));
            return op;
        }

        static void Finish(Scene scene)
        {
            Engine.UnloadScene();
            loaded.Add(scene);
            Debug.Log("Loaded scene " + (scene.buildIndex >= 0 ? "#" + scene.buildIndex : scene.name));
        }

        // An asynchronous load reports progress 0.45 and 0.9 on the next two frames and is done on the third.
        internal static void AdvanceLoads()
        {
            foreach (var (op, scene) in loading.ToList())
            {
                if (op.progress < 0.89f) { op.progress += 0.45f; continue; }
                loading.Remove((op, scene));
                Finish(scene);
                op.progress = 1f;
                op.isDone = true;
            }
        }

        // A plain load takes effect at the end of the frame it was asked in.
        internal static void FinishSyncLoad()
        {
            if (syncLoad == null) return;
            Scene scene = syncLoad.Value;
            syncLoad = null;
            Finish(scene);
        }

        internal static void Reset()
        {
            loading.Clear();
            syncLoad = null;
            loaded.Clear();
        }
    }
}

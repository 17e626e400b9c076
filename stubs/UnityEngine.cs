// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement), which
// can't run here. It holds only the members that the game's scripts, the example and the tests call:
// objects and components, a frame loop with Start, Update, coroutines and Invoke, SendMessage, and
// scene loads. There is no renderer, no physics and no sound output.
// No scene file lists the objects, so GameObject.Find stands in for them: it returns the first active
// object of that name, and when the scene holds no object of that name at all, it makes one and
// returns it; an object that exists but is inactive is not found (null), as in the engine.
// GetComponent<T> returns the object's component of that type and, where it has none, adds one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// A component leaves its object; a GameObject leaves the scene.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is Component component)
            {
                component.destroyed = true;
                component.gameObject.components.Remove(component);
            }
            else if (obj is GameObject gameObject)
            {
                gameObject.Leave();
            }
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            (obj as GameObject ?? ((Component)obj).gameObject).kept = true;
        }

        /// <summary>
        /// Every component of that type on the scene's active objects, kept ones included.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Component
        {
            return GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<T>()).ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene = true;
        internal bool kept;

        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component, new()
        {
            return components.OfType<T>().FirstOrDefault() ?? AddComponent<T>();
        }

        public static GameObject Find(string name)
        {
            List<GameObject> named = scene.Where(o => o.name == name).ToList();
            if (named.Count == 0)
            {
                return new GameObject(name);
            }
            return named.FirstOrDefault(o => o.activeSelf);
        }

        /// <summary>
        /// Calls the method of that name on every behaviour of the object, with the argument where the
        /// method takes one. A method that returns IEnumerator runs as a coroutine.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                behaviour.Call(methodName, value);
            }
        }

        internal void Leave()
        {
            inScene = false;
            scene.Remove(this);
        }
    }

    public class Component : Object
    {
        internal bool destroyed;
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        internal bool alive => !destroyed && gameObject.inScene;

        public T GetComponent<T>() where T : Component, new()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Resume(new Engine.Routine { owner = this, body = routine });
        }

        public void StartCoroutine(string methodName)
        {
            Engine.Resume(new Engine.Routine { owner = this, body = (IEnumerator)Method(methodName, 0).Invoke(this, null), method = methodName });
        }

        /// <summary>
        /// Stops this behaviour's coroutines that were started by that name.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
            Engine.routines.RemoveAll(r => r.owner == this && r.method == methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.routines.RemoveAll(r => r.body == routine);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(new Engine.Call { owner = this, method = methodName, at = Engine.now + time });
        }

        internal MethodInfo Method(string methodName, int parameters)
        {
            return GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == parameters);
        }

        internal void Call(string methodName, object value = null)
        {
            MethodInfo method = value == null ? Method(methodName, 0) : Method(methodName, 1) ?? Method(methodName, 0);
            if (method == null)
            {
                return;
            }
            object result = method.Invoke(this, method.GetParameters().Length == 1 ? new[] { value } : null);
            if (result is IEnumerator routine)
            {
                StartCoroutine(routine);
            }
        }
    }

    public class Transform : Component
    {
        private Transform parentTransform;

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        /// <summary>
        /// A parent's turn does not carry to its children, so these are the world and the local angles.
        /// </summary>
        public Vector3 eulerAngles;

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        /// <summary>
        /// Setting the parent keeps the world position.
        /// </summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 world = position;
                parentTransform = value;
                position = world;
            }
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Camera
    {
        private const float pixelsPerUnit = 100f;
        private static readonly Vector3 screenCentre = new Vector3(480f, 320f, 0f);

        public static Camera main { get; } = new Camera();
        public float aspect = 1.5f;

        /// <summary>
        /// Screen pixels to world units, linear, 100 pixels a unit around the screen's centre.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 world = (position - screenCentre) * (1f / pixelsPerUnit);
            return new Vector3(world.x, world.y, position.z);
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition;
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class Time
    {
        public static float deltaTime => Engine.frameLength;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>
        /// No browser here: the address is logged.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL: " + url);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }

    public class SpriteRenderer : Behaviour
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
        public int sortingOrder;
        public string sortingLayerName = "Default";
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
    }

    public class Collider : Behaviour
    {
    }

    public class BoxCollider : Collider
    {
    }

    /// <summary>
    /// The frame loop, for the host: runs the game in fixed frames of 1/60 s.
    /// </summary>
    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public string method;
            public double at;
        }

        internal class Call
        {
            public MonoBehaviour owner;
            public string method;
            public double at;
        }

        internal const float frameLength = 1f / 60f;
        internal static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<Call> invokes = new List<Call>();
        internal static double now;
        private static int frame;

        /// <summary>
        /// Runs the game for that span of game time. Each frame starts new behaviours, calls Update,
        /// resumes coroutines and due Invokes, and ends with a pending scene load.
        /// </summary>
        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / frameLength); i > 0; i--)
            {
                frame++;
                now = frame * (double)frameLength;
                List<MonoBehaviour> behaviours = GameObject.scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
                foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started && Runs(b)))
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                foreach (MonoBehaviour behaviour in behaviours.Where(b => b.started && Runs(b)))
                {
                    behaviour.Call("Update");
                }
                foreach (Routine routine in routines.Where(r => r.at <= now + 1e-6).ToList())
                {
                    routines.Remove(routine);
                    Resume(routine);
                }
                foreach (Call call in invokes.Where(c => c.at <= now + 1e-6).ToList())
                {
                    invokes.Remove(call);
                    if (call.owner.alive)
                    {
                        call.owner.Call(call.method);
                    }
                }
                SceneManagement.SceneManager.EndFrame();
            }
        }

        /// <summary>
        /// Empties the scene, kept objects too, with every coroutine, invoke and pending load.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject gameObject in GameObject.scene.ToList())
            {
                gameObject.Leave();
            }
            routines.Clear();
            invokes.Clear();
            SceneManagement.SceneManager.pending = null;
        }

        private static bool Runs(MonoBehaviour behaviour)
        {
            return behaviour.alive && behaviour.enabled && behaviour.gameObject.activeSelf;
        }

        /// <summary>
        /// Runs a coroutine up to its next yield and schedules the rest.
        /// </summary>
        internal static void Resume(Routine routine)
        {
            if (!routine.owner.alive || !routine.body.MoveNext())
            {
                return;
            }
            routine.at = now + ((routine.body.Current as WaitForSeconds)?.seconds ?? frameLength);
            routines.Add(routine);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Behaviour
    {
    }

    public class Image : Component
    {
        private float fill = 1f;

        /// <summary>
        /// Held between 0 and 1, as the engine holds it.
        /// </summary>
        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0f, 1f);
        }
    }

    public class Text : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        internal static string pending;
        private static Scene active;

        /// <summary>
        /// Tells the host which scene to fill, once the load has taken effect.
        /// </summary>
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>
        /// The load takes effect at the end of the frame.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            pending = sceneName;
        }

        public static Scene GetActiveScene() => active;

        internal static void EndFrame()
        {
            if (pending == null)
            {
                return;
            }
            active = new Scene { name = pending };
            pending = null;
            foreach (GameObject gameObject in GameObject.scene.Where(o => !o.kept).ToList())
            {
                gameObject.Leave();
            }
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }
    }
}

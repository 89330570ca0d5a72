// Stand-in for the Unity engine (UnityEngine): the objects, components and messages that the
// game's scripts use, as Unity documents them. Host (Host.cs) runs it in place of Unity's player
// loop; nothing is rendered and no sound is heard.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // The first script of that type on an active object.
        public static T FindObjectOfType<T>() where T : Object
        {
            // Only scripts that have woken are searched, so a Camera, Collider or other non-script
            // component is never found, unlike Unity, which returns any active loaded object of
            // the type.
            foreach (MonoBehaviour behaviour in Host.m_Behaviours)
            {
                if (behaviour is T found && behaviour.gameObject.activeInHierarchy)
                    return found;
            }
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        private bool m_bActive = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get { return m_bActive; } }

        public bool activeInHierarchy
        {
            get { return m_bActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            m_bActive = value;
            if (activeInHierarchy)
                Wake();
        }

        // Awake reaches each script of an object once, when the object is first active.
        internal void Wake()
        {
            foreach (Component component in m_Components.ToArray())
            {
                if (component is MonoBehaviour behaviour)
                    behaviour.Wake();
            }
            foreach (Transform child in transform.m_Children.ToArray())
            {
                if (child.gameObject.activeSelf)
                    child.gameObject.Wake();
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            m_Components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
                behaviour.Wake();
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in m_Components)
            {
                if (component is T found)
                    return found;
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        // This object's and its children's, active objects only.
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = new List<T>();
            Collect(transform, found);
            return found.ToArray();
        }

        private static void Collect<T>(Transform node, List<T> found) where T : Component
        {
            if (!node.gameObject.activeInHierarchy)
                return;
            foreach (Component component in node.gameObject.m_Components)
            {
                if (component is T match)
                    found.Add(match);
            }
            foreach (Transform child in node.m_Children)
                Collect(child, found);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Turning a script off or on sends no OnDisable or OnEnable here, unlike Unity; Host only
        /// skips Start and Update for it.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_bAwake;
        internal bool m_bStarted;

        internal void Wake()
        {
            if (m_bAwake)
                return;
            m_bAwake = true;
            Host.m_Behaviours.Add(this);
            Send("Awake");
        }

        // A message is a method of that name with no parameters, public or private, in the
        // script's class or one it derives from.
        internal void Send(string message)
        {
            // A message method's return value is dropped, so an IEnumerator Start does not run as
            // a coroutine here, unlike Unity, which starts it as one.
            for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }

        public void StartCoroutine(IEnumerator routine)
        {
            // Returns nothing, and the coroutine keeps running after its object is turned off,
            // unlike Unity, which returns a Coroutine and stops it.
            Host.StartCoroutine(routine);
        }
    }

    // No rotation or scale: a child's position is its parent's plus its own local position.
    public class Transform : Component
    {
        internal readonly List<Transform> m_Children = new List<Transform>();
        private Transform m_Parent;

        public Vector3 localPosition { get; set; }

        public Vector3 position
        {
            get { return m_Parent == null ? localPosition : m_Parent.position + localPosition; }
            set { localPosition = m_Parent == null ? value : value - m_Parent.position; }
        }

        // The object keeps its place in the world, and wakes if it is now active.
        public Transform parent
        {
            get { return m_Parent; }
            set
            {
                Vector3 v3World = position;
                if (m_Parent != null)
                    m_Parent.m_Children.Remove(this);
                m_Parent = value;
                if (value != null)
                    value.m_Children.Add(this);
                position = v3World;
                if (gameObject.activeInHierarchy)
                    gameObject.Wake();
            }
        }

        public Transform FindChild(string name)
        {
            foreach (Transform child in m_Children)
            {
                if (child.gameObject.name == name)
                    return child;
            }
            return null;
        }
    }

    public static class Time
    {
        public static float timeScale = 1.0f;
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

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }

    public struct Vector2
    {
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

        public static Color white { get { return new Color(1.0f, 1.0f, 1.0f, 1.0f); } }
    }

    public class Material : Object
    {
        public Color color { get; set; }
    }

    public class Renderer : Component
    {
        private Material m_Material;

        // The renderer's own material, made when it is first asked for.
        public Material material
        {
            get
            {
                if (m_Material == null)
                    m_Material = new Material();
                return m_Material;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool isPlaying { get; private set; }

        public void Play()
        {
            // isPlaying stays true until Stop, unlike Unity, where it turns false once a
            // non-looping clip ends.
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Camera : Behaviour
    {
    }

    public class Light : Behaviour
    {
    }

    public class GUIText : Behaviour
    {
    }

    public class Texture2D : Object
    {
    }

    public class AsyncOperation
    {
    }

    public enum TouchPhase
    {
    }

    public class WaitForEndOfFrame
    {
    }

    public class WaitForSeconds
    {
        internal readonly float m_fSeconds;

        public WaitForSeconds(float seconds)
        {
            m_fSeconds = seconds;
        }
    }

    public enum FullScreenMovieControlMode
    {
        CancelOnInput
    }

    public enum FullScreenMovieScalingMode
    {
        AspectFit
    }

    // The device's movie player: it says which movie it plays.
    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            // Only prints the path and returns at once; on a device Unity pauses the game until
            // the movie ends.
            Console.WriteLine("Handheld: plays " + path);
        }
    }

    public class SerializeField : Attribute
    {
    }

    public class HideInInspector : Attribute
    {
    }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}

// Stand-in for the Unity engine: only the members that the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return a + b * -1f; }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
    }

    public struct Bounds
    {
        Vector3 min, max;
        public Bounds(Vector3 center, Vector3 size) { min = center - size * 0.5f; max = center + size * 0.5f; }
        public Vector3 size { get { return max - min; } }

        public void Encapsulate(Bounds b)
        {
            min = new Vector3(Math.Min(min.x, b.min.x), Math.Min(min.y, b.min.y), Math.Min(min.z, b.min.z));
            max = new Vector3(Math.Max(max.x, b.max.x), Math.Max(max.y, b.max.y), Math.Max(max.z, b.max.z));
        }
    }

    public static class Mathf
    {
        public static float Clamp01(float value) { return Math.Clamp(value, 0f, 1f); }
    }

    public class GameObject
    {
        public string name;
        public Transform transform;
        public bool activeSelf = true;
        internal List<Component> components = new List<Component>();

        public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
        public void SetActive(bool value) { activeSelf = value; }
        /// <summary>
        /// Unlike Unity, which destroys the object at the end of the frame, this stub only calls
        /// OnDestroy at once and keeps the object and its components.
        /// </summary>
        public static void Destroy(GameObject go) { go.SendMessage("OnDestroy"); }

        // Calls the method, private too, on each component: a frame, "Update", or a click, "OnClick".
        public void SendMessage(string methodName)
        {
            // A method that no component has is skipped silently here; Unity's SendMessage reports
            // an error by default.
            foreach (Component c in components.ToArray())
                Call(c, methodName);
        }

        static void Call(Component c, string methodName)
        {
            MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null) method.Invoke(c, null);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            // Inactive children are searched too, unlike Unity's default, which skips them.
            List<T> found = gameObject.components.OfType<T>().ToList();
            foreach (Transform child in transform.children)
                found.AddRange(child.GetComponentsInChildren<T>());
            return found.ToArray();
        }
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 position;
        internal List<Transform> children = new List<Transform>();
        public void SetParent(Transform parent) { parent.children.Add(this); }

        public Transform Find(string name)
        {
            // Matches direct children by name only; Unity's Find also follows paths with slashes.
            foreach (Transform child in children)
                if (child.gameObject.name == name) return child;
            return null;
        }
    }

    public class Renderer : Component { public Bounds bounds; }
    public class AudioClip { }
    public enum AudioRolloffMode { Logarithmic }

    public class AudioSource : Component
    {
        public AudioRolloffMode rolloffMode;
        public float maxDistance, minDistance, dopplerLevel, volume;
        public bool playOnAwake, loop, isPlaying;
        public AudioClip clip;
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
        public void Stop() { isPlaying = false; }
    }

    public class NavMeshAgent : Component
    {
        public float baseOffset, speed, angularSpeed, acceleration, stoppingDistance, radius, height;
        public int avoidancePriority;
        public bool isOnNavMesh = true;
        bool hasPath;
        Vector3 destination;

        /// <summary>
        /// Takes the destination even off the NavMesh, where Unity logs an error and returns false.
        /// </summary>
        public void SetDestination(Vector3 target) { destination = target; hasPath = true; }

        public float remainingDistance { get { return hasPath ? (destination - transform.position).magnitude : 0f; } }

        // A frame of 0.1 s: a straight step, halting at the stopping distance.
        void Update()
        {
            float left = remainingDistance;
            if (left > stoppingDistance)
                transform.position = transform.position + (destination - transform.position) * (Math.Min(speed * 0.1f, left - stoppingDistance) / left);
        }
    }
}

// Plain stand-in for the Unity engine, which these machines lack and which is not rebuilt: only the
// members that src/ and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class GameObject
    {
        /// <summary>
        /// Any string is accepted and the default is null, unlike Unity, where a new object is
        /// Untagged and an undefined tag throws.
        /// </summary>
        public string tag;
        public bool activeSelf { get; private set; } = true;
        private readonly List<Component> components = new List<Component>();

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the named method, public or private, on each component that has it.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
                component.Call(methodName, value);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal void Call(string methodName, object value)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, value == null ? null : new[] { value });
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the method later on a thread-pool task rather than on the main thread during a
        /// frame as Unity does, so it can run alongside the caller.
        /// </summary>
        public void Invoke(string methodName, float time) =>
            Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(_ => Call(methodName, null));
    }

    public class Rigidbody : Component { public float mass; }
    public class Collider : Component { }
    public class Camera : Component { }
    public class Skybox : Component { public Material material; }
    public class Material { public string name; }
    public class SerializeField : Attribute { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetString(string key) => values.GetValueOrDefault(key) as string ?? "";
        public static void SetString(string key, string value) => values[key] = value;
        public static int GetInt(string key, int defaultValue = 0) => values.GetValueOrDefault(key) as int? ?? defaultValue;
        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Application
    {
        // The package name that Android gives the installed game; the host sets it.
        public static string identifier;

        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
    }

    // Knows only UnityPlayer's currentActivity and its getPackageName; the rest throws, as Java would.
    public class AndroidJavaClass
    {
        private readonly string className;

        public AndroidJavaClass(string className) => this.className = className;

        public T GetStatic<T>(string fieldName) =>
            className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity"
                ? (T)(object)new AndroidJavaObject()
                : throw new InvalidOperationException("no static field " + className + "." + fieldName);
    }

    public class AndroidJavaObject
    {
        internal AndroidJavaObject() { }

        public T Call<T>(string methodName) => methodName == "getPackageName"
            ? (T)(object)Application.identifier
            : throw new InvalidOperationException("no method " + methodName);
    }
}

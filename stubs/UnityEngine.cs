// Stand-in for the Unity engine: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }

namespace UnityEngine
{
    public class ExecuteInEditMode : Attribute { }

    public class Object
    {
        public string name;

        /// <summary>
        /// Unlike Unity, which clones the original with its components at the given pose, this
        /// prints a line and returns a new empty object.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            Console.WriteLine(original.name + "(Clone) shown");
            return new GameObject(original.name + "(Clone)");
        }
    }

    public class GameObject : Object
    {
        static List<GameObject> scene = new();
        List<Component> components = new();
        public string tag;
        public bool activeSelf = true;
        public Renderer renderer => components.OfType<Renderer>().FirstOrDefault();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public static GameObject FindWithTag(string tag)
        {
            return scene.LastOrDefault(o => o.activeSelf && o.tag == tag);
        }

        /// <summary>
        /// Unlike Unity, no Awake, OnEnable or Start runs here; callers send such messages
        /// themselves.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class Renderer : Component
    {
        public Material material;
    }

    public class Material : Object { }

    public struct Vector3
    {
        public static Vector3 zero;
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public record struct Rect(float x, float y, float width, float height);

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Screen
    {
        public static int width = 1080, height = 1920;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin
    {
        public GUIStyle label = new GUIStyle(), button = new GUIStyle(), box = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        static string printed;

        /// <summary>
        /// Draws nothing, unlike Unity; it prints the text only when it differs from the last
        /// label.
        /// </summary>
        public static void Label(Rect position, string text)
        {
            if (text != printed)
            {
                Console.WriteLine(text);
            }
            printed = text;
        }
    }
}

// Plain stand-in for the Unity engine: only what src/ and example/ use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string method)
        {
            // Only non-public instance methods are found and a missing one is ignored; Unity's
            // SendMessage also reaches public methods.
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class GameObject
    {
        private static List<GameObject> scene = new();
        private List<object> components = new();
        public string tag;
        public bool activeSelf = true;

        public GameObject()
        {
            scene.Add(this);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return scene.Find(o => o.tag == tag);
        }

        public T AddComponent<T>() where T : new()
        {
            components.Add(new T());
            return GetComponent<T>();
        }

        public T GetComponent<T>()
        {
            return (T)components.Find(c => c is T);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public record struct Color(float r, float g, float b, float a);

    public static class Time
    {
        public static float deltaTime;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Button
    {
        public bool enabled = true;
    }

    public class Image
    {
        public Color color;
    }
}

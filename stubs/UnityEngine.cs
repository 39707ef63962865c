// Plain stand-in for the Unity engine: only the members AdsManager calls.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        /// <summary>
        /// Does nothing here, whereas Unity destroys the object at the end of the frame.
        /// </summary>
        public static void Destroy(GameObject obj)
        {
        }

        public static void DontDestroyOnLoad(GameObject obj)
        {
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GameObject
    {
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }
}

// Stand-in for the Unity engine: only what LuckyBtn and the start in example/ use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public bool enabled = true;
        private Timer _timer;

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            // Fires on a thread-pool thread, unlike Unity, which calls it on the main thread.
            _timer = new Timer(state => SendMessage(methodName), null, TimeSpan.FromSeconds(time), TimeSpan.FromSeconds(repeatRate));
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Animator : Component
    {
    }

    public class GameObject
    {
        private readonly List<Component> _components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            _components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return _components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        /// <summary>
        /// Starts false here, unlike Unity, where a Button starts interactable.
        /// </summary>
        public bool interactable;
    }

    public class Text
    {
        public string text;
    }
}

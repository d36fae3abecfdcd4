// Stand-in for the Unity engine, not the engine itself: only the members that the game's scripts and
// the start program call, and a frame loop that does what the engine does where a script depends on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // The object goes at the end of the frame.
        public static void Destroy(Object obj)
        {
            ((GameObject)obj).destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // Reaches a script's method by name, private or not, as the engine does; what it throws is
        // printed and the caller goes on.
        internal bool Call(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return false;
            try
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(GetType().Name + "." + methodName + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
            return true;
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public bool activeSelf = true;
        internal bool destroyed, kept;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        // Awake is called at once, as the engine does when a component is added.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            components.Add(component);
            (component as MonoBehaviour)?.Call("Awake");
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
        }

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (MonoBehaviour script in Scripts())
                received |= script.Call(methodName, value);
            if (!received)
                Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        internal IEnumerable<MonoBehaviour> Scripts()
        {
            return components.OfType<MonoBehaviour>().ToArray();
        }
    }

    // Stand-in for the engine's player loop, run by the start program and the tests.
    public static class Engine
    {
        // Every object of the loaded scenes, in the order they were made.
        public static readonly List<GameObject> objects = new List<GameObject>();

        public static void Frame()
        {
            SceneManager.LoadPending();
            foreach (GameObject gameObject in objects.ToArray())
                foreach (MonoBehaviour script in gameObject.Scripts())
                {
                    if (!gameObject.activeSelf || gameObject.destroyed)
                        break;
                    if (!script.started)
                    {
                        script.started = true;
                        script.Call("Start");
                    }
                    script.Call("Update");
                }
            objects.RemoveAll(o => o.destroyed);
        }
    }

    public class Texture : Object
    {
    }

    public class AudioSource : Component
    {
        public bool mute;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // The upper bound is excluded.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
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
        public static void Quit()
        {
            Environment.Exit(0);
        }
    }
}

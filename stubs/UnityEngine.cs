// A stand-in for the Unity engine: only the members that src/ and the start call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class Sprite {
        public string name;
    }

    public class MonoBehaviour {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class GameObject {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new() {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method of that name on each component, private ones too, as the engine calls Start and Update.
        public void SendMessage(string methodName) {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public static class PlayerPrefs {
        private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static void SetInt(string key, int value) => values[key] = value;

        public static int GetInt(string key) => values.GetValueOrDefault(key);
    }

    public static class Debug {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI {
    public class Image : MonoBehaviour {
        public Sprite sprite;
    }

    public class Text : MonoBehaviour {
        public string text;
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        // Set by the start: builds the scene at that build index.
        public static Action<int> Loader;

        public static void LoadScene(int sceneBuildIndex) => Loader(sceneBuildIndex);
    }
}

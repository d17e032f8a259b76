// A plain stand-in for Unity (UnityEngine, UnityEngine.UI), which can't run here: only the members
// that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class SerializeField : Attribute { }

    public class Object {
        /// <summary>
        /// Unity delays destruction until the end of the frame and destroys components too; this
        /// stub acts at once and ignores anything but a GameObject.
        /// </summary>
        public static void Destroy(Object obj) {
            if (obj is GameObject gameObject) {
                gameObject.SendMessage("OnDestroy");
                gameObject.components.Clear();
            }
        }

        // With one scene and no scene loading, there is nothing to keep across loads.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object {
        internal readonly List<Component> components = new();
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new() {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method, private ones too, on each component.
        public void SendMessage(string name) {
            foreach (var component in components.ToArray()) {
                component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
            }
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour { }

    public class AudioSource : Behaviour {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public enum KeyCode { None, Escape }

    public static class Input {
        public static KeyCode keyDown;
        /// <summary>
        /// True while keyDown holds the key, until the caller resets it, unlike Unity, where it is
        /// true only in the frame the key went down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }

    public static class Application {
        public static bool quitRequested;
        public static void Quit() => quitRequested = true;
    }

    public static class Random {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}

namespace UnityEngine.UI {
    public class Image : Behaviour { }

    public class Text : Behaviour {
        public string text;
    }
}

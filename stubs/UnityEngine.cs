// A plain stand-in for the Unity engine and TextMeshPro, with only what src/ and example/ use. Nothing draws.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public MonoBehaviour transform => this;

        public static void print(object message) => Console.WriteLine(message);
    }

    public class GameObject
    {
        public List<MonoBehaviour> components = new List<MonoBehaviour>();
        public bool activeSelf = true;
        public GameObject gameObject => this;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour => components.Find(c => c is T) as T;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class Camera : MonoBehaviour
    {
        public Color32 backgroundColor;
    }

    public struct Color32
    {
        public byte r, g, b, a;

        /// <summary>
        /// Unlike Unity, t is not clamped to the range 0 to 1 here.
        /// </summary>
        public static Color32 Lerp(Color32 a, Color32 b, float t) => new Color32
        {
            r = (byte)(a.r + (b.r - a.r) * t),
            g = (byte)(a.g + (b.g - a.g) * t),
            b = (byte)(a.b + (b.b - a.b) * t),
            a = (byte)(a.a + (b.a - a.a) * t)
        };

        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static bool tap;
        public static KeyCode key;

        /// <summary>
        /// The button number is ignored and the tap flag is returned, unlike Unity, which checks
        /// the given mouse button.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => tap;
        public static bool GetKeyDown(KeyCode code) => code == key;
    }

    public static class Application
    {
        public static bool quit;

        public static void Quit() => quit = true;
    }
}

namespace UnityEngine.UI { }

namespace TMPro
{
    public class TMP_Text
    {
        public string text;
    }
}

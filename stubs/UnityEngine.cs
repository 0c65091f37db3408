// Stand-in for the Unity engine: only the members that the scripts and the example use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        static readonly Dictionary<string, GameObject> scene = new();
        readonly object[] components;

        public GameObject(string name, params object[] components)
        {
            this.components = components.Append(new Transform()).ToArray();
            scene[name] = this;
        }

        public static GameObject Find(string name) => scene.GetValueOrDefault(name);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>())
                behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }
    }

    public class Transform
    {
        public Vector2 position;

        public void Translate(Vector2 translation) => position = new(position.x + translation.x, position.y + translation.y);
    }

    public record struct Vector2(float x, float y)
    {
        public static readonly Vector2 right = new(1, 0), left = new(-1, 0), up = new(0, 1), down = new(0, -1);

        public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    }

    public static class Time
    {
        /// <summary>
        /// This is a writable field so callers can fix the frame time; Unity's deltaTime is
        /// read-only.
        /// </summary>
        public static float deltaTime;
    }

    public static class Input
    {
        static string[] held = { }, lastHeld = { };

        public static void SetKeys(string[] keys) => (lastHeld, held) = (held, keys);

        public static bool GetKey(string name) => held.Contains(name);

        public static bool GetKeyUp(string name) => lastHeld.Contains(name) && !held.Contains(name);
    }

    public class CanvasGroup
    {
        public float alpha;
    }
}

namespace UnityEngine.UI
{
    public class Slider
    {
        public float maxValue, value;
    }

    public class Text
    {
        public string text;
    }
}

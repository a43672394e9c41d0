// Plain stand-in for the Unity engine: the members the scripts call, values in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : List<object>
    {
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>() => (T)gameObject.Find(c => c is T);
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();

        public static bool HasKey(string key) => ints.ContainsKey(key);

        public static int GetInt(string key) => ints[key];

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class AudioListener
    {
        public static bool pause;
    }
}

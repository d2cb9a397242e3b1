// Stand-in for the Unity engine's static services: time, the application, saved preferences (kept
// in memory), input (fed by Host) and the console (written through Host.LogHandler).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        /// <summary>The level comes up after the current frame, as in Unity.</summary>
        public static void LoadLevel(int index) => Host.pendingLevel = index;

        /// <summary>Opens nothing: there is no browser; the address goes to the log.</summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);

        public static void Quit() => Host.QuitRequested = true;
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public enum KeyCode
    {
        Escape = 27,
        C = 99
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), held = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static readonly HashSet<string> buttonsDown = new HashSet<string>();

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;

        public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
    }

    public static class Debug
    {
        public static void Log(object message) => Host.LogHandler(message?.ToString());

        public static void LogWarning(object message, Object context = null) => Host.LogHandler("Warning: " + message);

        public static void LogError(object message) => Host.LogHandler("Error: " + message);
    }
}

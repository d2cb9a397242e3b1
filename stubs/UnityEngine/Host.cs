// Stand-in for the part of the Unity engine that plays a game: the loaded scene, the build
// settings' scene list, the player loop, the input devices and the console. Unity does all this by
// itself; here the host program (example/) and the tests call it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        internal static bool loading;
        internal static int pendingLevel = -1;

        /// <summary>Where Debug, the ads and the opened addresses write their lines.</summary>
        public static Action<string> LogHandler = Console.WriteLine;

        /// <summary>Set by Application.Quit; the host stops when it sees it.</summary>
        public static bool QuitRequested { get; internal set; }

        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Registers the function that builds the scene of a build index.</summary>
        public static void RegisterScene(int buildIndex, Action build) => scenes[buildIndex] = build;

        /// <summary>
        /// Replaces the scene now: the old objects go, the builder makes the new ones, then Awake
        /// and OnEnable run on those that are active, as after a scene load.
        /// </summary>
        public static void Load(int buildIndex)
        {
            pendingLevel = -1;
            objects.Clear();
            Application.loadedLevel = buildIndex;
            loading = true;
            try
            {
                scenes[buildIndex]();
            }
            finally
            {
                loading = false;
            }
            foreach (var gameObject in objects.Where(o => o.activeSelf).ToList())
            {
                foreach (var component in gameObject.components.ToList())
                    Activate(component);
            }
        }

        /// <summary>
        /// One frame: Start where it has not run, FixedUpdate while time runs, Update, then the
        /// input of this frame ends and a level asked for by Application.LoadLevel comes up.
        /// </summary>
        public static void Frame()
        {
            foreach (var script in Running().Where(s => !s.started))
            {
                script.started = true;
                Send(script, "Start");
            }
            if (Time.timeScale > 0)
            {
                foreach (var script in Running().Where(s => s.started))
                    Send(script, "FixedUpdate");
            }
            foreach (var script in Running().Where(s => s.started))
                Send(script, "Update");
            Input.down.Clear();
            Input.buttonsDown.Clear();
            if (pendingLevel >= 0)
                Load(pendingLevel);
        }

        public static void PressKey(KeyCode key)
        {
            Input.down.Add(key);
            Input.held.Add(key);
        }

        public static void ReleaseKey(KeyCode key) => Input.held.Remove(key);

        public static void SetAxis(string axisName, float value) => Input.axes[axisName] = value;

        public static void PressButton(string buttonName) => Input.buttonsDown.Add(buttonName);

        /// <summary>Clears the scene, the pending load, time, saved ints, input and the quit flag.</summary>
        public static void Reset()
        {
            objects.Clear();
            pendingLevel = -1;
            QuitRequested = false;
            Time.timeScale = 1;
            PlayerPrefs.ints.Clear();
            Input.down.Clear();
            Input.held.Clear();
            Input.axes.Clear();
            Input.buttonsDown.Clear();
        }

        // The scripts of active objects, checked again as each is reached.
        static IEnumerable<MonoBehaviour> Running() =>
            objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
                .Where(s => s.gameObject.activeSelf && s.enabled);

        internal static void Activate(Component component)
        {
            if (!(component is MonoBehaviour script))
                return;
            if (!script.awake)
            {
                script.awake = true;
                Send(script, "Awake");
            }
            if (script.enabled)
                Send(script, "OnEnable");
        }

        /// <summary>
        /// Calls the script's method of that name and number of arguments, whatever its
        /// visibility. What it throws is logged, as Unity does, and the caller goes on.
        /// </summary>
        internal static bool Send(MonoBehaviour script, string message, params object[] args)
        {
            MethodInfo method = null;
            for (var type = script.GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
            }
            if (method == null)
                return false;
            try
            {
                method.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
            return true;
        }
    }
}

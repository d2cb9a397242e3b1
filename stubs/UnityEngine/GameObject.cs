// Stand-in for the Unity engine's GameObject: a named, tagged object in the loaded scene that holds
// components and runs their messages as Unity does when they are added or it is shown or hidden.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        /// <summary>Finds an active object of the loaded scene by its name.</summary>
        public static GameObject Find(string name) => Host.objects.FirstOrDefault(o => o.activeSelf && o.name == name);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// Adds what the type's [RequireComponent] names first; on an active object Awake and
        /// OnEnable run at once, unless a scene is being built.
        /// </summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (!components.Any(need.Required.IsInstanceOfType))
                    AddComponent(need.Required);
            }
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            if (component is Transform replacement)
            {
                components.Remove(transform);
                transform = replacement;
            }
            components.Add(component);
            if (activeSelf && !Host.loading)
                Host.Activate(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            if (value == activeSelf)
                return;
            activeSelf = value;
            if (Host.loading)
                return;
            foreach (var component in components.ToList())
            {
                if (value)
                    Host.Activate(component);
                else if (component is MonoBehaviour script && script.enabled)
                    Host.Send(script, "OnDisable");
            }
        }

        public void SendMessage(string methodName) => SendMessage(methodName, new object[0]);

        public void SendMessage(string methodName, object value) => SendMessage(methodName, new[] { value });

        void SendMessage(string methodName, object[] args)
        {
            bool received = false;
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
                received |= Host.Send(script, methodName, args);
            if (!received)
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name + "!");
        }
    }
}

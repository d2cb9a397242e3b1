// Stand-in for the Unity engine, which cannot run here: the base classes of every scene object and
// script. Only the members that src/ and example/ call.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // As in Unity, an object can be tested as a bool: true when it is there.
        public static implicit operator bool(Object exists) => !ReferenceEquals(exists, null);

        public static T FindObjectOfType<T>() where T : Object =>
            Host.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        internal bool awake, started;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type Required { get; }

        public RequireComponent(Type required)
        {
            Required = required;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message)
        {
        }
    }
}

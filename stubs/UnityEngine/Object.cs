// Stand-in for Unity's UnityEngine.Object, GameObject, Component, Behaviour and MonoBehaviour:
// only the members that src/ calls, plus AddComponent, GetComponents and activeInHierarchy for the example that
// builds the scenes. Not Unity's code: a plain object tree that Host (Host.cs) runs frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>A copy of the object with its components and children, at the scene's root, then Awake.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return Host.Clone(original);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isPrefab;

        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public RectTransform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new RectTransform { gameObject = this };
            components.Add(transform);
            Host.AddRoot(this);
        }

        /// <summary>Active with all its parents, and in the scene rather than a prefab.</summary>
        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelf) return false;
                Transform parent = transform.parent;
                return parent == null ? !isPrefab : parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Host.Added(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            foreach (GameObject each in Host.Walk(this))
            {
                T found = each.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        public static GameObject Find(string name)
        {
            return Host.Scene().FirstOrDefault(go => go.name == name && go.activeInHierarchy);
        }

        public static GameObject FindWithTag(string tag)
        {
            return Host.Scene().FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Host.StartCoroutine(routine);
        }

        /// <summary>Calls the method of that name after the given seconds of scaled time.</summary>
        public void Invoke(string methodName, float time)
        {
            Host.Invoke(this, methodName, time);
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }
}

// Stand-in for the Unity engine's scene: objects, components and behaviours. Unity is not rebuilt;
// this plain stand-in holds what the game's scripts use, so they run outside the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";

        /// <summary>Copies the object's name and place into the scene; the copy is named "NAME(Clone)".</summary>
        public static Transform Instantiate(Transform original)
        {
            var copy = new GameObject(original.gameObject.name + "(Clone)");
            copy.transform.position = original.position;
            copy.transform.rotation = original.rotation;
            return copy.transform;
        }

        /// <summary>Removes the object from the scene; null is harmless.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
            {
                GameObject.scene.Remove(go);
            }
        }

        /// <summary>The components of type T on the active objects of the scene.</summary>
        public static T[] FindObjectsOfType<T>() where T : Component
        {
            return GameObject.scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<T>()).ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>An active object of that name in the scene, or null.</summary>
        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(g => g.activeSelf && g.name == name);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(type.IsInstanceOfType);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;

        public Vector3 eulerAngles => rotation.eulerAngles;

        /// <summary>Turns the transform so that it faces the target.</summary>
        public void LookAt(Transform target)
        {
            Vector3 d = target.position - position;
            double flat = Math.Sqrt(d.x * d.x + d.z * d.z);
            rotation = Quaternion.Euler((float)(-Math.Atan2(d.y, flat) * Mathf.Rad2Deg), (float)(Math.Atan2(d.x, d.z) * Mathf.Rad2Deg), 0);
        }
    }

    /// <summary>A behaviour's Start, Update and LateUpdate are private methods that the frame loop calls by name.</summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            EngineLoop.StartRoutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.StopRoutines(this);
        }

        internal void Call(string method)
        {
            MethodInfo found = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (found == null)
            {
                return;
            }
            try
            {
                found.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                EngineLoop.LogException(e.InnerException);
            }
        }
    }
}

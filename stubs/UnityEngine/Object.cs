// Stand-in for the Unity engine: objects, components and the scripts' base classes, with Unity's
// rules for Instantiate, Destroy and GetComponent. Unity is not rebuilt here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Copies a prefab (or the object of a prefab's component) into the scene: a new instance of
        // each component's class, with the original's public instance fields. Awake runs before it
        // returns.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = new GameObject(source.name) { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component component in source.components)
            {
                Component clone = (Component)Activator.CreateInstance(component.GetType(), true);
                foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    field.SetValue(clone, field.GetValue(component));
                copy.Attach(clone);
            }
            foreach (Component component in copy.components)
                Scene.Send(component, "Awake");
            return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
        }

        // Removes the object at the end of the frame.
        public static void Destroy(Object obj)
        {
            Scene.Destroy((GameObject)obj);
        }

        public static void DestroyObject(Object obj)
        {
            Destroy(obj);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        internal bool started;

        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public Renderer renderer => GetComponent<Renderer>();
        public ParticleSystem particleSystem => GetComponent<ParticleSystem>();

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Scene.StartCoroutine(this, routine);
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal readonly int bornFrame = Scene.frame;

        // A new object stands in the scene, as in Unity.
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Scene.Add(this);
        }

        // For the start: takes the object out of the scene, as a prefab that only Instantiate copies.
        public GameObject MakePrefab()
        {
            Scene.Take(this);
            return this;
        }

        public Renderer renderer => GetComponent<Renderer>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Scene.objects.Where(o => o.tag == tag).ToArray();
        }
    }

    public sealed class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        // Moves in the object's own space.
        public void Translate(Vector3 translation)
        {
            Vector3 step = rotation.Rotate(translation);
            position = new Vector3(position.x + step.x, position.y + step.y, position.z + step.z);
        }
    }
}

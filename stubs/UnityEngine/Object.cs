// Stand-in for Unity's UnityEngine (not Unity itself): objects, components and transforms, with the
// members the scripts call and what the start and the tests need to build a scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Takes effect at the end of the frame, as in Unity; Destroy(null) does nothing.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                Engine.destroyed.Add(obj);
            }
        }

        /// <summary>
        /// Clones a prefab into the scene as "&lt;name&gt;(Clone)", with its tag and copies of its
        /// components.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
            clone.transform.position = position;
            foreach (Component component in original.components)
            {
                clone.components.Add(component.CopyTo(clone));
            }
            return clone;
        }
    }

    public class GameObject : Object
    {
        public string name;
        public string tag = "Untagged";
        public Transform transform { get; } = new Transform();
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// A new object is in the scene, as in Unity; Engine.Prefab makes one that is not.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.scene.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public bool CompareTag(string tag) => this.tag == tag;

        public static GameObject Find(string name) => Engine.scene.Find(o => o.name == name);

        public static GameObject FindGameObjectWithTag(string tag) => Engine.scene.Find(o => o.tag == tag);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        internal bool started;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponents<T>() => gameObject.GetComponents<T>();

        internal Component CopyTo(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            copy.started = false;
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// A disabled behaviour gets no more Update calls.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    /// <summary>
    /// Objects have no parents here, so the local position is the position.
    /// </summary>
    public class Transform
    {
        public Vector3 position { get; set; }
        public Vector3 localPosition { get => position; set => position = value; }
    }
}

// Stand-in for Unity's player loop (not Unity itself): the scene, its frames, typed keys and
// collisions, driven by the start and the tests. No physics, no rendering.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        static readonly List<(GameObject, GameObject)> hits = new List<(GameObject, GameObject)>();
        static readonly HashSet<KeyCode> goingDown = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> goingUp = new HashSet<KeyCode>();
        static readonly Dictionary<(System.Type, string), MethodInfo> methods = new Dictionary<(System.Type, string), MethodInfo>();

        /// <summary>
        /// Empties the scene, the prefabs and the keys, as a new scene starts.
        /// </summary>
        public static void Clear()
        {
            scene.Clear();
            prefabs.Clear();
            destroyed.Clear();
            hits.Clear();
            goingDown.Clear();
            goingUp.Clear();
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
        }

        /// <summary>
        /// A prefab: out of the scene, cloned by Instantiate and returned by Resources.Load.
        /// </summary>
        public static GameObject Prefab(string name, string tag)
        {
            GameObject prefab = new GameObject(name) { tag = tag };
            scene.Remove(prefab);
            prefabs[name] = prefab;
            return prefab;
        }

        /// <summary>
        /// The key goes down from the next frame on.
        /// </summary>
        public static void Hold(KeyCode key) => goingDown.Add(key);

        /// <summary>
        /// The key goes up from the next frame on.
        /// </summary>
        public static void Release(KeyCode key) => goingUp.Add(key);

        /// <summary>
        /// The two objects collide in the next frame.
        /// </summary>
        public static void Hit(GameObject a, GameObject b) => hits.Add((a, b));

        /// <summary>
        /// One frame, in Unity's order: Start for new components, collisions, Update of the enabled
        /// behaviours, OnDrawGizmos, the texts shown, then the destroys of the frame.
        /// </summary>
        public static void Frame()
        {
            Input.down.Clear();
            Input.up.Clear();
            foreach (KeyCode key in goingDown.Where(k => Input.held.Add(k)))
            {
                Input.down.Add(key);
            }
            foreach (KeyCode key in goingUp.Where(k => Input.held.Remove(k)))
            {
                Input.up.Add(key);
            }
            goingDown.Clear();
            goingUp.Clear();

            List<Component> components = scene.SelectMany(o => o.components).ToList();
            foreach (Component component in components.Where(c => !c.started))
            {
                component.started = true;
                Call(component, "Start");
            }
            foreach ((GameObject a, GameObject b) in hits.Where(h => scene.Contains(h.Item1) && scene.Contains(h.Item2)))
            {
                a.components.ToList().ForEach(c => Call(c, "OnCollisionEnter", new Collision(b)));
                b.components.ToList().ForEach(c => Call(c, "OnCollisionEnter", new Collision(a)));
            }
            hits.Clear();
            components.Where(c => c is not MonoBehaviour { enabled: false }).ToList().ForEach(c => Call(c, "Update"));
            components.ForEach(c => Call(c, "OnDrawGizmos"));
            components.OfType<UI.Text>().ToList().ForEach(t => t.Render());

            foreach (Object obj in destroyed)
            {
                if (obj is GameObject gameObject)
                {
                    scene.Remove(gameObject);
                }
                else if (obj is Component component)
                {
                    component.gameObject.components.Remove(component);
                }
            }
            destroyed.Clear();
        }

        static void Call(Component component, string name, params object[] args)
        {
            (System.Type, string) key = (component.GetType(), name);
            if (!methods.TryGetValue(key, out MethodInfo method))
            {
                method = key.Item1.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, args.Select(a => a.GetType()).ToArray(), null);
                methods[key] = method;
            }
            method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}

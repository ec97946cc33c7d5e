// Stand-in for Unity's UnityEngine (not Unity itself): the built-in components and the collision
// that the scripts use. No physics, no sound, no animation is played.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// No physics: a force moves nothing, and a fall is placed by the start or a test.
    /// </summary>
    public class Rigidbody : Component
    {
        public void AddForce(Vector3 force)
        {
        }
    }

    /// <summary>
    /// Counts its plays, so that the start and the tests can hear them.
    /// </summary>
    public class AudioSource : Component
    {
        public int playCount;

        public void Play() => playCount++;
    }

    /// <summary>
    /// Keeps the bool parameters it is given.
    /// </summary>
    public class Animator : Component
    {
        readonly Dictionary<int, bool> bools = new Dictionary<int, bool>();

        public static int StringToHash(string name) => name.GetHashCode();

        public void SetBool(int id, bool value) => bools[id] = value;

        public bool GetBool(int id) => bools.GetValueOrDefault(id);
    }

    public class Collision
    {
        public GameObject gameObject { get; }

        internal Collision(GameObject other) => gameObject = other;
    }
}

// Stand-in for the Unity engine: objects, game objects and their components, as the game calls them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Destroy casts its argument to GameObject, so passing a component throws InvalidCastException
    /// here, while Unity's Destroy can also remove a single component.
    /// </summary>
    public class Object
    {
        public string name;

        // takes effect at the end of the frame
        public static void Destroy(Object obj) { Player.Destroy((GameObject)obj); }

        // clones a prefab with its children; references inside the prefab point to the clone's own parts
        public static Object Instantiate(Object original)
        {
            var map = new Dictionary<object, object>();
            var clone = ((GameObject)original).Clone(map);
            clone.name = original.name + "(Clone)";
            // Only public instance fields are copied and remapped, so private fields marked
            // SerializeField, which Unity's Instantiate also clones, keep the values a new
            // instance starts with.
            foreach (var pair in map)
                if (pair.Key is Component)
                    foreach (var field in pair.Key.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                        field.SetValue(pair.Value, Map(field.GetValue(pair.Key), map));
            Player.Awake(clone);
            return clone;
        }

        static object Map(object value, Dictionary<object, object> map)
        {
            if (value != null && map.TryGetValue(value, out var mapped))
                return mapped;
            if (value is Object[] array)
            {
                var copy = (Object[])array.Clone();
                for (int i = 0; i < copy.Length; i++)
                    copy[i] = (Object)Map(copy[i], map);
                return copy;
            }
            return value;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly List<GameObject> children = new List<GameObject>();
        internal GameObject parent;

        public Transform transform;

        // a new object stands in the loaded scene
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Player.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return null;
        }

        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public static GameObject Find(string name) { return Player.Find(name); }

        internal GameObject Clone(Dictionary<object, object> map)
        {
            var clone = new GameObject(name);
            map[this] = clone;
            map[transform] = clone.transform;
            foreach (var component in components)
                if (component != transform)
                {
                    var copy = (Component)Activator.CreateInstance(component.GetType());
                    copy.gameObject = clone;
                    clone.components.Add(copy);
                    map[component] = copy;
                }
            foreach (var child in children)
                child.Clone(map).transform.parent = clone.transform;
            return clone;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
        public Vector3 eulerAngles;

        // no parent moves its children here: local and world positions are one
        public Vector3 localPosition { get { return position; } set { position = value; } }

        public Transform parent
        {
            get { return gameObject.parent == null ? null : gameObject.parent.transform; }
            set
            {
                gameObject.parent?.children.Remove(gameObject);
                gameObject.parent = value?.gameObject;
                value?.gameObject.children.Add(gameObject);
            }
        }

        public void Rotate(Vector3 eulers) { eulerAngles += eulers; }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
    }

    public class Texture : Object
    {
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public int fontSize;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class Animation : Behaviour
    {
        // the clip played last
        public string clip = "";

        /// <summary>
        /// Always returns true and only records the name, while Unity's Play returns false when the
        /// component holds no clip of that name.
        /// </summary>
        public bool Play(string animation)
        {
            clip = animation;
            return true;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
    }

    public class AudioSource : Behaviour
    {
        public bool loop;
        // the placeholder clip's length in seconds
        public float length = 1f;
        internal float time = -1;

        public bool isPlaying { get { return time >= 0; } }

        public void Play() { time = 0; }
        public void Stop() { time = -1; }

        internal void Advance(float seconds)
        {
            if (isPlaying && !loop && (time += seconds) >= length)
                Stop();
        }
    }
}

// Stand-in for the Unity player's loop, which the host drives: scenes, frames, Destroy and LoadLevel.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        public const float FRAME = 0.02f;

        static readonly Dictionary<string, Action> BUILDERS = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> METHODS = new Dictionary<(Type, string), MethodInfo>();
        static readonly List<GameObject> SCENE = new List<GameObject>();
        static readonly List<GameObject> DOOMED = new List<GameObject>();
        static string pending;

        public static string level;
        public static bool quit;

        public static IReadOnlyList<GameObject> Objects { get { return SCENE; } }

        // the Unity editor's part: what builds each level
        public static void Register(string name, Action build) { BUILDERS[name] = build; }

        // clears the scene (statics stay), builds the level and wakes its behaviours
        public static void Load(string name)
        {
            SCENE.Clear();
            DOOMED.Clear();
            level = name;
            BUILDERS[name]();
            foreach (var go in SCENE.ToArray())
                Awake(go);
        }

        // takes a built object and its children out of the scene, to be instantiated
        public static GameObject Prefab(GameObject go)
        {
            SCENE.Remove(go);
            foreach (var child in go.children)
                Prefab(child);
            return go;
        }

        // one 0.02 s step: Start for new behaviours, FixedUpdate, Update, OnGUI, then Destroy and LoadLevel
        public static void Frame()
        {
            var behaviours = new List<MonoBehaviour>();
            foreach (var go in SCENE)
                foreach (var component in go.components)
                    if (component is MonoBehaviour behaviour)
                        behaviours.Add(behaviour);
            foreach (var behaviour in behaviours)
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            // Every behaviour gets each message once a frame, enabled or not, while Unity skips
            // disabled behaviours, runs FixedUpdate on its own fixed clock and may call OnGUI
            // several times a frame.
            foreach (var behaviour in behaviours)
                Call(behaviour, "FixedUpdate");
            foreach (var behaviour in behaviours)
                Call(behaviour, "Update");
            GUI.controls.Clear();
            foreach (var behaviour in behaviours)
                Call(behaviour, "OnGUI");
            GUI.click = null;
            Input.EndFrame();
            foreach (var go in SCENE)
                go.GetComponent<AudioSource>()?.Advance(FRAME);
            foreach (var go in DOOMED)
                Remove(go);
            DOOMED.Clear();
            if (pending != null)
            {
                var name = pending;
                pending = null;
                Load(name);
            }
        }

        internal static void Add(GameObject go) { SCENE.Add(go); }

        internal static void Destroy(GameObject go) { DOOMED.Add(go); }

        internal static void LoadLevel(string name) { pending = name; }

        internal static GameObject Find(string name) { return SCENE.Find(go => go.name == name); }

        internal static void Awake(GameObject go)
        {
            foreach (var component in go.components)
                if (component is MonoBehaviour behaviour && !behaviour.awoken)
                {
                    behaviour.awoken = true;
                    Call(behaviour, "Awake");
                }
            foreach (var child in go.children)
                Awake(child);
        }

        /// <summary>
        /// Objects leave the scene without any OnDestroy call, unlike Unity, which sends OnDestroy
        /// to the behaviours of each destroyed object.
        /// </summary>
        static void Remove(GameObject go)
        {
            SCENE.Remove(go);
            foreach (var child in go.children)
                Remove(child);
        }

        static void Call(MonoBehaviour behaviour, string message)
        {
            var key = (behaviour.GetType(), message);
            if (!METHODS.TryGetValue(key, out var method))
                METHODS[key] = method = key.Item1.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            method?.Invoke(behaviour, null);
        }
    }
}

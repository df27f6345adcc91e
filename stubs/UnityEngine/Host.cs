// Stand-in for the Unity player: not part of Unity's API but the loop that Unity runs, for the
// example program that builds the scenes and sends the input. It keeps the current scene's objects,
// calls Awake, Start, Update and OnDestroy by name, runs coroutines and Invokes, moves time a fixed
// step each frame, switches scenes and copies objects for Instantiate. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Seconds of time that one frame moves.</summary>
        public const float Step = 0.1f;

        const double Epsilon = 1e-6;
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        class Routine
        {
            public IEnumerator body;
            public int frame;
            public double resumeAt;
        }

        class Call
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
        }

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Call> calls = new List<Call>();
        static int frame;

        public static int Width { get; private set; } = 1920;
        public static int Height { get; private set; } = 1080;
        public static double ScaledTime { get; private set; }
        public static double RealTime { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static string SceneName { get; private set; }
        internal static string PendingScene;
        internal static AsyncOperation Loading;

        public static void Start(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public static void AddScene(string sceneName, Action build)
        {
            scenes[sceneName] = build;
        }

        /// <summary>Takes an object out of the scene: a prefab, found and run only through its copies.</summary>
        public static void MakePrefab(GameObject prefab)
        {
            roots.Remove(prefab);
            prefab.isPrefab = true;
        }

        /// <summary>Builds the scene now, in place of the current one, then Awake and Start.</summary>
        public static void Open(string sceneName)
        {
            Clear();
            SceneName = sceneName;
            if (!scenes.TryGetValue(sceneName, out Action build))
            {
                Console.Error.WriteLine("error: no scene named " + sceneName);
                return;
            }
            build();
            foreach (MonoBehaviour behaviour in behaviours.ToList())
                if (behaviour.gameObject.activeInHierarchy) Send(behaviour, "Awake");
            RunStarts();
        }

        /// <summary>One frame: Starts, Updates, coroutines, due Invokes, then a pending scene switch.</summary>
        public static void Frame()
        {
            frame++;
            // Every frame adds the fixed 0.1 s Step to both clocks, the scaled one times
            // Time.timeScale, so at time scale 1 a WaitForSeconds(1) resumes 10 frames later; in
            // Unity the frame time varies with the frame rate.
            RealTime += Step;
            ScaledTime += Step * Time.timeScale;
            RunStarts();
            foreach (MonoBehaviour behaviour in behaviours.ToList())
                if (started.Contains(behaviour) && Runs(behaviour)) Send(behaviour, "Update");
            foreach (Routine routine in routines.ToList())
                if (routine.frame < frame && ScaledTime >= routine.resumeAt - Epsilon)
                    Advance(routine);
            foreach (Call call in calls.Where(each => ScaledTime >= each.due - Epsilon).ToList())
            {
                calls.Remove(call);
                Send(call.owner, call.method);
            }
            SwitchScene();
        }

        static void SwitchScene()
        {
            AsyncOperation loading = Loading;
            if (PendingScene != null)
            {
                Open(PendingScene);
            }
            else if (loading != null)
            {
                if (loading.activating)
                {
                    Open(loading.sceneName);
                    loading.isDone = true;
                }
                else if (loading.progress >= 0.9f && loading.allowSceneActivation) loading.activating = true;
                else loading.frames++;
            }
        }

        static void Clear()
        {
            foreach (MonoBehaviour behaviour in started.ToList()) Send(behaviour, "OnDestroy");
            roots.Clear();
            behaviours.Clear();
            started.Clear();
            routines.Clear();
            calls.Clear();
            PendingScene = null;
            Loading = null;
        }

        static bool Runs(Behaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.activeInHierarchy;
        }

        static void RunStarts()
        {
            for (int i = 0; i < behaviours.Count; i++)
            {
                MonoBehaviour behaviour = behaviours[i];
                if (!started.Contains(behaviour) && Runs(behaviour))
                {
                    started.Add(behaviour);
                    Send(behaviour, "Start");
                }
            }
        }

        /// <summary>Calls the method of that name with no arguments, private or public, if the script has one.</summary>
        static void Send(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, Members, null, Type.EmptyTypes, null);
            if (method != null) Guard(() => method.Invoke(behaviour, null));
        }

        /// <summary>As Unity does, an exception in a script is logged and the game goes on.</summary>
        public static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("exception: " + (e is TargetInvocationException ? e.InnerException : e));
            }
        }

        /// <summary>
        /// Routines keep no owner, so a coroutine goes on after its script's object is deactivated,
        /// ending only when its body finishes or a scene switch clears the list; Unity stops a
        /// coroutine when the object is deactivated or destroyed.
        /// </summary>
        internal static void StartCoroutine(IEnumerator body)
        {
            Advance(new Routine { body = body });
        }

        static void Advance(Routine routine)
        {
            bool more = false;
            Guard(() => more = routine.body.MoveNext());
            routines.Remove(routine);
            if (!more) return;
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            routine.frame = frame;
            routine.resumeAt = wait == null ? 0 : ScaledTime + wait.seconds;
            routines.Add(routine);
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time)
        {
            calls.Add(new Call { owner = owner, method = method, due = ScaledTime + time });
        }

        internal static void AddRoot(GameObject gameObject)
        {
            roots.Add(gameObject);
        }

        internal static void RemoveRoot(GameObject gameObject)
        {
            roots.Remove(gameObject);
        }

        internal static void Added(Component component)
        {
            if (component is MonoBehaviour behaviour) behaviours.Add(behaviour);
        }

        /// <summary>The object and all below it, parents before children.</summary>
        internal static IEnumerable<GameObject> Walk(GameObject top)
        {
            yield return top;
            foreach (Transform child in top.transform.children.ToList())
                foreach (GameObject each in Walk(child.gameObject))
                    yield return each;
        }

        /// <summary>Every object of the current scene, in hierarchy order.</summary>
        public static IEnumerable<GameObject> Scene()
        {
            return roots.ToList().SelectMany(Walk);
        }

        internal static T Clone<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            var map = new Dictionary<object, object>();
            GameObject copy = CopyTree(source, null, map);
            copy.transform.position = source.transform.position;
            foreach (KeyValuePair<object, object> pair in map.ToList())
                if (pair.Key is Component from && !(from is Transform))
                    CopyFields(from, (Component)pair.Value, map);
            foreach (GameObject each in Walk(copy).Where(each => each.activeInHierarchy))
                foreach (MonoBehaviour behaviour in each.components.OfType<MonoBehaviour>())
                    Send(behaviour, "Awake");
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag };
            copy.SetActive(source.activeSelf);
            if (parent != null) copy.transform.SetParent(parent);
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.sizeDelta = source.transform.sizeDelta;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component component in source.components.Where(each => !(each is Transform)))
            {
                var made = (Component)Activator.CreateInstance(component.GetType());
                made.gameObject = copy;
                copy.components.Add(made);
                Added(made);
                map[component] = made;
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        /// <summary>Copies the script's fields; references into the copied object point at the copy.</summary>
        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            // Every instance field down to Component is copied, private ones included, and a
            // reference not in the map, such as a list, is shared with the original; Unity's
            // Instantiate copies only serialized fields and gives the copy its own lists and
            // arrays.
            for (Type type = from.GetType(); type != typeof(Component); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(Members | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(from);
                    if (value != null && map.TryGetValue(value, out object mapped)) value = mapped;
                    else if (value is Button.ButtonClickedEvent clicked) value = clicked.CopyFor(map);
                    field.SetValue(to, value);
                }
        }
    }
}

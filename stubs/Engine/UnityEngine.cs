/*
 * Stand-in for the Unity engine (UnityEngine), which cannot be had here: objects and transforms,
 * the frame loop that calls Start once and Update each frame by name on active behaviours, prefabs
 * read from Resources as plain text views, PlayerPrefs kept in a file and an audio output that
 * prints what it plays. Only the members that the game and its host call.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool mDestroyed;

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.mDestroyed;
            bool bNull = ReferenceEquals(b, null) || b.mDestroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Only a GameObject can be cloned here. A component passed in fails on the null cast,
        /// whereas Unity clones the component's object and returns the copied component.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject copy = (original as GameObject).Clone();
            copy.name = original.name + "(Clone)";
            return copy as T;
        }

        /// <summary>
        /// The object is removed and marked destroyed at once, and only GameObjects are handled.
        /// Unity delays destruction until the end of the frame and can also destroy a single
        /// component.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject;
            go.transform.parent = null;
            GameObject.mRoots.Remove(go);
            go.MarkDestroyed();
        }

        /// <summary>
        /// The active components of type T in the scene, in the order their objects were added.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (GameObject root in GameObject.mRoots.ToArray())
            {
                root.transform.Collect(found);
            }
            return found.ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> mRoots = new List<GameObject>();
        internal readonly List<Component> mComponents = new List<Component>();
        private bool mActive = true;

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            mRoots.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)mComponents[0]; }
        }

        public bool activeSelf
        {
            get { return mActive; }
        }

        public bool activeInHierarchy
        {
            // An object counts as active only when it and each of its ancestors are active.
            get { return mActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            mActive = value;
        }

        public T GetComponent<T>()
        {
            return mComponents.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            return Attach((Component)Activator.CreateInstance(type));
        }

        private Component Attach(Component component)
        {
            component.gameObject = this;
            mComponents.Add(component);
            return component;
        }

        /// <summary>
        /// Components are copied member by member, so a field that points to another object in the
        /// original hierarchy still points there after the copy. Unity instead remaps such
        /// references to the matching objects in the clone.
        /// </summary>
        internal GameObject Clone()
        {
            GameObject copy = new GameObject(name);
            copy.mActive = mActive;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in mComponents.Skip(1))
            {
                copy.Attach(component.Copy());
            }
            foreach (Transform child in transform)
            {
                child.gameObject.Clone().transform.parent = copy.transform;
            }
            return copy;
        }

        internal void MarkDestroyed()
        {
            mDestroyed = true;
            foreach (Component component in mComponents)
            {
                component.mDestroyed = true;
            }
            foreach (Transform child in transform)
            {
                child.gameObject.MarkDestroyed();
            }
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

        /// <summary>
        /// The active components of type T on this object and below it.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = new List<T>();
            transform.Collect(found);
            return found.ToArray();
        }

        internal Component Copy()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Transform : Component, IEnumerable
    {
        private readonly List<Transform> mChildren = new List<Transform>();
        private Transform mParent;
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        /// <summary>
        /// Setting the parent keeps localPosition unchanged. In Unity, assigning transform.parent
        /// keeps the world position and changes the local one instead.
        /// </summary>
        public Transform parent
        {
            get { return mParent; }
            set
            {
                if (mParent != null)
                {
                    mParent.mChildren.Remove(this);
                }
                // An object with a parent is never a root. It goes back into the roots only when
                // it is detached and has not been destroyed.
                GameObject.mRoots.Remove(gameObject);
                mParent = value;
                if (value != null)
                {
                    value.mChildren.Add(this);
                }
                else if (!mDestroyed)
                {
                    GameObject.mRoots.Add(gameObject);
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            // The loop walks a copy of the child list, so re-parenting children during the loop,
            // as Clone and Destroy do, leaves the loop intact.
            return mChildren.ToList().GetEnumerator();
        }

        internal void Collect<T>(List<T> found)
        {
            if (!gameObject.activeSelf)
            {
                return;
            }
            found.AddRange(gameObject.mComponents.OfType<T>());
            foreach (Transform child in mChildren.ToArray())
            {
                child.Collect(found);
            }
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool mStarted;

        internal void Call(string method)
        {
            // A method is looked up by name, and only one that takes no parameters is found.
            // Exceptions are caught so one failing message does not end the frame.
            MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                info?.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                // Unity logs an exception thrown by a message and goes on with the frame.
                Debug.LogError(e.InnerException);
            }
        }
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
    }

    /// <summary>
    /// What the Unity player does each frame: runs the work posted back to the main thread, then
    /// Start (once) and Update on every active behaviour.
    /// </summary>
    public static class EngineLoop
    {
        private static readonly FrameContext mContext = new FrameContext();

        public static void Frame(float deltaTime)
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(mContext);
            try
            {
                Time.deltaTime = deltaTime;
                mContext.Run();
                // The list is taken once before the loop, so a behaviour added during this frame
                // first runs on the next frame. The check below skips behaviours that were
                // destroyed or deactivated during the current pass.
                foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
                {
                    if (behaviour.mDestroyed || !behaviour.gameObject.activeInHierarchy)
                    {
                        continue;
                    }
                    if (!behaviour.mStarted)
                    {
                        behaviour.mStarted = true;
                        // Only Start and Update are sent here. Awake, OnEnable and LateUpdate are
                        // never called, unlike in the Unity player.
                        behaviour.Call("Start");
                    }
                    behaviour.Call("Update");
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Continuations of awaits made during a frame come back to the frame loop, as with Unity's
        /// own synchronization context.
        /// </summary>
        private class FrameContext : SynchronizationContext
        {
            private readonly ConcurrentQueue<Action> mPosted = new ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback callback, object state)
            {
                mPosted.Enqueue(() => callback(state));
            }

            public void Run()
            {
                Action action;
                while (mPosted.TryDequeue(out action))
                {
                    action();
                }
            }
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up
        {
            get { return new Vector3(0, 1, 0); }
        }

        public static Vector3 one
        {
            get { return new Vector3(1, 1, 1); }
        }

        public float magnitude
        {
            get { return (float)Math.Sqrt(x * x + y * y + z * z); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public static class Mathf
    {
        public static float Min(float a, float b)
        {
            return Math.Min(a, b);
        }

        public static int Max(int a, int b)
        {
            return Math.Max(a, b);
        }

        public static float Floor(float f)
        {
            return (float)Math.Floor(f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
        }

        /// <summary>
        /// There is no renderer to upload to: the image is taken as loaded when it has any bytes.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            // Any non-empty byte array counts as success. Unity returns false for data it cannot
            // decode as an image.
            return data.Length > 0;
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// The audio output: prints each clip it plays, and a looping clip's new volume.
    /// </summary>
    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;
        private float mVolume = 1;
        private bool mPlaying;

        public float volume
        {
            get { return mVolume; }
            set
            {
                mVolume = value;
                if (mPlaying && loop)
                {
                    Console.WriteLine("[audio] {0} volume {1:0.##}", clip.name, value);
                }
            }
        }

        public void Play()
        {
            mPlaying = true;
            Console.WriteLine("[audio] play {0} volume {1:0.##}{2}", clip == null ? "(none)" : clip.name, mVolume, loop ? " loop" : "");
        }
    }

    /// <summary>
    /// Reads the files under Resources beside the program. A prefab is a text view: one line a
    /// node, four spaces of indentation a level, the node's name, its component type names and
    /// "inactive" when it starts hidden.
    /// </summary>
    public static class Resources
    {
        private static readonly string mRoot = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static T Load<T>(string path) where T : Object
        {
            string dir = Path.Combine(mRoot, Path.GetDirectoryName(path));
            string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            // Every call builds a fresh object from the file. Unity returns the same loaded asset
            // on repeated loads of one path.
            return file == null ? null : LoadFile(file, typeof(T)) as T;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            string dir = Path.Combine(mRoot, path);
            return Directory.Exists(dir) ? Directory.GetFiles(dir).Select(file => LoadFile(file, typeof(T))).OfType<T>().ToArray() : new T[0];
        }

        private static Object LoadFile(string file, Type type)
        {
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file))
            {
                case ".prefab":
                    return LoadPrefab(File.ReadAllLines(file));
                case ".png":
                    return new Texture2D(1, 1) { name = name };
                case ".wav":
                    return new AudioClip { name = name };
                default:
                    return new TextAsset { name = name, text = File.ReadAllText(file) };
            }
        }

        private static GameObject LoadPrefab(string[] lines)
        {
            List<Transform> path = new List<Transform>();
            foreach (string line in lines.Where(l => l.Trim().Length > 0))
            {
                int depth = (line.Length - line.TrimStart().Length) / 4;
                string[] words = line.Trim().Split(' ');
                GameObject go = new GameObject(words[0]);
                foreach (string word in words.Skip(1))
                {
                    if (word == "inactive")
                    {
                        go.SetActive(false);
                    }
                    else
                    {
                        go.AddComponent(FindType(word));
                    }
                }
                if (depth > 0)
                {
                    go.transform.parent = path[depth - 1];
                }
                // The list holds the current chain of open ancestors, so a line at depth d is
                // parented to entry d minus 1 and then replaces everything from d onward. For
                // example, a node indented eight spaces becomes the child of the last node seen at
                // four spaces.
                path.RemoveRange(depth, path.Count - depth);
                path.Add(go.transform);
            }
            // A loaded prefab is an asset, not part of the scene until it is instantiated.
            GameObject.mRoots.Remove(path[0].gameObject);
            return path[0].gameObject;
        }

        private static Type FindType(string name)
        {
            string engine = typeof(Component).Assembly.GetName().Name;
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetName().Name == engine || a.GetReferencedAssemblies().Any(r => r.Name == engine))
                .SelectMany(a => a.GetTypes())
                .First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
        }
    }

    /// <summary>
    /// Kept in a file beside the program, so values come back after a restart.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly string mPath = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        private static Dictionary<string, string> mValues;

        private static Dictionary<string, string> Values
        {
            get
            {
                if (mValues == null)
                {
                    // Each line is split only at its first '=', so a value may itself contain '='.
                    mValues = File.Exists(mPath) ? File.ReadAllLines(mPath).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
                }
                return mValues;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            string value;
            return Values.TryGetValue(key, out value) ? int.Parse(value) : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            // This changes only the in-memory table. The file is written only by Save, whereas
            // Unity also writes preferences to disk when the application quits.
            Values[key] = value.ToString();
        }

        public static void Save()
        {
            File.WriteAllLines(mPath, Values.Select(p => p.Key + "=" + p.Value));
        }
    }
}

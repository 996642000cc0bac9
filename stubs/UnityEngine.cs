// Plain stand-in for the Unity engine, not the engine: no renderer, no physics engine, no scenes.
// It holds the types and members that the scripts, the example and the tests call; Host.cs runs
// the behaviours frame by frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName = string.Empty;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        /// <summary>Removes the object, with its children, or the component at the frame's end.</summary>
        public static void Destroy(Object obj)
        {
            Host.destroyed.Add(obj);
        }

        public static void DestroyObject(Object obj)
        {
            Destroy(obj);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            // Only this object's own components are copied, each shallowly, and its children are
            // not copied, whereas Unity clones the whole hierarchy; the copy is also active even
            // if the original is not.
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var component in source.components.Where(c => !(c is Transform)))
                copy.Attach((Component)component.MemberwiseClone());
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = Attach(new Transform());
            Host.objects.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            // Only the flag changes here; Unity also sends OnEnable or OnDisable to the object's
            // behaviours.
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return Attach(new T());
        }

        internal T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            // Here Awake runs at once, even on an inactive object, whereas Unity defers it until
            // the object is activated.
            if (component is MonoBehaviour behaviour)
            {
                behaviour.started = false;
                behaviour.Send("Awake", null);
            }
            return component;
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(type.IsInstanceOfType);
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        /// <summary>The first active object of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            // A name that contains a slash is compared whole here, whereas Unity treats it as a
            // path through the hierarchy.
            return Host.objects.FirstOrDefault(o => o.activeInHierarchy && o.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        internal bool alive
        {
            get { return Host.objects.Contains(gameObject) && gameObject.components.Contains(this); }
        }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        /// <summary>Setting it keeps the world position and rotation.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                var keptPosition = position;
                var keptRotation = rotation;
                parentTransform = value;
                position = keptPosition;
                rotation = keptRotation;
            }
        }

        public void LookAt(Transform target)
        {
            rotation = Quaternion.LookRotation(target.position - position);
        }

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(float x, float y, float z)
        {
            position += rotation * new Vector3(x, y, z);
        }

        public void DetachChildren()
        {
            foreach (var child in Host.objects.Where(o => o.transform.parent == this).ToList())
                child.transform.parent = null;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Host.timers.Add(new Host.Timer { owner = this, method = methodName, due = Time.time + time });
        }

        /// <summary>
        /// Calls the message of that name, public or not, with its one parameter or none; one that
        /// returns IEnumerator runs as a coroutine. An exception is logged, as the engine does.
        /// </summary>
        internal void Send(string message, object argument)
        {
            var method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;
            var arguments = method.GetParameters().Length == 0 ? null : new[] { argument };
            try
            {
                // Every yielded value other than WaitForSeconds, an AsyncOperation included,
                // resumes on the next frame, and the routine carries on while its object is
                // inactive; Unity waits for the load and stops the coroutines of a deactivated
                // object.
                if (method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null) is System.Collections.IEnumerator routine)
                    Host.Resume(new Host.Timer { owner = this, routine = routine });
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value)
        {
            integers[name] = value;
        }

        public int GetInteger(string name)
        {
            // An unknown name gives 0 silently here, whereas Unity also logs a warning.
            integers.TryGetValue(name, out var value);
            return value;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float pitch { get; set; } = 1;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = new Vector3(1, 1, 1);
    }

    public class Sprite : Object
    {
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = string.Empty;
    }

    /// <summary>An orthographic camera, one unit a pixel, looking along its own forward axis.</summary>
    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera on an active object tagged "MainCamera", or null.</summary>
        public static Camera main
        {
            get { return Host.objects.Where(o => o.activeInHierarchy && o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(transform.position + new Vector3(position.x, position.y, 0), transform.rotation * Vector3.forward);
        }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Collider collider;
    }

    public static class Physics
    {
        /// <summary>The nearest hit among the boxes of the active BoxColliders, unrotated.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit { distance = float.PositiveInfinity };
            foreach (var box in Host.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>()).Where(b => b.enabled))
            {
                var centre = box.transform.position + box.center;
                // Because near starts at zero, a box that holds the ray's origin is hit at
                // distance 0 here, whereas Unity's Raycast skips colliders that the ray starts
                // inside.
                float near = 0, far = float.PositiveInfinity;
                for (var axis = 0; axis < 3; axis++)
                {
                    float low = centre[axis] - box.size[axis] / 2, high = centre[axis] + box.size[axis] / 2;
                    if (ray.direction[axis] == 0)
                    {
                        if (ray.origin[axis] < low || ray.origin[axis] > high)
                            far = -1;
                        continue;
                    }
                    float first = (low - ray.origin[axis]) / ray.direction[axis], second = (high - ray.origin[axis]) / ray.direction[axis];
                    near = Math.Max(near, Math.Min(first, second));
                    far = Math.Min(far, Math.Max(first, second));
                }
                if (near <= far && near < hitInfo.distance)
                    hitInfo = new RaycastHit { point = ray.origin + ray.direction * near, distance = near, collider = box };
            }
            return hitInfo.collider != null;
        }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        /// <summary>Set by the host.</summary>
        public static Touch[] touches = new Touch[0];

        public static int touchCount { get { return touches.Length; } }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        public static float Range(float min, float max)
        {
            // Here max is never returned, though Unity's float Range may return it.
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public static class Application
    {
        /// <summary>No scene is loaded: the level asked for is recorded here.</summary>
        public static string loadedLevelName { get; private set; }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            loadedLevelName = name;
            return new AsyncOperation();
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}

// Plain stand-in for the engine's player loop: it runs the behaviours of the objects that the host
// builds, one frame at a time. Contacts are not simulated: the host says when two colliders touch
// and when they part.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Host
    {
        internal sealed class Timer
        {
            public MonoBehaviour owner;
            public string method;
            public IEnumerator routine;
            public float due;
            public int frame;
        }

        sealed class Pair
        {
            public Collider a;
            public Collider b;
            public bool entered;
            public bool parting;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        internal static readonly List<Timer> timers = new List<Timer>();
        static readonly List<Pair> contacts = new List<Pair>();
        static int frame;

        /// <summary>The two colliders touch from the next frame on.</summary>
        public static void Contact(Collider a, Collider b)
        {
            contacts.Add(new Pair { a = a, b = b });
        }

        /// <summary>The two colliders part on the next frame.</summary>
        public static void Part(Collider a, Collider b)
        {
            foreach (var contact in contacts.Where(c => c.a == a && c.b == b || c.a == b && c.b == a))
                contact.parting = true;
        }

        /// <summary>
        /// Runs one frame of the given length: Start, then trigger and collision messages, then
        /// Update, then coroutines and Invoke timers that are due, then the frame's destructions.
        /// </summary>
        public static void Frame(float seconds)
        {
            frame++;
            Time.deltaTime = seconds;
            Time.time += seconds;
            foreach (var behaviour in Running().Where(b => !b.started))
            {
                behaviour.started = true;
                behaviour.Send("Start", null);
            }
            foreach (var contact in contacts.ToList())
                Step(contact);
            foreach (var behaviour in Running().Where(b => b.started))
                behaviour.Send("Update", null);
            foreach (var timer in timers.Where(t => t.frame < frame && t.due <= Time.time).ToList())
            {
                timers.Remove(timer);
                if (!timer.owner.alive)
                    continue;
                if (timer.routine == null)
                    timer.owner.Send(timer.method, null);
                else
                    Resume(timer);
            }
            foreach (var obj in destroyed.ToList())
                Remove(obj);
            destroyed.Clear();
        }

        /// <summary>Empties the scene and the input, and sets the clock back to zero.</summary>
        public static void Clear()
        {
            objects.Clear();
            destroyed.Clear();
            timers.Clear();
            contacts.Clear();
            Time.time = 0;
            Input.touches = new Touch[0];
        }

        /// <summary>Runs a coroutine to its next yield and waits for the time that it asks.</summary>
        internal static void Resume(Timer routine)
        {
            if (!routine.routine.MoveNext())
                return;
            routine.due = Time.time + ((routine.routine.Current as WaitForSeconds)?.seconds ?? 0);
            routine.frame = frame;
            timers.Add(routine);
        }

        static IEnumerable<MonoBehaviour> Running()
        {
            return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList()
                .Where(b => b.enabled && b.gameObject.activeInHierarchy);
        }

        static void Step(Pair contact)
        {
            var live = Live(contact.a) && Live(contact.b);
            var kind = contact.a.isTrigger || contact.b.isTrigger ? "OnTrigger" : "OnCollision";
            if (contact.parting)
            {
                contacts.Remove(contact);
                if (live && contact.entered)
                    Send(contact, kind + "Exit");
                return;
            }
            if (!live)
                return;
            if (!contact.entered)
            {
                contact.entered = true;
                Send(contact, kind + "Enter");
            }
            Send(contact, kind + "Stay");
        }

        static bool Live(Collider collider)
        {
            return collider.enabled && collider.alive && collider.gameObject.activeInHierarchy;
        }

        static void Send(Pair contact, string message)
        {
            foreach (var behaviour in Running().Where(b => b.gameObject == contact.a.gameObject))
                behaviour.Send(message, contact.b);
            foreach (var behaviour in Running().Where(b => b.gameObject == contact.b.gameObject))
                behaviour.Send(message, contact.a);
        }

        static void Remove(Object obj)
        {
            if (obj is Component component)
                component.gameObject.components.Remove(component);
            else
                objects.RemoveAll(o => IsWithin(o.transform, (GameObject)obj));
        }

        static bool IsWithin(Transform transform, GameObject ancestor)
        {
            return transform != null && (transform.gameObject == ancestor || IsWithin(transform.parent, ancestor));
        }
    }
}

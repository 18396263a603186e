// Stand-in for the Unity player's frame loop (not a Unity API): the host or a test calls EngineLoop.Step() once a
// frame. A frame advances Time, lays out the root overlay canvases, runs Start, Update, Invoke, coroutines,
// onUpdate hooks (tweens), LateUpdate, end-of-frame coroutines and then the destroys that were asked for. Unity's
// messages are found by reflection, private ones included.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<Component> sComponents = new List<Component>();
        static readonly List<KeyValuePair<Object, float>> sDestroys = new List<KeyValuePair<Object, float>>();
        static readonly List<AsyncOperation> sDoneNextFrame = new List<AsyncOperation>();
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> sMethods = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        /// <summary>Runs after the coroutines of each frame, before LateUpdate (tween engines hook here).</summary>
        public static event Action onUpdate;

        /// <summary>Runs at the end of every frame.</summary>
        public static event Action onEndOfFrame;

        public static bool quitRequested { get; internal set; }

        internal static void Register(Component c)
        {
            sComponents.Add(c);
        }

        internal static void Unregister(Component c)
        {
            sComponents.Remove(c);
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            lock (sMethods)
            {
                if (!sMethods.TryGetValue(type, out var byName))
                {
                    byName = new Dictionary<string, MethodInfo>();
                    sMethods[type] = byName;
                }
                if (!byName.TryGetValue(name, out MethodInfo m))
                {
                    for (Type t = type; t != null && m == null; t = t.BaseType)
                    {
                        m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .Where(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethodDefinition)
                            .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                    }
                    byName[name] = m;
                }
                return m;
            }
        }

        /// <summary>Calls a Unity message on a component if it has it; an IEnumerator result runs as a coroutine.</summary>
        internal static bool Send(Component c, string message, object arg = null)
        {
            if (!(c is MonoBehaviour mb)) return false;
            MethodInfo m = FindMethod(c.GetType(), message);
            if (m == null) return false;
            try
            {
                object r = m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (r is IEnumerator routine && !c.mDestroyed && c.gameObject.activeInHierarchy) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            return true;
        }

        internal static void Awake(Component c)
        {
            if (c is MonoBehaviour mb && !mb.mAwoken)
            {
                mb.mAwoken = true;
                Send(c, "Awake");
            }
        }

        /// <summary>Marks an operation done at the start of the next frame.</summary>
        internal static void DoneNextFrame(AsyncOperation op)
        {
            lock (sDoneNextFrame)
            {
                sDoneNextFrame.Add(op);
            }
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            sDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        /// <summary>Sends a message to every live MonoBehaviour in an active object, as the player does for OnApplicationPause and its kin.</summary>
        public static void SendToAll(string message, object arg = null)
        {
            foreach (Component c in sComponents.ToArray())
            {
                if (!c.mDestroyed && c is Behaviour b && b.isActiveAndEnabled) Send(c, message, arg);
            }
        }

        /// <summary>One frame.</summary>
        public static void Step()
        {
            Time.Advance();
            Input.NewFrame();
            AsyncOperation[] ops;
            lock (sDoneNextFrame)
            {
                ops = sDoneNextFrame.ToArray();
                sDoneNextFrame.Clear();
            }
            foreach (AsyncOperation op in ops) op.SetDone();
            foreach (Component c in sComponents)
            {
                if (c is Canvas canvas && canvas.isActiveAndEnabled) canvas.PlaceOnScreen();
            }
            foreach (MonoBehaviour mb in Live())
            {
                if (!mb.mStarted && mb.isActiveAndEnabled)
                {
                    mb.mStarted = true;
                    Send(mb, "Start");
                }
            }
            foreach (MonoBehaviour mb in Live())
            {
                if (mb.mStarted && mb.isActiveAndEnabled) Send(mb, "Update");
            }
            StepCoroutines(false);
            onUpdate?.Invoke();
            foreach (MonoBehaviour mb in Live())
            {
                if (mb.mStarted && mb.isActiveAndEnabled) Send(mb, "LateUpdate");
            }
            StepCoroutines(true);
            onEndOfFrame?.Invoke();
            foreach (var pair in sDestroys.ToArray())
            {
                if (pair.Value > Time.time) continue;
                sDestroys.Remove(pair);
                if (pair.Key != null) pair.Key.DestroyNow();
            }
        }

        /// <summary>
        /// Runs frames until the condition holds or the real time runs out; true if it held. Each frame waits a
        /// millisecond, so that work on other threads (downloads, requests) can finish.
        /// </summary>
        public static bool StepUntil(Func<bool> condition, float realSeconds = 10f)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > realSeconds) return false;
                Step();
                System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        static IEnumerable<MonoBehaviour> Live()
        {
            foreach (Component c in sComponents.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.mDestroyed) yield return mb;
            }
        }

        static void StepCoroutines(bool atEndOfFrame)
        {
            foreach (MonoBehaviour mb in Live())
            {
                if (!mb.gameObject.activeInHierarchy) continue;
                foreach (Coroutine co in mb.mCoroutines.ToArray())
                {
                    if (!co.mFinished && co.Ready(atEndOfFrame)) co.Step();
                }
            }
        }

        /// <summary>Sends OnApplicationQuit to every live behaviour.</summary>
        public static void Quit()
        {
            SendToAll("OnApplicationQuit");
        }

        /// <summary>Destroys every object and clears the clock, so that a test starts from an empty scene.</summary>
        public static void Reset()
        {
            foreach (GameObject root in GameObject.Roots.ToArray()) root.DestroyNow();
            GameObject.Roots.Clear();
            sComponents.Clear();
            sDestroys.Clear();
            sDoneNextFrame.Clear();
            onUpdate = null;
            onEndOfFrame = null;
            quitRequested = false;
            Time.Reset();
            SceneManagement.SceneManager.Reset();
            Input.Reset();
            DG.Tweening.DOTween.EngineReset();
        }
    }
}

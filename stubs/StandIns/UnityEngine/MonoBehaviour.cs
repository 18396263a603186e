// Stand-in for UnityEngine.MonoBehaviour and its coroutines: StartCoroutine/StopCoroutine, Invoke, and the yield
// instructions (null, WaitForSeconds, WaitForSecondsRealtime, WaitForEndOfFrame, AsyncOperation, a nested
// IEnumerator or Coroutine, CustomYieldInstruction), stepped by EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float mSeconds;

        public WaitForSeconds(float seconds) { mSeconds = seconds; }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float mUntil;

        public WaitForSecondsRealtime(float time) { mUntil = Time.realtimeSinceStartup + time; }

        public override bool keepWaiting { get { return Time.realtimeSinceStartup < mUntil; } }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> mPredicate;

        public WaitUntil(Func<bool> predicate) { mPredicate = predicate; }

        public override bool keepWaiting { get { return !mPredicate(); } }
    }

    /// <summary>A load or request in progress; a coroutine that yields it waits until isDone.</summary>
    public class AsyncOperation : YieldInstruction
    {
        bool mIsDone;

        public bool isDone
        {
            get { return mIsDone; }
            internal set
            {
                if (mIsDone || !value) return;
                mIsDone = true;
                progress = 1f;
                completed?.Invoke(this);
            }
        }

        public float progress { get; internal set; }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;

        /// <summary>For stand-ins and hosts: marks the operation done, running its completed callbacks.</summary>
        public void SetDone() { isDone = true; }

        /// <summary>From any thread: the operation is done at the start of the next frame.</summary>
        internal void SetDoneLater() { EngineLoop.DoneNextFrame(this); }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> mStack = new Stack<IEnumerator>();
        internal readonly MonoBehaviour mOwner;
        internal object mWait;
        internal float mWaitUntil;
        internal bool mFinished;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            mOwner = owner;
            mStack.Push(routine);
        }

        /// <summary>Whether the thing it waits on lets it go on now (atEndOfFrame: this is the end-of-frame pass).</summary>
        internal bool Ready(bool atEndOfFrame)
        {
            object w = mWait;
            if (w is WaitForEndOfFrame) return atEndOfFrame;
            if (atEndOfFrame) return false;
            if (w == null) return true;
            if (w is WaitForSeconds) return Time.time >= mWaitUntil;
            if (w is Coroutine c) return c.mFinished;
            if (w is AsyncOperation op) return op.isDone;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            return true;
        }

        /// <summary>Runs the routine up to its next yield.</summary>
        internal void Step()
        {
            while (mStack.Count > 0)
            {
                IEnumerator top = mStack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish();
                    return;
                }
                if (mFinished) return;
                if (!more)
                {
                    mStack.Pop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction))
                {
                    mStack.Push(nested);
                    continue;
                }
                mWait = y;
                if (y is WaitForSeconds ws) mWaitUntil = Time.time + ws.mSeconds;
                return;
            }
            Finish();
        }

        internal void Finish()
        {
            mFinished = true;
            mStack.Clear();
            mOwner?.mCoroutines.Remove(this);
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> mCoroutines = new List<Coroutine>();
        internal bool mAwoken;
        internal bool mStarted;
        readonly List<Invocation> mInvokes = new List<Invocation>();

        class Invocation
        {
            public string method;
            public float time;
            public float repeat;
        }

        public bool useGUILayout { get; set; } = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            mCoroutines.Add(co);
            co.Step();
            return co;
        }

        public Coroutine StartCoroutine(string methodName, object value = null)
        {
            MethodInfo m = EngineLoop.FindMethod(GetType(), methodName);
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            return StartCoroutine((IEnumerator)m.Invoke(this, args));
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.mOwner == this) routine.Finish();
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in mCoroutines.ToArray())
            {
                if (c.mStack.Count > 0 && c.mStack.ToArray()[c.mStack.Count - 1] == routine) c.Finish();
            }
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in mCoroutines.ToArray()) c.Finish();
        }

        public void Invoke(string methodName, float time)
        {
            mInvokes.Add(new Invocation { method = methodName, time = Time.time + time, repeat = -1f });
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            mInvokes.Add(new Invocation { method = methodName, time = Time.time + time, repeat = repeatRate });
        }

        public void CancelInvoke() { mInvokes.Clear(); }

        public void CancelInvoke(string methodName) { mInvokes.RemoveAll(i => i.method == methodName); }

        public bool IsInvoking(string methodName) { return mInvokes.Exists(i => i.method == methodName); }

        public static void print(object message) { Debug.Log(message); }

        /// <summary>Calls the Invoke'd methods whose time has come.</summary>
        internal void RunInvokes()
        {
            foreach (Invocation inv in mInvokes.ToArray())
            {
                if (Time.time < inv.time || !mInvokes.Contains(inv)) continue;
                if (inv.repeat > 0f) inv.time += inv.repeat; else mInvokes.Remove(inv);
                EngineLoop.Send(this, inv.method);
            }
        }

        internal override void SetEnabledInScene(bool on)
        {
            base.SetEnabledInScene(on);
            // Coroutines stop when the object is deactivated, not when only the component is disabled.
            if (!on && !gameObject.activeInHierarchy) StopAllCoroutines();
        }
    }
}

// Stand-in for UnityEngine.MonoBehaviour and its coroutines: StartCoroutine/StopAllCoroutines and the yield
// instructions (null, WaitForSeconds, WaitForEndOfFrame, AsyncOperation, a nested IEnumerator or Coroutine,
// CustomYieldInstruction), stepped by EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;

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

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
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

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in mCoroutines.ToArray()) c.Finish();
        }


        internal override void SetEnabledInScene(bool on)
        {
            base.SetEnabledInScene(on);
            // Coroutines stop when the object is deactivated, not when only the component is disabled.
            if (!on && !gameObject.activeInHierarchy) StopAllCoroutines();
        }
    }
}

// Stand-in for UnityEngine.Events: UnityAction with 0 to 4 arguments and UnityEvent with 0 or 1 argument
// (listeners added at run time, called in order).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> mListeners = new List<Delegate>();

        public void RemoveAllListeners() { mListeners.Clear(); }

        /// <summary>
        /// Always 0 in this stub, which keeps no listeners set in the Inspector, while Unity counts
        /// those persistent listeners.
        /// </summary>
        public int GetPersistentEventCount() { return 0; }

        protected void AddDelegate(Delegate d) { mListeners.Add(d); }

        protected void RemoveDelegate(Delegate d) { mListeners.Remove(d); }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddDelegate(call); }
        public void RemoveListener(UnityAction call) { RemoveDelegate(call); }

        public void Invoke()
        {
            foreach (Delegate d in mListeners.ToArray()) ((UnityAction)d)();
        }
    }

    [Serializable]
    public abstract class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddDelegate(call); }
        public void RemoveListener(UnityAction<T0> call) { RemoveDelegate(call); }

        public void Invoke(T0 arg0)
        {
            foreach (Delegate d in mListeners.ToArray()) ((UnityAction<T0>)d)(arg0);
        }
    }
}

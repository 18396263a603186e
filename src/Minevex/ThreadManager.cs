using System;
using System.Collections.Generic;
using UnityEngine;


namespace Minevex
{
    /// <summary>
    /// Actions queued from any thread run on the main thread in Update, in the order they were
    /// queued.
    /// </summary>
    public class ThreadManager : ManagerBase
    {

        private static ThreadManager sInstance;

        private object mQueueLocker = new object();

        private Queue<Action> mResponseCallbackQueue = new Queue<Action>();

        public ThreadManager()
        {

        }

        public static ThreadManager Instance
        {
            get
            {
                return sInstance;
            }
        }

        /// <summary>
        /// 设置实例对象
        /// </summary>
        public override void SetInstance()
        {
            sInstance = this;
        }

        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
            lock (mQueueLocker)
            {
                // Runs under the lock, so threads calling RunInMainThread block until the queue
                // empties. The lock is reentrant, so an action that queues another has it run in
                // this same drain.
                while (mResponseCallbackQueue.Count > 0)
                {
                    var action = mResponseCallbackQueue.Dequeue();
                    // A null or throwing action ends this Update. The remaining actions stay
                    // queued for the next frame.
                    action.Invoke();
                }
            }
        }

        /// <summary>
        /// Runs the in main thread.
        /// </summary>
        /// <param name="action">Action.</param>
        public void RunInMainThread(Action action)
        {
            lock(mQueueLocker)
            {
                mResponseCallbackQueue.Enqueue(action); 
            }
        }

        /// <summary>
        /// Runs the in main thread.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <typeparam name="T1">The 1st type parameter.</typeparam>
        public void RunInMainThread<T1>(Action<T1> action, T1 obj1)
        {
            lock (mQueueLocker)
            {
                // obj1 is captured now, and the action runs with it on a later frame.
                mResponseCallbackQueue.Enqueue(
                    () => 
                    { 
                        action(obj1); 
                    });
            }
        }

        /// <summary>
        /// Runs the in main thread.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <typeparam name="T1">The 1st type parameter.</typeparam>
        /// <typeparam name="T2">The 2nd type parameter.</typeparam>
        public void RunInMainThread<T1, T2>(Action<T1, T2> action, T1 obj1, T2 obj2)
        {
            lock (mQueueLocker)
            {
                mResponseCallbackQueue.Enqueue(
                    () =>
                    {
                        action(obj1, obj2);
                    });
            }
        }

    }

}

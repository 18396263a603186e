// Stand-in for BestHTTP's main-thread dispatch (not a BestHTTP API): callbacks that work threads post here run on
// the engine stand-in's frame loop (EngineLoop.onUpdate), in the order posted, as BestHTTP runs its callbacks in
// Unity's Update.
using System;
using System.Collections.Concurrent;
using UnityEngine;

namespace BestHTTP
{
    internal static class MainThread
    {
        static readonly ConcurrentQueue<Action> sQueue = new ConcurrentQueue<Action>();

        /// <summary>Hooks the queue to the frame loop; EngineLoop.Reset() unhooks it, so each send hooks it again.</summary>
        public static void Hook()
        {
            EngineLoop.onUpdate -= Drain;
            EngineLoop.onUpdate += Drain;
        }

        public static void Post(Action action)
        {
            sQueue.Enqueue(action);
        }

        static void Drain()
        {
            int count = sQueue.Count;
            while (count-- > 0 && sQueue.TryDequeue(out Action action))
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}

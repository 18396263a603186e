// Stand-in plumbing shared by the SDK stand-ins (not a vendor API): answers are posted here and run on the main
// thread on a later frame (EngineLoop.onUpdate), as the real SDKs answer after the call returns; tasks are
// completed there too, and a completed task's ContinueWith continuations are waited for before the frame goes
// on, so that code which touches the game from a continuation does not run beside the frame. Reset() clears
// every SDK stand-in's state for the next test.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using UnityEngine;

namespace StandIns
{
    public static class SdkStandIns
    {
        static readonly object sLock = new object();
        static readonly List<Action> sQueue = new List<Action>();
        static readonly FieldInfo sContinuationField =
            typeof(Task).GetField("m_continuationObject", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>How long a frame waits for a continuation of a completed stand-in task.</summary>
        public static TimeSpan continuationTimeout { get; set; } = TimeSpan.FromSeconds(10);

        /// <summary>Clears the answers not yet given and the state of every SDK stand-in (accounts, records, logins).</summary>
        public static void Reset()
        {
            lock (sLock)
            {
                sQueue.Clear();
            }
            Firebase.FirebaseApp.ResetTestState();
            Firebase.Auth.FirebaseAuth.ResetTestState();
            Facebook.Unity.FB.ResetTestState();
            Google.GoogleSignIn.ResetTestState();
            Android.GooglePlayBilling.Reset();
            com.adjust.sdk.Adjust.ResetRecords();
            LocalNotification.ResetRecords();
        }

        /// <summary>Runs the action on the main thread during the next frame (from any thread).</summary>
        internal static void Post(Action action)
        {
            lock (sLock)
            {
                sQueue.Add(action);
            }
            // EngineLoop.Reset() clears onUpdate, so the pump is hooked again each time.
            EngineLoop.onUpdate -= Pump;
            EngineLoop.onUpdate += Pump;
        }

        static void Pump()
        {
            Action[] due;
            lock (sLock)
            {
                due = sQueue.ToArray();
                sQueue.Clear();
            }
            foreach (Action action in due)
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

        /// <summary>Completes the task on a later frame with a result.</summary>
        internal static void CompleteLater<T>(TaskCompletionSource<T> source, Func<T> result)
        {
            Post(() =>
            {
                T value;
                try
                {
                    value = result();
                }
                catch (Exception e)
                {
                    Settle(source, s => s.TrySetException(e));
                    return;
                }
                Settle(source, s => s.TrySetResult(value));
            });
        }

        /// <summary>Completes the task now (on the main thread), then waits for the continuations it had.</summary>
        internal static void Settle<T>(TaskCompletionSource<T> source, Action<TaskCompletionSource<T>> complete)
        {
            List<Task> continuations = Continuations(source.Task);
            complete(source);
            if (continuations.Count == 0) return;
            try
            {
                if (!Task.WaitAll(continuations.ToArray(), continuationTimeout))
                {
                    Debug.LogWarning("SDK stand-in: a task continuation is still running after " + continuationTimeout.TotalSeconds + "s");
                }
            }
            catch (AggregateException e)
            {
                // The real SDK's task faults in a continuation go unseen; here they are shown once.
                foreach (Exception inner in e.Flatten().InnerExceptions)
                {
                    Debug.LogWarning("SDK stand-in: a task continuation failed: " + inner.GetType().Name + ": " + inner.Message);
                }
            }
        }

        /// <summary>The tasks of the continuations registered on a task that is not yet complete.</summary>
        static List<Task> Continuations(Task task)
        {
            var tasks = new List<Task>();
            object value = sContinuationField?.GetValue(task);
            if (value is List<object> list)
            {
                lock (list)
                {
                    foreach (object item in list) AddContinuation(item, tasks);
                }
            }
            else
            {
                AddContinuation(value, tasks);
            }
            return tasks;
        }

        static void AddContinuation(object item, List<Task> tasks)
        {
            if (item == null) return;
            if (item is Task t)
            {
                tasks.Add(t);
                return;
            }
            FieldInfo field = item.GetType().GetField("m_task", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null && field.GetValue(item) is Task continuation) tasks.Add(continuation);
        }

        /// <summary>A stable id made from a text: the same text gives the same id in every run.</summary>
        internal static string StableId(string text, int length)
        {
            byte[] hash = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(text));
            string hex = Convert.ToHexString(hash).ToLowerInvariant();
            return hex.Substring(0, Math.Min(length, hex.Length));
        }
    }
}

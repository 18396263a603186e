/*
 * Checks that the three RunInMainThread overloads, when called from a worker thread, only queue
 * their actions. Nothing runs until the next engine step, which then runs all three in the order
 * they were queued, on the test's own thread and with the arguments given.
 */
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Minevex.Tests
{
    public class ThreadManagerTests : EngineTest
    {
        [Fact]
        public void ActionsQueuedFromAnotherThreadRunInOrderOnTheNextUpdate()
        {
            var manager = new GameObject("Game").AddComponent<ThreadManager>();
            manager.SetInstance();
            var seen = new List<string>();

            var worker = new Thread(() =>
            {
                ThreadManager.Instance.RunInMainThread(() => seen.Add("first:" + Thread.CurrentThread.ManagedThreadId));
                ThreadManager.Instance.RunInMainThread<int>(n => seen.Add("second:" + n), 2);
                ThreadManager.Instance.RunInMainThread<string, int>((s, n) => seen.Add(s + n), "third:", 3);
            });
            worker.Start();
            // Join guarantees that all three actions are queued before the empty check and the
            // step.
            worker.Join();
            Assert.Empty(seen);

            EngineLoop.Step();

            int main = Thread.CurrentThread.ManagedThreadId;
            Assert.Equal(new[] { "first:" + main, "second:2", "third:3" }, seen);
        }
    }
}

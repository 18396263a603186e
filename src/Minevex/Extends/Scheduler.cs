using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace Minevex.Extends
{
    /// <summary>
    /// Runs Lua functions on the frame clock of the object it sits on (added by GameObjectEx.GetScheduler).
    /// Each function is called with the seconds elapsed since it was scheduled or last called.
    /// Schedules stop when the object is destroyed; none run while it is inactive.
    /// </summary>
    public class Scheduler : MonoBehaviour
    {
        // Handles given to untagged schedules start here, away from the small tags scripts pick.
        private const int FIRST_HANDLE = 1000000;
        private static int sNextHandle = FIRST_HANDLE;

        private class Entry
        {
            public int handle;
            public LuaFunction func;
            public float interval;
            public bool repeat;
            public bool unscaled;
            public bool nextFrame;
            public int frame;
            public float elapsed;
            public float sinceLast;
            public bool removed;
        }

        private readonly List<Entry> mEntries = new List<Entry>();

        /// <summary>
        /// Calls func every interval seconds (every frame for 0) until unscheduled. A non-zero tag is the
        /// handle (several schedules may share it); 0 gets a new handle. Returns the handle.
        /// </summary>
        public int Schedule(float interval, int tag, LuaFunction func, bool unscaled)
        {
            return Add(tag, func, interval, true, unscaled, false);
        }

        /// <summary>Calls func once, interval seconds from now. Returns a new handle.</summary>
        public int ScheduleOnce(float interval, LuaFunction func, bool unscaled)
        {
            return Add(0, func, interval, false, unscaled, false);
        }

        /// <summary>Calls func once, on the next frame. Returns a new handle.</summary>
        public int ScheduleNextFrame(LuaFunction func)
        {
            return Add(0, func, 0f, false, false, true);
        }

        /// <summary>Stops every schedule with this handle or tag.</summary>
        public void Unschedule(int handle)
        {
            foreach (Entry e in mEntries.ToArray())
            {
                if (e.handle == handle)
                {
                    Remove(e);
                }
            }
        }

        /// <summary>Stops every schedule.</summary>
        public void UnscheduleAll()
        {
            foreach (Entry e in mEntries.ToArray())
            {
                Remove(e);
            }
        }

        private int Add(int tag, LuaFunction func, float interval, bool repeat, bool unscaled, bool nextFrame)
        {
            if (func == null)
            {
                throw new ArgumentNullException("func");
            }
            var e = new Entry();
            e.handle = tag != 0 ? tag : sNextHandle++;
            e.func = func;
            e.interval = Mathf.Max(0f, interval);
            e.repeat = repeat;
            e.unscaled = unscaled;
            e.nextFrame = nextFrame;
            e.frame = Time.frameCount;
            mEntries.Add(e);
            return e.handle;
        }

        private void Remove(Entry e)
        {
            if (e.removed)
            {
                return;
            }
            e.removed = true;
            mEntries.Remove(e);
            e.func.Dispose();
        }

        void Update()
        {
            // A snapshot: functions may schedule or unschedule while they run.
            foreach (Entry e in mEntries.ToArray())
            {
                if (e.removed || e.frame == Time.frameCount)
                {
                    continue;
                }
                float dt = e.unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
                e.elapsed += dt;
                e.sinceLast += dt;
                // The small slack lets a sum of frame steps reach an interval that is a whole number of them.
                if (!e.nextFrame && e.elapsed + 1e-4f < e.interval)
                {
                    continue;
                }
                float sinceLast = e.sinceLast;
                e.sinceLast = 0f;
                if (e.repeat)
                {
                    // At most one call a frame: time owed beyond one interval is dropped.
                    e.elapsed = Mathf.Max(0f, e.elapsed - e.interval);
                    if (e.elapsed >= e.interval)
                    {
                        e.elapsed = 0f;
                    }
                }
                else
                {
                    // Out of the list before the call, so the function may schedule again.
                    e.removed = true;
                    mEntries.Remove(e);
                }
                try
                {
                    e.func.Call(sinceLast);
                }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                }
                if (!e.repeat)
                {
                    e.func.Dispose();
                }
            }
        }

        void OnDestroy()
        {
            UnscheduleAll();
        }
    }
}

// Stand-in for Spine's AnimationState, TrackEntry, Event and EventData: tracks that play animations on the clock
// that Update is given (SkeletonAnimation gives it the frame's delta time). An entry fires Start when it becomes
// current, its events as its time passes them, Complete each time a loop ends (a non-looping one once, when its
// duration has passed, then End, leaving the track empty), and End when it is replaced. An entry's own callback
// runs before the state's. Nothing is posed or blended.
using System;
using System.Collections.Generic;

namespace Spine
{
    public class EventData
    {
        public EventData(string name)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            Name = name;
        }

        public string Name { get; private set; }
        public int Int { get; set; }
        public float Float { get; set; }
        public string String { get; set; }

        public override string ToString() { return Name; }
    }

    /// <summary>An event key of an animation: its time and values (the event data's unless the key gives its own).</summary>
    public class Event
    {
        public Event(float time, EventData data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            Time = time;
            Data = data;
            Int = data.Int;
            Float = data.Float;
            String = data.String;
        }

        public EventData Data { get; private set; }
        public float Time { get; private set; }
        public int Int { get; set; }
        public float Float { get; set; }
        public string String { get; set; }

        public override string ToString() { return Data.Name; }
    }

    public class TrackEntry
    {
        internal TrackEntry mNext;
        internal float mLastTime = -1f;
        internal bool mCompleted;
        internal int mLoopCount;

        internal TrackEntry(int trackIndex, Animation animation, bool loop)
        {
            TrackIndex = trackIndex;
            Animation = animation;
            Loop = loop;
        }

        public event AnimationState.StartEndDelegate Start;
        public event AnimationState.StartEndDelegate End;
        public event AnimationState.EventDelegate Event;
        public event AnimationState.CompleteDelegate Complete;

        public int TrackIndex { get; private set; }
        public Animation Animation { get; private set; }
        public bool Loop { get; set; }
        public float TimeScale { get; set; } = 1f;

        /// <summary>Seconds played; an entry queued behind another waits until the current one's time reaches this.</summary>
        public float Delay { get; set; }

        /// <summary>Seconds played since the entry became current.</summary>
        public float Time { get; set; }

        internal void OnStart(AnimationState state) { Start?.Invoke(state, TrackIndex); }
        internal void OnEnd(AnimationState state) { End?.Invoke(state, TrackIndex); }
        internal void OnEvent(AnimationState state, Event e) { Event?.Invoke(state, TrackIndex, e); }
        internal void OnComplete(AnimationState state, int loopCount) { Complete?.Invoke(state, TrackIndex, loopCount); }

        public override string ToString() { return Animation == null ? "<none>" : Animation.Name; }
    }

    public class AnimationState
    {
        public delegate void StartEndDelegate(AnimationState state, int trackIndex);

        public delegate void EventDelegate(AnimationState state, int trackIndex, Event e);

        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);

        readonly List<TrackEntry> mTracks = new List<TrackEntry>();

        public AnimationState(AnimationStateData data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            Data = data;
        }

        public event StartEndDelegate Start;
        public event StartEndDelegate End;
        public event EventDelegate Event;
        public event CompleteDelegate Complete;

        public AnimationStateData Data { get; private set; }
        public float TimeScale { get; set; } = 1f;

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex >= 0 && trackIndex < mTracks.Count ? mTracks[trackIndex] : null;
        }

        /// <summary>The name of the animation playing on the track, or null when the track is empty.</summary>
        public string GetAnimation(int trackIndex)
        {
            TrackEntry current = GetCurrent(trackIndex);
            return current == null ? null : current.Animation.Name;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            return SetAnimation(trackIndex, FindAnimation(animationName), loop);
        }

        /// <summary>Plays the animation now: the track's current entry ends and its queue is dropped.</summary>
        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            if (animation == null) throw new ArgumentNullException(nameof(animation));
            TrackEntry current = GetCurrent(trackIndex);
            if (current != null) current.mNext = null;
            var entry = new TrackEntry(trackIndex, animation, loop);
            SetCurrent(trackIndex, entry);
            return entry;
        }

        /// <summary>Moves every track on by delta seconds (scaled by TimeScale and each entry's TimeScale).</summary>
        public void Update(float delta)
        {
            delta *= TimeScale;
            for (int i = 0; i < mTracks.Count; i++)
            {
                TrackEntry current = mTracks[i];
                if (current == null) continue;
                Step(current, delta * current.TimeScale);
                // A callback may have changed the track: go on only with the entry that was stepped.
                if (GetCurrent(i) != current) continue;
                TrackEntry next = current.mNext;
                if (next != null && current.Time >= next.Delay)
                {
                    float over = current.Time - next.Delay;
                    current.mNext = null;
                    SetCurrent(i, next);
                    if (GetCurrent(i) == next) Step(next, over * next.TimeScale);
                }
                else if (next == null && !current.Loop && current.mCompleted)
                {
                    mTracks[i] = null;
                    FireEnd(current);
                }
            }
        }

        void Step(TrackEntry entry, float delta)
        {
            float last = entry.mLastTime;
            entry.Time += delta;
            entry.mLastTime = entry.Time;
            Advance(entry, last);
        }

        /// <summary>
        /// Fires the event keys passed and the loop completions between lastTime (below 0 before the first step) and the
        /// entry's time now; stops when a callback replaces the entry.
        /// </summary>
        void Advance(TrackEntry entry, float lastTime)
        {
            float duration = entry.Animation.Duration;
            float time = entry.Time;
            if (entry.Loop && duration > 0f)
            {
                int lastLoops = lastTime < 0f ? 0 : (int)(lastTime / duration);
                int loops = (int)(time / duration);
                for (int n = lastLoops; n <= loops; n++)
                {
                    // A loop entered in this step is played from before its start, so keys at 0 fire.
                    float from = n == lastLoops ? lastTime - n * duration : -1f;
                    float to = n == loops ? time - n * duration : duration;
                    if (!FireEvents(entry, from, to)) return;
                    if (n < loops)
                    {
                        FireComplete(entry);
                        if (GetCurrent(entry.TrackIndex) != entry) return;
                    }
                }
                return;
            }
            if (!entry.mCompleted && !FireEvents(entry, lastTime, Math.Min(time, duration))) return;
            if (entry.Loop)
            {
                // A looping animation of no length completes on every step.
                FireComplete(entry);
            }
            else if (!entry.mCompleted && time >= duration)
            {
                entry.mCompleted = true;
                FireComplete(entry);
            }
        }

        bool FireEvents(TrackEntry entry, float from, float to)
        {
            foreach (Event e in entry.Animation.Events)
            {
                if (e.Time <= from || e.Time > to) continue;
                FireEvent(entry, e);
                if (GetCurrent(entry.TrackIndex) != entry) return false;
            }
            return true;
        }

        void SetCurrent(int trackIndex, TrackEntry entry)
        {
            while (mTracks.Count <= trackIndex) mTracks.Add(null);
            TrackEntry current = mTracks[trackIndex];
            mTracks[trackIndex] = entry;
            if (current != null) FireEnd(current);
            if (mTracks[trackIndex] != entry) return;
            entry.OnStart(this);
            Start?.Invoke(this, trackIndex);
        }

        void FireEnd(TrackEntry entry)
        {
            entry.OnEnd(this);
            End?.Invoke(this, entry.TrackIndex);
        }

        void FireEvent(TrackEntry entry, Event e)
        {
            entry.OnEvent(this, e);
            Event?.Invoke(this, entry.TrackIndex, e);
        }

        void FireComplete(TrackEntry entry)
        {
            int loopCount = ++entry.mLoopCount;
            entry.OnComplete(this, loopCount);
            Complete?.Invoke(this, entry.TrackIndex, loopCount);
        }

        Animation FindAnimation(string animationName)
        {
            Animation animation = Data.SkeletonData.FindAnimation(animationName);
            if (animation == null) throw new ArgumentException("Animation not found: " + animationName, nameof(animationName));
            return animation;
        }
    }
}

// Stand-in for DOTween's Sequence: a timeline of tweens, intervals and callbacks. The tweens put in it stop
// being driven on their own; the sequence moves each to its place on the timeline as it plays, and calls each
// callback when its time is reached going forward (callbacks at the same time in the order they were added).
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        class Item
        {
            public float start;
            public Tween tween;
            public TweenCallback callback;
        }

        readonly List<Item> mItems = new List<Item>();
        float mLastStart;
        float mPrevPosition = -1f;

        internal Sequence()
        {
            mEase = Ease.Linear;
        }

        void Add(Item item)
        {
            // Stable order: by start time, then in the order added.
            int i = mItems.Count;
            while (i > 0 && mItems[i - 1].start > item.start) i--;
            mItems.Insert(i, item);
        }

        float ChildDuration(Tween t)
        {
            return t.mLoops < 0 ? t.mDelay + t.mDuration : t.FullDuration;
        }

        internal void DoInsert(float atPosition, Tween t)
        {
            if (t == null || t.mParent != null || !t.mActive) return;
            t.mParent = this;
            DOTween.Remove(t);
            atPosition = Math.Max(0f, atPosition);
            Add(new Item { start = atPosition, tween = t });
            mLastStart = atPosition;
            mDuration = Math.Max(mDuration, atPosition + ChildDuration(t));
        }

        internal void DoAppend(Tween t) { DoInsert(mDuration, t); }

        internal void DoJoin(Tween t) { DoInsert(mLastStart, t); }

        internal void DoAppendInterval(float interval) { mDuration += Math.Max(0f, interval); }

        internal void DoInsertCallback(float atPosition, TweenCallback callback)
        {
            atPosition = Math.Max(0f, atPosition);
            Add(new Item { start = atPosition, callback = callback });
            mDuration = Math.Max(mDuration, atPosition);
        }

        internal void DoAppendCallback(TweenCallback callback) { DoInsertCallback(mDuration, callback); }

        internal void DoPrependCallback(TweenCallback callback) { DoInsertCallback(0f, callback); }

        internal override void Apply(float position, int loop, bool goingBack, bool fresh)
        {
            float p = mDuration <= 0f ? 0f : EasedFraction(position) * mDuration;
            if (fresh) mPrevPosition = -1f;
            float prev = mPrevPosition;
            mPrevPosition = p + Epsilon;
            foreach (Item item in mItems.ToArray())
            {
                if (!mActive) return;
                if (item.callback != null)
                {
                    if (!goingBack && item.start > prev && item.start <= p + Epsilon) Invoke(item.callback);
                }
                else if (p >= item.start || item.tween.mStartedUp)
                {
                    item.tween.Goto(p - item.start);
                }
            }
        }

        internal override void Kill(bool complete)
        {
            if (!mActive) return;
            base.Kill(complete);
            foreach (Item item in mItems)
            {
                if (item.tween != null) item.tween.Kill(false);
            }
        }
    }
}

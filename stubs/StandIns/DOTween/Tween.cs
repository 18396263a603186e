// Stand-in for DOTween's Tween and Tweener (DG.Tweening) with the Ease, LoopType and callback types. A tween's
// state is a position on its own clock (delay, then duration times loops); Goto moves it there, applying the
// eased value and calling OnStart, OnUpdate, OnStepComplete and OnComplete as the position passes them. The
// DOTween class drives standalone tweens on the frame clock; a Sequence drives the tweens inside it.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);

    public enum Ease
    {
        Unset,
        Linear,
        InSine,
        OutSine,
        InOutSine,
        InQuad,
        OutQuad,
        InOutQuad,
        InCubic,
        OutCubic,
        InOutCubic,
        InBack,
        OutBack,
        InOutBack
    }

    public enum LoopType
    {
        Restart,
        Yoyo,
        Incremental
    }

    public abstract class Tween
    {
        /// <summary>Seconds within which a time counts as reaching a loop's end or a callback's time.</summary>
        internal const float Epsilon = 0.0001f;

        public object target;
        public float easeOvershootOrAmplitude = 1.70158f;
        public float easePeriod;
        public TweenCallback onStart;
        public TweenCallback onUpdate;
        public TweenCallback onStepComplete;
        public TweenCallback onComplete;
        public TweenCallback onKill;

        internal Ease mEase = DOTween.defaultEaseType;
        internal EaseFunction mCustomEase;
        internal float mDelay;
        internal float mDuration;
        internal int mLoops = 1;
        internal LoopType mLoopType = DOTween.defaultLoopType;
        internal bool mAutoKill = DOTween.defaultAutoKill;
        internal bool mIndependentUpdate;
        internal bool mRelative;
        internal Sequence mParent;
        internal int mCreatedFrame = Time.frameCount;
        internal bool mPlaying = true;
        internal bool mActive = true;
        internal float mTime;
        internal bool mStartedUp;
        bool mStartFired;
        internal bool mComplete;
        int mCompletedLoops;
        int mAppliedLoop = -1;

        /// <summary>Delay plus every loop; infinity for infinite loops.</summary>
        internal float FullDuration
        {
            get { return mLoops < 0 ? float.PositiveInfinity : mDelay + mDuration * mLoops; }
        }

        internal bool IsPlaying { get { return mActive && mPlaying && !mComplete; } }

        /// <summary>Time played past the delay: within the current loop, or over all loops.</summary>
        internal float Elapsed(bool includeLoops)
        {
            float local = Math.Max(0f, mTime - mDelay);
            if (includeLoops || mDuration <= 0f) return local;
            return local - mCompletedLoops * mDuration;
        }

        /// <summary>Captures start values the first time the tween plays.</summary>
        internal virtual void Startup()
        {
        }

        /// <summary>Shows the state at position (0..duration) within loop number loop; goingBack is a yoyo's return.</summary>
        internal abstract void Apply(float position, int loop, bool goingBack, bool fresh);

        /// <summary>Moves the tween to time t on its own clock (delay included), calling the callbacks it passes.</summary>
        internal void Goto(float t)
        {
            if (!mActive) return;
            t = Math.Max(0f, Math.Min(t, FullDuration));
            // Frame steps summed in floats fall a hair short of a whole: within Epsilon of the end is the end.
            if (FullDuration - t < Epsilon) t = FullDuration;
            if (t < mTime && mComplete) mComplete = false;
            mTime = t;
            if (t < mDelay && !mStartedUp) return;
            if (!mStartedUp)
            {
                mStartedUp = true;
                Startup();
            }
            if (!mStartFired)
            {
                mStartFired = true;
                Invoke(onStart);
                if (!mActive) return;
            }
            float local = Math.Max(0f, t - mDelay);
            int loops;
            float position;
            if (mDuration <= 0f)
            {
                loops = mLoops < 0 ? 0 : mLoops;
                position = 0f;
            }
            else
            {
                loops = (int)Math.Floor((local + Epsilon) / mDuration);
                position = Math.Max(0f, local - loops * mDuration);
            }
            bool finished = mLoops >= 0 && loops >= mLoops;
            if (finished)
            {
                loops = Math.Max(0, mLoops - 1);
                position = mDuration;
            }
            // Each loop boundary passed since the last call ends that loop on its final state.
            while (mCompletedLoops < loops)
            {
                if (!ApplyLoop(mDuration, mCompletedLoops)) return;
                mCompletedLoops++;
                Invoke(onStepComplete);
                if (!mActive) return;
            }
            if (loops < mCompletedLoops) mCompletedLoops = loops;
            if (!ApplyLoop(position, loops)) return;
            Invoke(onUpdate);
            if (!mActive) return;
            if (finished && !mComplete)
            {
                mComplete = true;
                mCompletedLoops = Math.Max(mLoops, 1);
                Invoke(onStepComplete);
                if (!mActive) return;
                Invoke(onComplete);
            }
        }

        bool ApplyLoop(float position, int loop)
        {
            bool back = mLoopType == LoopType.Yoyo && loop % 2 == 1;
            bool fresh = loop != mAppliedLoop;
            mAppliedLoop = loop;
            try
            {
                Apply(back ? mDuration - position : position, loop, back, fresh);
            }
            catch (Exception e)
            {
                // As DOTween's safe mode: a tween whose target fails (a destroyed object) is killed.
                Debug.LogWarning("DOTween: a tween's target failed and the tween was killed: " + e.Message);
                Kill(false);
            }
            return mActive;
        }

        /// <summary>The eased 0..1 fraction at position within a loop.</summary>
        internal float EasedFraction(float position)
        {
            return Core.Easing.EaseManager.Evaluate(this, position, mDuration, easeOvershootOrAmplitude, easePeriod);
        }

        internal void Invoke(TweenCallback callback)
        {
            if (callback == null) return;
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>Jumps to the end, calling what it passes; a tween with infinite loops has no end and stays.</summary>
        internal void Complete()
        {
            if (!mActive || mLoops < 0 || mComplete) return;
            Goto(FullDuration);
            if (mActive && mParent == null && mAutoKill) Kill(false);
        }

        internal virtual void Kill(bool complete)
        {
            if (!mActive) return;
            if (complete) Complete();
            if (!mActive) return;
            mActive = false;
            mPlaying = false;
            DOTween.Remove(this);
            Invoke(onKill);
        }
    }

    public abstract class Tweener : Tween
    {
    }
}

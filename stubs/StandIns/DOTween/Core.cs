// Stand-in for DOTween's DG.Tweening.Core (DOGetter, DOSetter, TweenerCore), DG.Tweening.Core.Easing
// (EaseManager, with the Penner formulas of the eases in Ease) and DG.Tweening.Plugins.Options (NoOptions).
// A TweenerCore tweens one value from the getter's value at startup to the end value through the setter.
using System;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening.Plugins.Options
{
    /// <summary>The options of a plugin that has none.</summary>
    public struct NoOptions
    {
    }
}

namespace DG.Tweening.Core
{
    /// <summary>
    /// A TweenerCore reads its start value from the getter at Startup, and a relative end value
    /// becomes start plus end. Each Apply sets lerp(from, to, eased fraction) through the setter.
    /// For Incremental loops, from and to move by one whole span per loop, so loop 2 of a 0-to-10
    /// tween runs from 20 to 30. EaseManager clamps the time to the duration, returns 1 for a zero
    /// duration, and maps Unset to DOTween.defaultEaseType.
    /// </summary>
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public T2 startValue;
        public T2 endValue;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;

        readonly Func<T2, T2, float, T2> mLerp;
        readonly Func<T2, T2, T2> mAdd;
        readonly Func<T2, T1> mConvert;
        readonly Func<T1, T2> mToT2;

        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration,
            Func<T2, T2, float, T2> lerp, Func<T2, T2, T2> add, Func<T2, T1> convert, Func<T1, T2> toT2)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            mDuration = Math.Max(0f, duration);
            mLerp = lerp;
            mAdd = add;
            mConvert = convert;
            mToT2 = toT2;
        }

        internal override void Startup()
        {
            startValue = mToT2(getter());
            if (mRelative) endValue = mAdd(startValue, endValue);
        }

        internal override void Apply(float position, int loop, bool goingBack, bool fresh)
        {
            T2 from = startValue, to = endValue;
            if (mLoopType == LoopType.Incremental && loop > 0)
            {
                // Each loop goes on from where the last ended: start + (end - start) * loop.
                from = mLerp(startValue, endValue, loop);
                to = mLerp(startValue, endValue, loop + 1);
            }
            setter(mConvert(mLerp(from, to, EasedFraction(position))));
        }
    }
}

namespace DG.Tweening.Core.Easing
{
    public static class EaseManager
    {
        /// <summary>The eased fraction (0 to 1, beyond for Back) of a tween at time within duration, by its ease.</summary>
        public static float Evaluate(Tween t, float time, float duration, float overshootOrAmplitude, float period)
        {
            return Evaluate(t.mEase, t.mCustomEase, time, duration, overshootOrAmplitude, period);
        }

        public static float Evaluate(Ease easeType, EaseFunction customEase, float time, float duration, float overshootOrAmplitude, float period)
        {
            if (customEase != null) return customEase(time, duration, overshootOrAmplitude, period);
            if (duration <= 0f) return 1f;
            float x = Mathf.Clamp(time, 0f, duration) / duration;
            float s = overshootOrAmplitude;
            switch (easeType == Ease.Unset ? DOTween.defaultEaseType : easeType)
            {
                case Ease.Linear:
                    return x;
                case Ease.InSine:
                    return 1f - Mathf.Cos(x * Mathf.PI / 2f);
                case Ease.OutSine:
                    return Mathf.Sin(x * Mathf.PI / 2f);
                case Ease.InOutSine:
                    return -0.5f * (Mathf.Cos(Mathf.PI * x) - 1f);
                case Ease.InQuad:
                    return x * x;
                case Ease.InOutQuad:
                    return x < 0.5f ? 2f * x * x : 1f - 2f * (1f - x) * (1f - x);
                case Ease.InCubic:
                    return x * x * x;
                case Ease.OutCubic:
                    return 1f + (x - 1f) * (x - 1f) * (x - 1f);
                case Ease.InOutCubic:
                    return x < 0.5f ? 4f * x * x * x : 1f + 4f * (x - 1f) * (x - 1f) * (x - 1f);
                case Ease.InBack:
                    return x * x * ((s + 1f) * x - s);
                case Ease.OutBack:
                    x -= 1f;
                    return x * x * ((s + 1f) * x + s) + 1f;
                case Ease.InOutBack:
                    s *= 1.525f;
                    x *= 2f;
                    if (x < 1f) return 0.5f * (x * x * ((s + 1f) * x - s));
                    x -= 2f;
                    return 0.5f * (x * x * ((s + 1f) * x + s) + 2f);
                default:
                    // OutQuad, DOTween's default ease.
                    return x * (2f - x);
            }
        }
    }
}

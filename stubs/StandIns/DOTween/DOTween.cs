// Stand-in for DOTween's DOTween class: creates tweens and sequences and drives them on the engine stand-in's
// frame clock (EngineLoop.onUpdate), by Time.deltaTime, or Time.unscaledDeltaTime for SetUpdate(true). A tween
// plays from the frame after the one it was created in; a finished tween is killed unless SetAutoKill(false).
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        static readonly List<Tween> sTweens = new List<Tween>();
        static bool sHooked;

        public static Ease defaultEaseType = Ease.OutQuad;
        public static LoopType defaultLoopType = LoopType.Restart;
        public static bool defaultAutoKill = true;

        static T Register<T>(T t) where T : Tween
        {
            if (!sHooked)
            {
                sHooked = true;
                EngineLoop.onUpdate += Update;
            }
            sTweens.Add(t);
            return t;
        }

        internal static void Remove(Tween t)
        {
            sTweens.Remove(t);
        }

        /// <summary>Called by EngineLoop.Reset, which drops the onUpdate hook: every tween is dropped too.</summary>
        internal static void EngineReset()
        {
            sTweens.Clear();
            sHooked = false;
        }

        static void Update()
        {
            foreach (Tween t in sTweens.ToArray())
            {
                if (!t.mActive || t.mParent != null || !t.mPlaying || t.mComplete || t.mCreatedFrame == Time.frameCount) continue;
                if (t.target is UnityEngine.Object o && o == null)
                {
                    // The target was destroyed: as DOTween's safe mode, the tween goes with it.
                    t.Kill(false);
                    continue;
                }
                t.Goto(t.mTime + (t.mIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime));
                if (t.mActive && t.mComplete && t.mAutoKill) t.Kill(false);
            }
        }

        static TweenerCore<T, T, NoOptions> Make<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
            Func<T, T, float, T> lerp, Func<T, T, T> add)
        {
            return Register(new TweenerCore<T, T, NoOptions>(getter, setter, endValue, duration, lerp, add, v => v, v => v));
        }

        public static TweenerCore<float, float, NoOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Make(getter, setter, endValue, duration, (a, b, x) => a + (b - a) * x, (a, b) => a + b);
        }

        /// <summary>An int tween moves in whole steps: the value is rounded.</summary>
        public static TweenerCore<int, int, NoOptions> To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return Make(getter, setter, endValue, duration, (a, b, x) => (int)Math.Round(a + (b - a) * (double)x), (a, b) => a + b);
        }

        public static TweenerCore<Vector2, Vector2, NoOptions> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Make(getter, setter, endValue, duration, Vector2.LerpUnclamped, (a, b) => a + b);
        }

        public static TweenerCore<Vector3, Vector3, NoOptions> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Make(getter, setter, endValue, duration, Vector3.LerpUnclamped, (a, b) => a + b);
        }

        public static Sequence Sequence()
        {
            return Register(new Sequence());
        }

        /// <summary>Tweens that play now (not paused, finished or killed), sequences' inner tweens not counted; null when none.</summary>
        public static List<Tween> PlayingTweens()
        {
            List<Tween> list = sTweens.FindAll(t => t.mParent == null && t.IsPlaying);
            return list.Count > 0 ? list : null;
        }

        public static int TotalPlayingTweens()
        {
            return sTweens.FindAll(t => t.mParent == null && t.IsPlaying).Count;
        }
    }
}

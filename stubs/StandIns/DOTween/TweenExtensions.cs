// Stand-in for DOTween's TweenSettingsExtensions (settings, callbacks and Sequence building, each returning the
// tween) and TweenExtensions (control and state: Kill, Elapsed, Loops).
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.mEase = ease;
            t.mCustomEase = null;
            return t;
        }

        /// <summary>loops -1 repeats for ever.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.mLoops = loops < 0 ? -1 : System.Math.Max(1, loops);
            return t;
        }

        public static T SetTarget<T>(this T t, object target) where T : Tween
        {
            t.target = target;
            return t;
        }

        /// <summary>true: the tween runs on unscaled time, whatever Time.timeScale is.</summary>
        /// <summary>The end value is taken as an offset from the start value.</summary>
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static Sequence Append(this Sequence s, Tween t)
        {
            s.DoAppend(t);
            return s;
        }

        public static Sequence Join(this Sequence s, Tween t)
        {
            s.DoJoin(t);
            return s;
        }

        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            s.DoInsert(atPosition, t);
            return s;
        }

        public static Sequence AppendInterval(this Sequence s, float interval)
        {
            s.DoAppendInterval(interval);
            return s;
        }

        public static Sequence AppendCallback(this Sequence s, TweenCallback callback)
        {
            s.DoAppendCallback(callback);
            return s;
        }

        public static Sequence PrependCallback(this Sequence s, TweenCallback callback)
        {
            s.DoPrependCallback(callback);
            return s;
        }

        public static Sequence InsertCallback(this Sequence s, float atPosition, TweenCallback callback)
        {
            s.DoInsertCallback(atPosition, callback);
            return s;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false) { t.Kill(complete); }

        /// <summary>The duration of one loop, or of all loops (infinity for infinite loops); the delay is not counted.</summary>
        public static float Elapsed(this Tween t, bool includeLoops = true) { return t.Elapsed(includeLoops); }

        public static int Loops(this Tween t) { return t.mLoops; }
    }
}

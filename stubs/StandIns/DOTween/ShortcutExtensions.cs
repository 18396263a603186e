// Stand-in for DOTween's shortcut extension methods that the code calls: on Transform (ShortcutExtensions), on
// SpriteRenderer (ShortcutExtensions43) and on the UI's CanvasGroup and Graphic (ShortcutExtensions46). Each is
// a DOTween.To on the property, with the component as the tween's target.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, NoOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.localPosition, x => target.localPosition = Snap(x, snapping), endValue, duration).SetTarget(target);
        }

        /// <summary>Scales all three axes to endValue.</summary>
        public static TweenerCore<Vector3, Vector3, NoOptions> DOScale(this Transform target, float endValue, float duration)
        {
            return DOTween.To(() => target.localScale, x => target.localScale = x, new Vector3(endValue, endValue, endValue), duration).SetTarget(target);
        }

        static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
        }
    }

    public static class ShortcutExtensions43
    {
        /// <summary>Fades the renderer's colour alpha to endValue.</summary>
        public static TweenerCore<float, float, NoOptions> DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            return DOTween.To(() => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration).SetTarget(target);
        }
    }

    public static class ShortcutExtensions46
    {
        public static TweenerCore<float, float, NoOptions> DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.To(() => target.alpha, a => target.alpha = a, endValue, duration).SetTarget(target);
        }

        /// <summary>Fades the graphic's colour alpha to endValue.</summary>
        public static TweenerCore<float, float, NoOptions> DOFade(this Graphic target, float endValue, float duration)
        {
            return DOTween.To(() => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration).SetTarget(target);
        }
    }
}

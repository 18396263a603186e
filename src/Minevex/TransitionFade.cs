using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// A screen transition over a cover graphic on this object. FADEOUT brings the cover in (the
    /// screen goes to the colour), FADEIN takes it away. With a direction the cover also slides
    /// that way across its own size while fading; with any other string it fades in place.
    /// </summary>
    public class TransitionFade : MonoBehaviour
    {
        public const int FADEIN = 0;
        public const int FADEOUT = 1;

        public const string RIGHT = "R";
        public const string LEFT = "L";
        public const string BOTTOM = "B";
        public const string TOP = "T";

        private Graphic mCover;
        private Vector2 mHome;
        private Sequence mTween;

        void Awake()
        {
            mCover = GetComponent<Graphic>();
            if (mCover == null)
            {
                mCover = gameObject.AddComponent<Image>();
            }
            // The place where the cover covers the screen.
            mHome = mCover.rectTransform.anchoredPosition;
        }

        /// <summary>
        /// Kills a running transition and starts this one from its own start; the tween ends with
        /// the cover at home in fadeColor (FADEOUT) or gone, disabled (FADEIN).
        /// </summary>
        public Tween StartTransition(int fadeType, string toward, float duration, Color fadeColor)
        {
            if (mTween != null)
            {
                mTween.Kill();
                mTween = null;
            }
            RectTransform rt = mCover.rectTransform;
            Rect size = rt.rect;
            Vector2 away = Vector2.zero;
            switch (toward)
            {
                case RIGHT:
                    away = new Vector2(size.width, 0f);
                    break;
                case LEFT:
                    away = new Vector2(-size.width, 0f);
                    break;
                case TOP:
                    away = new Vector2(0f, size.height);
                    break;
                case BOTTOM:
                    away = new Vector2(0f, -size.height);
                    break;
            }
            bool fadeOut = fadeType == FADEOUT;
            // Fading out the cover comes from the side opposite the direction; fading in it leaves
            // toward it.
            Vector2 from = fadeOut ? mHome - away : mHome;
            Vector2 to = fadeOut ? mHome : mHome + away;
            float fromAlpha = fadeOut ? 0f : fadeColor.a;
            float toAlpha = fadeOut ? fadeColor.a : 0f;

            Color c = fadeColor;
            c.a = fromAlpha;
            mCover.color = c;
            rt.anchoredPosition = from;
            mCover.enabled = true;

            Sequence seq = DOTween.Sequence();
            seq.Append(mCover.DOFade(toAlpha, duration).SetEase(Ease.Linear));
            seq.Join(DOTween.To(() => rt.anchoredPosition, p => rt.anchoredPosition = p, to, duration).SetEase(Ease.InOutQuad));
            seq.AppendCallback(() =>
            {
                if (!fadeOut)
                {
                    mCover.enabled = false;
                    rt.anchoredPosition = mHome;
                }
                mTween = null;
            });
            seq.SetTarget(this);
            mTween = seq;
            return seq;
        }
    }
}

using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// Pages a ScrollRect: each active child of its content is a page, and when the pointer is
    /// released the view eases to the nearest page (horizontally, or vertically from the top when
    /// the rect does not scroll horizontally), and tells onPageChanged the page.
    /// </summary>
    [RequireComponent(typeof(ScrollRect))]
    public class ScrollPage : MonoBehaviour
    {
        [SerializeField]
        private float mSnapDuration = 0.2f;

        private ScrollRect mScrollRect;
        private bool mHeld = false;
        private Tween mSnap;

        public UnityAction<int> onPageChanged;

        /// <summary>
        /// The number of active children of the content, counted on each read.
        /// </summary>
        public int pageCount
        {
            get
            {
                ScrollRect scroll = GetComponent<ScrollRect>();
                if (scroll == null || scroll.content == null)
                {
                    return 0;
                }
                int count = 0;
                foreach (Transform child in scroll.content)
                {
                    if (child.gameObject.activeSelf)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        void Awake()
        {
            mScrollRect = GetComponent<ScrollRect>();
        }

        void OnDisable()
        {
            KillSnap();
            mHeld = false;
        }

        void LateUpdate()
        {
            if (Input.GetMouseButton(0) || Input.touchCount > 0)
            {
                // A new drag takes over from a snap still running.
                mHeld = true;
                KillSnap();
                return;
            }
            if (mHeld)
            {
                mHeld = false;
                SnapToNearestPage();
            }
        }

        private void SnapToNearestPage()
        {
            int count = pageCount;
            if (count < 2 || mScrollRect.content == null)
            {
                return;
            }
            bool horizontal = mScrollRect.horizontal;
            float current = horizontal ? mScrollRect.horizontalNormalizedPosition : mScrollRect.verticalNormalizedPosition;
            // Page 0 is on the left, or at the top (normalized 1) of a vertical view.
            float fromFirst = horizontal ? current : 1f - current;
            int page = Mathf.Clamp(Mathf.RoundToInt(fromFirst * (count - 1)), 0, count - 1);
            float target = (float)page / (count - 1);
            if (!horizontal)
            {
                target = 1f - target;
            }
            if (onPageChanged != null)
            {
                onPageChanged(page);
            }
            if (Mathf.Abs(current - target) < 0.001f)
            {
                return;
            }
            mScrollRect.StopMovement();
            if (horizontal)
            {
                mSnap = DOTween.To(() => mScrollRect.horizontalNormalizedPosition, x => mScrollRect.horizontalNormalizedPosition = x, target, mSnapDuration);
            }
            else
            {
                mSnap = DOTween.To(() => mScrollRect.verticalNormalizedPosition, x => mScrollRect.verticalNormalizedPosition = x, target, mSnapDuration);
            }
            mSnap.SetTarget(this);
        }

        private void KillSnap()
        {
            if (mSnap != null)
            {
                mSnap.Kill();
                mSnap = null;
            }
        }
    }
}

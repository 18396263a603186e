using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// When the pointer lets go of the ScrollRect, eases the active child of its content nearest
    /// the view's centre to the centre (along the scroll axis), then calls the centre action.
    /// </summary>
    [RequireComponent(typeof(ScrollRect))]
    public class CenterOnChild : MonoBehaviour
    {
        [SerializeField]
        private float mCenterDuration = 0.2f;

        private ScrollRect mScrollRect;
        private UnityAction mCenterAction;
        private bool mHeld = false;
        private Tween mCenter;

        /// <summary>
        /// Index, among the content's active children, of the child last centred (0 at first).
        /// </summary>
        public int centerIndex { get; private set; }

        void Awake()
        {
            mScrollRect = GetComponent<ScrollRect>();
        }

        void OnDisable()
        {
            KillCenter();
            mHeld = false;
        }

        /// <summary>
        /// The action runs each time a child has been centred; centerIndex is set by then.
        /// </summary>
        public void SetCenterAction(UnityAction action)
        {
            mCenterAction = action;
        }

        void LateUpdate()
        {
            if (Input.GetMouseButton(0) || Input.touchCount > 0)
            {
                // A new drag takes over from a centring still running.
                mHeld = true;
                KillCenter();
                return;
            }
            if (mHeld)
            {
                mHeld = false;
                CenterOnNearest();
            }
        }

        private void CenterOnNearest()
        {
            RectTransform content = mScrollRect.content;
            RectTransform view = mScrollRect.viewport != null ? mScrollRect.viewport : transform as RectTransform;
            if (content == null || view == null || content.parent == null)
            {
                return;
            }
            int axis = mScrollRect.horizontal ? 0 : 1;
            Vector2 viewCenterLocal = view.rect.center;
            Vector3 viewCenter = view.TransformPoint(viewCenterLocal);

            int index = -1, nearest = -1;
            Vector3 nearestCenter = Vector3.zero;
            float nearestDistance = float.MaxValue;
            foreach (Transform child in content)
            {
                if (!child.gameObject.activeSelf)
                {
                    continue;
                }
                index++;
                RectTransform rt = child as RectTransform;
                Vector3 center = rt != null ? rt.TransformPoint(rt.rect.center) : child.position;
                float distance = Mathf.Abs(view.InverseTransformPoint(center)[axis] - viewCenterLocal[axis]);
                if (distance < nearestDistance)
                {
                    nearestDistance = distance;
                    nearest = index;
                    nearestCenter = center;
                }
            }
            if (nearest < 0)
            {
                return;
            }

            // Moves the content by the child's distance from the centre, in the content's parent space.
            Transform space = content.parent;
            Vector3 offset = space.InverseTransformPoint(viewCenter) - space.InverseTransformPoint(nearestCenter);
            Vector3 target = content.localPosition;
            target[axis] += offset[axis];

            mScrollRect.StopMovement();
            KillCenter();
            if (Mathf.Abs(offset[axis]) < 0.01f)
            {
                OnCentered(nearest);
                return;
            }
            mCenter = content.DOLocalMove(target, mCenterDuration)
                .SetEase(Ease.OutQuad)
                .OnComplete(() =>
                {
                    mCenter = null;
                    OnCentered(nearest);
                });
            mCenter.SetTarget(this);
        }

        private void OnCentered(int index)
        {
            centerIndex = index;
            if (mCenterAction != null)
            {
                mCenterAction();
            }
        }

        private void KillCenter()
        {
            if (mCenter != null)
            {
                mCenter.Kill();
                mCenter = null;
            }
        }
    }
}

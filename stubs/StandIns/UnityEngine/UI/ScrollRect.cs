// Stand-in for UnityEngine.UI.ScrollRect: keeps content, viewport, directions and velocity, and computes the
// normalized position from where the content's rect lies over the viewport's rect (0 = left/bottom,
// 1 = right/top); setting it moves the content. There is no dragging or inertia.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    /// <summary>
    /// Computes and sets the normalized scroll position from where the content lies over the
    /// viewport. Unlike Unity, setting the position leaves velocity as it is and invokes
    /// onValueChanged at once; Unity zeroes that axis's velocity and reports the change from its
    /// LateUpdate.
    /// </summary>
    public class ScrollRect : EventSystems.UIBehaviour
    {
        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        public RectTransform content;
        public RectTransform viewport;
        public bool horizontal = true;
        public ScrollRectEvent onValueChanged = new ScrollRectEvent();

        public Vector2 velocity { get; set; }

        public void StopMovement()
        {
            velocity = Vector2.zero;
        }

        RectTransform ViewRect { get { return viewport != null ? viewport : transform as RectTransform; } }

        /// <summary>The content's rect in the viewport's space, as (min, max).</summary>
        void Bounds(out Vector2 viewMin, out Vector2 viewMax, out Vector2 contentMin, out Vector2 contentMax)
        {
            RectTransform view = ViewRect;
            Rect vr = view.rect;
            viewMin = vr.min;
            viewMax = vr.max;
            var corners = new Vector3[4];
            content.GetWorldCorners(corners);
            contentMin = new Vector2(float.MaxValue, float.MaxValue);
            contentMax = new Vector2(float.MinValue, float.MinValue);
            foreach (Vector3 c in corners)
            {
                Vector2 p = view.InverseTransformPoint(c);
                contentMin = Vector2.Min(contentMin, p);
                contentMax = Vector2.Max(contentMax, p);
            }
        }

        float GetNormalizedPosition(int axis)
        {
            if (content == null) return 0f;
            Bounds(out Vector2 viewMin, out Vector2 viewMax, out Vector2 contentMin, out Vector2 contentMax);
            float hidden = (contentMax[axis] - contentMin[axis]) - (viewMax[axis] - viewMin[axis]);
            if (hidden <= 0f) return viewMin[axis] > contentMin[axis] ? 1f : 0f;
            return (viewMin[axis] - contentMin[axis]) / hidden;
        }

        void SetNormalizedPosition(float value, int axis)
        {
            if (content == null) return;
            Bounds(out Vector2 viewMin, out Vector2 viewMax, out Vector2 contentMin, out Vector2 contentMax);
            float hidden = (contentMax[axis] - contentMin[axis]) - (viewMax[axis] - viewMin[axis]);
            float delta = viewMin[axis] - value * hidden - contentMin[axis];
            // Unity skips moves of 0.01 or less, while this stub moves the content for any change
            // of 0.001 or more.
            if (Mathf.Abs(delta) < 0.001f) return;
            Vector3 local = content.localPosition;
            local[axis] += delta;
            content.localPosition = local;
            onValueChanged.Invoke(normalizedPosition);
        }

        public float horizontalNormalizedPosition
        {
            get { return GetNormalizedPosition(0); }
            set { SetNormalizedPosition(value, 0); }
        }

        public float verticalNormalizedPosition
        {
            get { return GetNormalizedPosition(1); }
            set { SetNormalizedPosition(value, 1); }
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set
            {
                SetNormalizedPosition(value.x, 0);
                SetNormalizedPosition(value.y, 1);
            }
        }
    }
}

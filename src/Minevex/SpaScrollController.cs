using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// 温泉地图的滚动: Lua sets the view's position along the map and hears of every scroll.
    /// </summary>
    [RequireComponent(typeof(ScrollRect))]
    public class SpaScrollController : MonoBehaviour
    {
        private ScrollRect mScrollRect;
        private UnityAction mAction;

        void Awake()
        {
            mScrollRect = GetComponent<ScrollRect>();
            mScrollRect.onValueChanged.AddListener(OnScroll);
        }

        void OnDestroy()
        {
            if (mScrollRect != null)
            {
                mScrollRect.onValueChanged.RemoveListener(OnScroll);
            }
        }

        /// <summary>
        /// The action runs each time the map scrolls, SetPosition included; null stops it.
        /// </summary>
        public void SetAction(UnityAction action)
        {
            mAction = action;
        }

        /// <summary>
        /// Scrolls to a fraction (0 to 1, clamped) of the way along the map: from the left, or
        /// from the top when the map does not scroll horizontally.
        /// </summary>
        public void SetPosition(float percent)
        {
            percent = Mathf.Clamp01(percent);
            mScrollRect.StopMovement();
            if (mScrollRect.horizontal)
            {
                mScrollRect.horizontalNormalizedPosition = percent;
            }
            else
            {
                mScrollRect.verticalNormalizedPosition = 1f - percent;
            }
        }

        private void OnScroll(Vector2 position)
        {
            if (mAction != null)
            {
                mAction();
            }
        }
    }
}

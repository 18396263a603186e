using UnityEngine;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// Lines up the active children of a ScrollRect's content along its scroll axis (left to
    /// right, or top to bottom when it does not scroll horizontally) and sizes the content to
    /// hold them, for content whose children Lua adds or removes.
    /// </summary>
    [RequireComponent(typeof(ScrollRect))]
    public class ScrollManager : MonoBehaviour
    {
        /// <summary>
        /// 子节点间距
        /// </summary>
        [SerializeField]
        private float spacing = 0f;

        /// <summary>
        /// Sets the content's length along the axis to its children's with the spacing between,
        /// then places each child after the one before it, from the content's start edge.
        /// </summary>
        public void SetChildrenPosition()
        {
            ScrollRect scroll = GetComponent<ScrollRect>();
            RectTransform content = scroll.content;
            if (content == null)
            {
                return;
            }
            bool horizontal = scroll.horizontal;
            int axis = horizontal ? 0 : 1;

            float length = 0f;
            int count = 0;
            foreach (Transform child in content)
            {
                RectTransform rt = child as RectTransform;
                if (rt == null || !child.gameObject.activeSelf)
                {
                    continue;
                }
                length += rt.rect.size[axis] * Mathf.Abs(rt.localScale[axis]);
                count++;
            }
            if (count > 1)
            {
                length += spacing * (count - 1);
            }
            content.SetSizeWithCurrentAnchors(horizontal ? RectTransform.Axis.Horizontal : RectTransform.Axis.Vertical, length);

            // The cursor walks from the content's left edge rightward, or from its top edge down.
            Rect area = content.rect;
            float cursor = horizontal ? area.xMin : area.yMax;
            foreach (Transform child in content)
            {
                RectTransform rt = child as RectTransform;
                if (rt == null || !child.gameObject.activeSelf)
                {
                    continue;
                }
                Rect r = rt.rect;
                float scale = Mathf.Abs(rt.localScale[axis]);
                Vector3 pos = rt.localPosition;
                if (horizontal)
                {
                    pos.x = cursor - r.xMin * scale;
                    cursor += r.width * scale + spacing;
                }
                else
                {
                    pos.y = cursor - r.yMax * scale;
                    cursor -= r.height * scale + spacing;
                }
                rt.localPosition = pos;
            }
        }
    }
}

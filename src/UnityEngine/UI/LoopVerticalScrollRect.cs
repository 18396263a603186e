/*
 * Vertical form of the looping scroll rect. It measures items by height, maps positions onto the y
 * axis, and decides when to add or remove items at the bottom and top of the content. Each
 * UpdateItems call compares the view's bounds with the content's bounds and changes at most one
 * item per edge.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [AddComponentMenu("UI/Loop Vertical Scroll Rect", 51)]
    [DisallowMultipleComponent]
    public class LoopVerticalScrollRect : LoopScrollRect
    {
        protected override float GetSize(RectTransform item)
        {
            // An item's size is its height plus the spacing. With a grid layout, the cell height
            // is used instead of each item's preferred height.
            float size = contentSpacing;
            if (m_GridLayout != null)
            {
                size += m_GridLayout.cellSize.y;
            }
            else
            {
                size += LayoutUtility.GetPreferredHeight(item);
            }
            return size;
        }

        protected override float GetDimension(Vector2 vector)
        {
            return vector.y;
        }

        protected override Vector2 GetVector(float value)
        {
            return new Vector2(0, value);
        }

        protected override void Awake()
        {
            base.Awake();

            directionSign = -1;
            GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
            // Only a fixed column count is accepted for a grid; any other constraint is logged,
            // and Awake carries on.
            if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
            {
                Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
            }
        }

        protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
        {
            bool changed = false;
            // The 1-unit margin adds an item once the view's bottom reaches or passes the
            // content's bottom.
            if (viewBounds.min.y < contentBounds.min.y + 1)
            {
                // add bottom
                float size = NewItemAtEnd();
                
                // adjust threshold
                if (size > 0)
                {
                    // Threshold rises to 110% of any added item larger than it, so removal needs a
                    // gap bigger than that item. For example, after adding a 100-tall item the
                    // threshold is 110, and the roughly 100 gap does not trigger an immediate
                    // delete.
                    if (threshold < size)
                    {
                        threshold = size * 1.1f;
                    }
                    changed = true;
                }
            }
            else if (viewBounds.min.y > contentBounds.min.y + threshold)
            {
                // remove bottom
                float size = DeleteItemAtEnd();
                // Removal happens only when the view's bottom is more than threshold above the
                // content's bottom; a size of 0 means nothing was removed.
                if (size > 0)
                {
                    changed = true;
                }
            }

            // The top edge mirrors the bottom: an item is added when the view's top is within 1
            // unit of the content's top or above it, and removed when the view's top is more than
            // threshold below it.
            if (viewBounds.max.y > contentBounds.max.y - 1)
            {
                // add top
                float size = NewItemAtStart();
                
                // adjust threshold
                if (size > 0)
                {
                    if (threshold < size)
                    {
                        threshold = size * 1.1f;
                    }
                    changed = true;
                }
            }
            else if (viewBounds.max.y < contentBounds.max.y - threshold)
            {
                // remove top
                float size = DeleteItemAtStart();
                if (size > 0)
                {
                    changed = true;
                }
            }
            // True when any item was added or removed in this call.
            return changed;
        }
    }
}

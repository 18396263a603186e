/*
 * Supplies the horizontal side of a recycling scroll view. It measures items by width, maps scalar
 * positions onto the x axis and, on each update, adds or removes one item at each edge of the
 * content, depending on how the view bounds compare with the content bounds.
 */
using UnityEngine;

namespace UnityEngine.UI
{
	[AddComponentMenu("UI/Loop Horizontal Scroll Rect", 50)]
	[DisallowMultipleComponent]
	public class LoopHorizontalScrollRect : LoopScrollRect
	{
		protected override float GetSize(RectTransform item)
		{
			// An item's extent is the spacing plus either the grid's fixed cell width or the
			// item's preferred layout width.
			float size = contentSpacing;
			if (m_GridLayout != null)
			{
				size += m_GridLayout.cellSize.x;
			}
			else
			{
				size += LayoutUtility.GetPreferredWidth(item);
			}
			return size;
		}

		protected override float GetDimension(Vector2 vector)
		{
			return vector.x;
		}
		protected override Vector2 GetVector(float value)
		{
            return new Vector2(-value, 0);
		}

		protected override void Awake()
		{
			base.Awake();

			directionSign = +1;
			GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
			// Only grids with a fixed row count are accepted for horizontal looping; others just
			// log an error.
			if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedRowCount)
			{
				Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
			}
		}

		protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
		{
			bool changed = false;
			if (viewBounds.max.x > contentBounds.max.x)
			{
				float size = NewItemAtEnd();
				if (size > 0)
				{
					// The threshold is reset to 1.1 times any larger new item; a 200-wide item
					// gives 220.
					if (threshold < size)
					{
						threshold = size * 1.1f; // do not use Mathf.Max(threshold, size * 1.1f) - need to recalculate threshold
					}
					changed = true;
				}
			}
			else if (viewBounds.max.x < contentBounds.max.x - threshold)
			{
				float size = DeleteItemAtEnd();
				if (size > 0)
				{
					// never change content position
					changed = true;
				}
			}
			if (viewBounds.min.x < contentBounds.min.x)
			{
				float size = NewItemAtStart();
				if (size > 0)
				{
					if (threshold < size)
					{
						threshold = size * 1.1f; // do not use Mathf.Max(threshold, size * 1.1f) - need to recalculate threshold
					}
					changed = true;
				}
			}
			else if (viewBounds.min.x > contentBounds.min.x + threshold)
			{
				float size = DeleteItemAtStart();
				if (size > 0)
				{
					// never change content position
					changed = true;
				}
			}
			return changed;
		}
	}
}

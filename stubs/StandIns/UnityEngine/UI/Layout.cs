// Stand-in for the UnityEngine.UI layout components (LayoutGroup, HorizontalOrVerticalLayoutGroup,
// GridLayoutGroup, LayoutElement) and LayoutUtility. The components keep their settings; nothing is laid
// out by them. LayoutUtility's preferred size of a RectTransform is this simple rule: an enabled
// LayoutElement on it (not ignoring layout) with a preferred size of 0 or more gives that size, otherwise the
// RectTransform's own rect size is used.
namespace UnityEngine.UI
{
    public abstract class LayoutGroup : EventSystems.UIBehaviour
    {
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint
        {
            Flexible = 0,
            FixedColumnCount = 1,
            FixedRowCount = 2
        }

        [SerializeField]
        int mConstraintCount = 2;

        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
        public Vector2 spacing { get; set; }
        public Constraint constraint { get; set; }

        public int constraintCount
        {
            get { return mConstraintCount; }
            set { mConstraintCount = Mathf.Max(1, value); }
        }
    }

    public class LayoutElement : EventSystems.UIBehaviour
    {
        public bool ignoreLayout { get; set; }
        public float preferredWidth { get; set; } = -1f;
        public float preferredHeight { get; set; } = -1f;
    }

    public static class LayoutUtility
    {
        /// <summary>The preferred size along axis 0 (width) or 1 (height), by the rule at the top of this file.</summary>
        public static float GetPreferredSize(RectTransform rect, int axis)
        {
            foreach (LayoutElement e in rect.GetComponents<LayoutElement>())
            {
                if (!e.isActiveAndEnabled || e.ignoreLayout) continue;
                float preferred = axis == 0 ? e.preferredWidth : e.preferredHeight;
                if (preferred >= 0f) return preferred;
            }
            return rect.rect.size[axis];
        }

        public static float GetPreferredWidth(RectTransform rect) { return GetPreferredSize(rect, 0); }

        public static float GetPreferredHeight(RectTransform rect) { return GetPreferredSize(rect, 1); }
    }
}

// Stand-in for UnityEngine.UI.LoopScrollRect, the base of LoopHorizontalScrollRect and LoopVerticalScrollRect:
// a scroll view that keeps cells only for the visible items of totalCount. RefillCells makes cells from the
// first item on; each LateUpdate the subclass's UpdateItems adds and removes cells at either end while the
// content's rect (in the view's space) does not cover the view's rect, the content being moved by the host or
// by normalized position. A cell comes from itemInstance(index), else a copy of prefabSource (sent
// "ScrollCellIndex" with its index); a removed cell goes to itemRelease, else is destroyed. Cells are placed
// one after another from the content's start (top for vertical, left for horizontal), a grid putting
// constraintCount cells on a line, and the content (whose pivot should be on its start edge) is sized to its
// cells.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public abstract class LoopScrollRect : EventSystems.UIBehaviour
    {
        public delegate string prefabNameDelegate(int idx);

        public delegate int prefabCountDelegate(int idx);

        public delegate GameObject itemInstanceDelegate(int idx);

        public delegate void itemReleaseDelegate(GameObject go);

        public RectTransform content;
        public RectTransform viewport;
        public GameObject prefabSource;
        public int totalCount;
        public itemInstanceDelegate itemInstance;
        public itemReleaseDelegate itemRelease;

        protected GridLayoutGroup m_GridLayout;
        protected float contentSpacing;
        protected int directionSign;
        protected float threshold;
        protected int itemTypeStart;
        protected int itemTypeEnd;

        readonly List<RectTransform> mCells = new List<RectTransform>();

        protected abstract float GetSize(RectTransform item);

        protected abstract float GetDimension(Vector2 vector);

        protected abstract Vector2 GetVector(float value);

        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        bool Vertical { get { return directionSign < 0; } }

        int PerLine { get { return m_GridLayout != null ? Mathf.Max(1, m_GridLayout.constraintCount) : 1; } }

        protected virtual void Awake()
        {
            if (content == null) return;
            m_GridLayout = content.GetComponent<GridLayoutGroup>();
            if (m_GridLayout != null)
            {
                contentSpacing = Mathf.Abs(GetDimension(m_GridLayout.spacing));
            }
            else
            {
                HorizontalOrVerticalLayoutGroup layout = content.GetComponent<HorizontalOrVerticalLayoutGroup>();
                if (layout != null) contentSpacing = layout.spacing;
            }
        }

        /// <summary>Drops every cell and fills the view again from item offset on.</summary>
        public void RefillCells(int offset = 0)
        {
            ClearCells();
            itemTypeStart = itemTypeEnd = Mathf.Clamp(offset, 0, Mathf.Max(0, totalCount));
            Vector2 pos = content.anchoredPosition;
            if (Vertical) pos.y = 0f; else pos.x = 0f;
            content.anchoredPosition = pos;
            UpdateBounds();
        }

        /// <summary>Releases every cell.</summary>
        public void ClearCells()
        {
            foreach (RectTransform cell in mCells) Release(cell);
            mCells.Clear();
            itemTypeStart = itemTypeEnd = 0;
            Layout();
        }

        protected virtual void LateUpdate()
        {
            if (content != null) UpdateBounds();
        }

        void UpdateBounds()
        {
            // Each pass adds or removes at most one line at each end; a bound keeps a bad size from looping.
            for (int i = 0; i < 1000; i++)
            {
                if (!UpdateItems(Bounds(ViewRect, ViewRect), Bounds(content, ViewRect))) break;
            }
        }

        RectTransform ViewRect { get { return viewport != null ? viewport : transform as RectTransform; } }

        static Bounds Bounds(RectTransform rt, RectTransform space)
        {
            var corners = new Vector3[4];
            rt.GetWorldCorners(corners);
            var b = new Bounds(space.InverseTransformPoint(corners[0]), Vector3.zero);
            for (int i = 1; i < 4; i++) b.Encapsulate(space.InverseTransformPoint(corners[i]));
            return b;
        }

        protected float NewItemAtStart()
        {
            if (itemTypeStart <= 0) return 0f;
            int count = PerLine;
            float size = 0f;
            for (int i = 0; i < count && itemTypeStart > 0; i++)
            {
                itemTypeStart--;
                RectTransform cell = MakeCell(itemTypeStart);
                if (cell == null) continue;
                mCells.Insert(0, cell);
                cell.SetAsFirstSibling();
                size = Mathf.Max(size, GetSize(cell));
            }
            Layout();
            // The new line pushes the others along; the content moves back so that they stay where they were.
            content.anchoredPosition += GetVector(size);
            return size;
        }

        protected float NewItemAtEnd()
        {
            if (itemTypeEnd >= totalCount) return 0f;
            int count = PerLine;
            float size = 0f;
            for (int i = 0; i < count && itemTypeEnd < totalCount; i++)
            {
                RectTransform cell = MakeCell(itemTypeEnd);
                itemTypeEnd++;
                if (cell == null) continue;
                mCells.Add(cell);
                cell.SetAsLastSibling();
                size = Mathf.Max(size, GetSize(cell));
            }
            Layout();
            return size;
        }

        protected float DeleteItemAtStart()
        {
            if (mCells.Count == 0) return 0f;
            int count = Mathf.Min(PerLine, mCells.Count);
            float size = 0f;
            for (int i = 0; i < count; i++)
            {
                size = Mathf.Max(size, GetSize(mCells[0]));
                Release(mCells[0]);
                mCells.RemoveAt(0);
                itemTypeStart++;
            }
            Layout();
            content.anchoredPosition -= GetVector(size);
            return size;
        }

        protected float DeleteItemAtEnd()
        {
            if (mCells.Count == 0) return 0f;
            int lastLine = (mCells.Count - 1) / PerLine * PerLine;
            float size = 0f;
            for (int i = mCells.Count - 1; i >= lastLine; i--)
            {
                size = Mathf.Max(size, GetSize(mCells[i]));
                Release(mCells[i]);
                mCells.RemoveAt(i);
                itemTypeEnd--;
            }
            Layout();
            return size;
        }

        RectTransform MakeCell(int index)
        {
            GameObject go = itemInstance != null ? itemInstance(index) : null;
            if (go == null && prefabSource != null)
            {
                go = Instantiate(prefabSource);
                go.SetActive(true);
                go.SendMessage("ScrollCellIndex", index);
            }
            if (go == null) return null;
            go.transform.SetParent(content, false);
            return go.transform as RectTransform;
        }

        void Release(RectTransform cell)
        {
            if (cell == null) return;
            if (itemRelease != null) itemRelease(cell.gameObject);
            else Destroy(cell.gameObject);
        }

        /// <summary>Places the cells line by line from the content's start and sizes the content to them.</summary>
        void Layout()
        {
            int perLine = PerLine;
            float along = 0f;
            float lineSize = 0f;
            for (int i = 0; i < mCells.Count; i++)
            {
                RectTransform cell = mCells[i];
                int column = i % perLine;
                if (column == 0 && i > 0)
                {
                    along += lineSize;
                    lineSize = 0f;
                }
                Vector2 size = m_GridLayout != null ? m_GridLayout.cellSize : cell.rect.size;
                Vector2 across = m_GridLayout != null ? m_GridLayout.cellSize + m_GridLayout.spacing : Vector2.zero;
                cell.anchorMin = cell.anchorMax = new Vector2(0f, 1f);
                Vector2 pv = cell.pivot;
                if (Vertical) cell.anchoredPosition = new Vector2(column * across.x + size.x * pv.x, -(along + size.y * (1f - pv.y)));
                else cell.anchoredPosition = new Vector2(along + size.x * pv.x, -(column * across.y + size.y * (1f - pv.y)));
                lineSize = Mathf.Max(lineSize, GetSize(cell));
            }
            along += lineSize;
            if (Vertical) content.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, along);
            else content.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, along);
        }
    }
}

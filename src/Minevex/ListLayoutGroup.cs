/*
 * Lays out this object's children in one row or column of fixed cells, sizes the content to fit,
 * and plays three staggered DOTween animations on them: enter, leave and back. Only one sequence
 * runs at a time in m_Seq. Any call kills the running one first, and the parent ScrollRect stays
 * disabled until a sequence ends. PlayEnterAnni and PlayBackAnni compute m_ShowCountInScreen, and
 * PlayLeaveAnni reads it, so it is 0 until one of them has run. PlayLeaveAnni stores the selected
 * index, and PlayBackAnni reuses it for its stagger.
 */
using DG.Tweening;
using LuaInterface;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Minevex
{
    public class ListLayoutGroup : MonoBehaviour
    {
        [SerializeField]
        protected RectOffset m_Padding;

        [SerializeField]
        protected Vector2 m_CellSize;

        [SerializeField]
        protected float m_Spacing = 0;

        [SerializeField]
        protected float m_EnterDelay = 0;

        /// <summary>
        /// Picks row or column for the content size, the cell positions and which parent dimension
        /// counts the visible cells.
        /// </summary>
        [SerializeField]
        protected Axis m_StartAxis = Axis.Horizontal;

        /// <summary>
        /// Stagger step in seconds between cells; leave and back use twice this per step of
        /// distance from the selected cell.
        /// </summary>
        [SerializeField]
        protected float m_CellDelay = 0;

        /// <summary>
        /// Each child starts at its laid-out position plus this offset and tweens back to the
        /// laid-out spot.
        /// </summary>
        [SerializeField]
        protected Vector2 m_EnterOffset;

        [SerializeField]
        protected float m_EnterAnniTime = 0;

        /// <summary>
        /// Relative displacement added to each child's current local position when it leaves.
        /// </summary>
        [SerializeField]
        protected Vector2 m_LeaveOffset;

        [SerializeField]
        protected float m_LeaveAnniTime = 0;

        [SerializeField]
        protected bool m_LeaveWithoutDelay = false;

        [SerializeField]
        protected bool m_BackWithoutDelay = false;

        /// <summary>
        /// When set, leave runs in reverse: cells far from the selection go first and the selected
        /// cell goes last.
        /// </summary>
        [SerializeField]
        protected bool m_SelectedMoveLast = false;

        /// <summary>
        /// The sequence currently playing, or null once one has finished.
        /// </summary>
        private DG.Tweening.Sequence m_Seq = null;
        /// <summary>
        /// Zero-based index of the selected child, set by PlayLeaveAnni from its one-based
        /// argument.
        /// </summary>
        private int m_SelectIndex = 0;
        /// <summary>
        /// Number of cells that fit in the parent along the axis, rounded up; cells farther than
        /// this from the selection get no delay.
        /// </summary>
        private int m_ShowCountInScreen = 0;
        ScrollRect scroll = null;

        public enum Corner
        {
            LeftOrLower,
            RightOrUpper
        }
        public enum Axis
        {
            Horizontal,
            Vertical
        }
        private void Start()
        {
            // The ScrollRect is looked up on the direct parent only; if there is none, every
            // animation skips the enable and disable steps.
            scroll = transform.parent.gameObject.GetComponent<ScrollRect>();
        }
        private void Update()
        {

        }

        public void PlayEnterAnni(LuaFunction cb = null) {
            // A killed sequence never reaches its final callback, so the new sequence's callback
            // is the one that re-enables scrolling.
            if (null != m_Seq) {
                m_Seq.Kill();
            }
            m_Seq = DG.Tweening.DOTween.Sequence();
            if (scroll != null)
            {
                // Scrolling is off while cells move so the user cannot drag the content mid-tween.
                scroll.enabled = false;
            }
            RectTransform trans = transform as RectTransform;
            RectTransform transP = transform.parent as RectTransform;
            switch (m_StartAxis)
            {
                case Axis.Horizontal:
                    // For example, a parent 500 wide with cells 100 wide and spacing 10 gives
                    // ceil(510 / 110) = ceil(4.64) = 5 cells.
                    m_ShowCountInScreen = (int)Math.Ceiling((transP.sizeDelta.x + m_Spacing) / (m_CellSize.x + m_Spacing));
                    // The width is n cells plus n−1 gaps plus padding; 3 children with cell 100,
                    // spacing 10 and padding 5+5 give 3·110 − 10 + 10 = 330.
                    trans.sizeDelta = new Vector2(transform.childCount * (m_CellSize.x + m_Spacing) - m_Spacing + m_Padding.left + m_Padding.right, m_CellSize.y);
                    break;
                case Axis.Vertical:
                    m_ShowCountInScreen = (int)Math.Ceiling((transP.sizeDelta.y + m_Spacing) / (m_CellSize.y + m_Spacing));
                    trans.sizeDelta = new Vector2(m_CellSize.x, transform.childCount * (m_CellSize.y + m_Spacing) - m_Spacing + m_Padding.top + m_Padding.bottom);
                    break;
                default:
                    break;
            }

            for (int i = 0; i < transform.childCount; ++i)
            {
                Transform child = transform.GetChild(i);
                RectTransform childTrans = child as RectTransform;
                float pivotX = childTrans.pivot.x;
                float pivotY = childTrans.pivot.y;
                float x = 0;
                float y = 0;
                switch (m_StartAxis)
                {
                    case Axis.Horizontal:
                        // The x coordinate runs rightward from the padding edge, and pivotX·width
                        // moves from the cell's left edge to the child's pivot. For example, i =
                        // 2, cell 100, spacing 10, left 5 and a centred pivot on a 100-wide child
                        // give 220 + 5 + 50 = 275.
                        x = (m_CellSize.x + m_Spacing) * i + m_Padding.left + pivotX * childTrans.sizeDelta.x;
                        break;
                    case Axis.Vertical:
                        // The y coordinate runs downward as negative values from the top padding;
                        // the other axis stays at 0.
                        y = 0 - pivotY * childTrans.sizeDelta.y - (m_CellSize.y + m_Spacing) * i - m_Padding.top;
                        break;
                    default:
                        break;
                }
                var endVector = new Vector3(x, y, child.localPosition.z);
                // The child jumps to the offset start first, so the tween always runs from the
                // same place whatever its previous position.
                child.localPosition = endVector + new Vector3(m_EnterOffset.x, m_EnterOffset.y, 0);
                var tempT = child.DOLocalMove(endVector, m_EnterAnniTime).SetEase(DG.Tweening.Ease.OutQuad);
                var tempDelay = 0f;
                // The delay grows by one step per index but caps at five steps. With a step of
                // 0.05, child 3 starts at 0.15 s, and children 5 onward all start at 0.25 s.
                if (i <= 5)
                {
                    tempDelay = m_CellDelay * i;
                }
                else
                {
                    tempDelay = m_CellDelay * 5;
                }
                // Insert places every tween at an absolute time, so all the cells overlap in one
                // sequence instead of playing one after another.
                m_Seq.Insert(m_EnterDelay + tempDelay, tempT);
            }
            if (cb != null)
            {
                m_Seq.AppendCallbackLua(cb);
            }
            // This cleanup is appended after the Lua callback, so it runs last and clears m_Seq
            // before scrolling resumes.
            m_Seq.AppendCallback(() =>
            {
                m_Seq = null;
                if (scroll != null)
                {
                    scroll.enabled = true;
                }
            });
        }
        public void PlayLeaveAnni(int index = 1, LuaFunction cb = null)
        {
            if (null != m_Seq)
            {
                m_Seq.Kill();
            }
            // The caller passes a one-based index, so the default of 1 selects child 0.
            m_SelectIndex = index - 1;
            m_Seq = DG.Tweening.DOTween.Sequence();
            if (scroll != null)
            {
                scroll.enabled = false;
            }
            for (int i = 0; i < transform.childCount; ++i)
            {
                Transform child = transform.GetChild(i);
                var tempT = child.DOLocalMove(child.localPosition + new Vector3(m_LeaveOffset.x, m_LeaveOffset.y, 0), m_LeaveAnniTime).SetEase(DG.Tweening.Ease.OutQuad);
                if (m_LeaveWithoutDelay)
                {
                    m_Seq.Insert(0, tempT);
                }
                else if (Math.Abs(i - m_SelectIndex) > m_ShowCountInScreen)
                {
                    // Cells beyond a screen's worth from the selection leave at once, since they
                    // are mostly outside the view.
                    m_Seq.Insert(0, tempT);
                }
                else if (m_SelectedMoveLast)
                {
                    if (i == m_SelectIndex)
                    {
                        // The selected cell leaves one step after its nearest neighbours. With 5
                        // visible cells and a step of 0.1, it starts at 0.9 s.
                        m_Seq.Insert(m_CellDelay * m_ShowCountInScreen * 2 - m_CellDelay, tempT);
                    }
                    else
                    {
                        if (i > m_SelectIndex)
                        {
                            // Nearer cells start later. With 5 visible cells and a step of 0.1, a
                            // cell one place after the selection starts at |1−5|·2·0.1 = 0.8 s and
                            // one place before it at 0.7 s.
                            m_Seq.Insert(m_CellDelay * Math.Abs(Math.Abs(i - m_SelectIndex) - m_ShowCountInScreen) * 2, tempT);
                        }
                        else
                        {
                            m_Seq.Insert(m_CellDelay * Math.Abs(Math.Abs(i - m_SelectIndex) - m_ShowCountInScreen) * 2 - m_CellDelay, tempT);
                        }
                    }
                }
                else
                {
                    if (i == m_SelectIndex)
                    {
                        // Without the reverse order, the selected cell leaves first and the others
                        // follow outward from it.
                        m_Seq.Insert(0, tempT);
                    }
                    else
                    {
                        if (i > m_SelectIndex)
                        {
                            // A cell after the selection starts at 2·step·distance. The cell the
                            // same distance before it starts one step earlier, so the sides take
                            // turns: with a step of 0.1 the times are 0.1 and 0.2 for distance 1,
                            // then 0.3 and 0.4 for distance 2.
                            m_Seq.Insert(m_CellDelay * Math.Abs(i - m_SelectIndex) * 2, tempT);
                        }
                        else
                        {
                            m_Seq.Insert(m_CellDelay * Math.Abs(i - m_SelectIndex) * 2 - m_CellDelay, tempT);
                        }
                    }
                }
            }
            if (cb != null)
            {
                m_Seq.AppendCallbackLua(cb);
            }
            m_Seq.AppendCallback(() =>
            {
                m_Seq = null;
                if (scroll != null)
                {
                    scroll.enabled = true;
                }
            });
        }
        public void PlayBackAnni(LuaFunction cb = null)
        {
            if (null != m_Seq)
            {
                m_Seq.Kill();
            }
            m_Seq = DG.Tweening.DOTween.Sequence();
            if (scroll != null)
            {
                scroll.enabled = false;
            }
            RectTransform trans = transform as RectTransform;
            RectTransform transP = transform.parent as RectTransform;
            switch (m_StartAxis)
            {
                case Axis.Horizontal:
                    m_ShowCountInScreen = (int)Math.Ceiling((transP.sizeDelta.x + m_Spacing) / (m_CellSize.x + m_Spacing));
                    trans.sizeDelta = new Vector2(transform.childCount * (m_CellSize.x + m_Spacing) - m_Spacing + m_Padding.left + m_Padding.right, m_CellSize.y);
                    break;
                case Axis.Vertical:
                    m_ShowCountInScreen = (int)Math.Ceiling((transP.sizeDelta.y + m_Spacing) / (m_CellSize.y + m_Spacing));
                    trans.sizeDelta = new Vector2(m_CellSize.x, transform.childCount * (m_CellSize.y + m_Spacing) - m_Spacing + m_Padding.top + m_Padding.bottom);
                    break;
                default:
                    break;
            }
            for (int i = 0; i < transform.childCount; ++i)
            {
                Transform child = transform.GetChild(i);
                RectTransform childTrans = child as RectTransform;
                float pivotX = childTrans.pivot.x;
                float pivotY = childTrans.pivot.y;
                float x = 0;
                float y = 0;
                switch (m_StartAxis)
                {
                    case Axis.Horizontal:
                        x = (m_CellSize.x + m_Spacing) * i + m_Padding.left + pivotX * childTrans.sizeDelta.x;
                        break;
                    case Axis.Vertical:
                        y = 0 - pivotY * childTrans.sizeDelta.y - (m_CellSize.y + m_Spacing) * i - m_Padding.top;
                        break;
                    default:
                        break;
                }
                var endVector = new Vector3(x, y, child.localPosition.z);
                // Back tweens from wherever each cell is now, with no offset jump, and it uses the
                // enter duration.
                var tempT = child.DOLocalMove(endVector, m_EnterAnniTime).SetEase(DG.Tweening.Ease.OutQuad);
                if (m_BackWithoutDelay)
                {
                    m_Seq.Insert(0, tempT);
                }
                else if (Math.Abs(i - m_SelectIndex) > m_ShowCountInScreen)
                {
                    // The outward stagger here matches the non-reversed leave order and is centred
                    // on the index stored by the last PlayLeaveAnni.
                    m_Seq.Insert(0, tempT);
                }
                else
                {
                    if (i == m_SelectIndex)
                    {
                        m_Seq.Insert(0, tempT);
                    }
                    else 
                    {
                        if (i > m_SelectIndex)
                        {
                            m_Seq.Insert(m_CellDelay * Math.Abs(i - m_SelectIndex) * 2, tempT);
                        }
                        else
                        {
                            m_Seq.Insert(m_CellDelay * Math.Abs(i - m_SelectIndex) * 2 - m_CellDelay, tempT);
                        }
                    }
                }
            }
            if (cb != null)
            {
                m_Seq.AppendCallbackLua(cb);
            }
            m_Seq.AppendCallback(() =>
            {
                m_Seq = null;
                if (scroll != null)
                {
                    scroll.enabled = true;
                }
            });
        }
    }
}

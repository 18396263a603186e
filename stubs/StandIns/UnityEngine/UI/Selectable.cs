// Stand-in for UnityEngine.UI.Selectable, the base of Button and Toggle: interactable (also switched off by a
// CanvasGroup above it), and the pointer state that the pointer handlers keep.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
    {
        [SerializeField]
        bool mInteractable = true;

        bool mPointerDown;
        bool mPointerInside;

        public bool interactable
        {
            get { return mInteractable; }
            set { mInteractable = value; }
        }

        /// <summary>interactable, and no enabled CanvasGroup above (up to one that ignores its parents) switches it off.</summary>
        public virtual bool IsInteractable()
        {
            if (!mInteractable) return false;
            for (Transform t = transform; t != null; t = t.parent)
            {
                foreach (CanvasGroup group in t.GetComponents<CanvasGroup>())
                {
                    if (!group.enabled) continue;
                    if (!group.interactable) return false;
                    if (group.ignoreParentGroups) return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Active, and the pointer went down on it and has not left it since (a pointer-down counts as being
        /// inside, so a press sent through ExecuteEvents alone is a press).
        /// </summary>
        protected bool IsPressed()
        {
            return IsActive() && mPointerDown && mPointerInside;
        }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            mPointerDown = true;
            mPointerInside = true;
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            mPointerDown = false;
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            mPointerInside = true;
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            mPointerInside = false;
        }

        protected virtual void OnDisable()
        {
            mPointerDown = false;
            mPointerInside = false;
        }
    }
}

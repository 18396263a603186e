using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Minevex
{
    /// <summary>
    /// A button with one state per child object, only the current state's child shown. A left
    /// click moves to the next state, wrapping after the last, when switchable.
    /// </summary>
    public class SwitchButton : MonoBehaviour, IPointerClickHandler
    {
        [Serializable]
        public class SwitchEvent : UnityEvent<int>
        {
        }

        /// <summary>
        /// Raised with the new index when it changes and the change asks to notify.
        /// </summary>
        public SwitchEvent onSwitch = new SwitchEvent();

        /// <summary>
        /// Whether a click changes the state; Switch works either way.
        /// </summary>
        public bool switchable = true;

        [SerializeField]
        private int mIndex = 0;

        public int Index
        {
            get { return mIndex; }
        }

        void Awake()
        {
            if (mIndex < 0 || mIndex >= transform.childCount)
            {
                mIndex = 0;
            }
            ApplyState();
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !isActiveAndEnabled || !switchable)
            {
                return;
            }
            int count = transform.childCount;
            if (count == 0)
            {
                return;
            }
            Switch((mIndex + 1) % count, true);
        }

        /// <summary>
        /// Shows state index; onSwitch is raised only when the index changes and notify is true.
        /// An index with no child is ignored.
        /// </summary>
        public void Switch(int index, bool notify)
        {
            if (index < 0 || index >= transform.childCount)
            {
                Debug.LogWarning(name + ": no switch state " + index);
                return;
            }
            bool changed = index != mIndex;
            mIndex = index;
            ApplyState();
            if (changed && notify)
            {
                onSwitch.Invoke(index);
            }
        }

        private void ApplyState()
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(i == mIndex);
            }
        }
    }
}

using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Minevex
{
    /// <summary>
    /// A button with an on and an off state: a left click flips it when switchable. In a
    /// ToggleButtonGroup a click on the button that is on leaves it on, and switching one on
    /// switches the others off.
    /// </summary>
    public class ToggleButton : MonoBehaviour, IPointerClickHandler
    {
        [Serializable]
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        /// <summary>
        /// Raised with the new state when it changes and the change asks to notify.
        /// </summary>
        public ToggleEvent onToggle = new ToggleEvent();

        /// <summary>
        /// Whether a click changes the state; Switch and SwitchOn work either way.
        /// </summary>
        public bool switchable = true;

        [SerializeField]
        private bool mIsOn = false;

        // Shown while on and while off; either may be left empty.
        [SerializeField]
        private GameObject mOnObject;
        [SerializeField]
        private GameObject mOffObject;

        private ToggleButtonGroup mGroup;

        public bool IsOn
        {
            get { return mIsOn; }
        }

        internal ToggleButtonGroup Group
        {
            get { return mGroup; }
            set { mGroup = value; }
        }

        void Awake()
        {
            ApplyState();
        }

        void OnDestroy()
        {
            if (mGroup != null)
            {
                mGroup.RemoveToggleButton(this);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !isActiveAndEnabled || !switchable)
            {
                return;
            }
            if (mGroup != null)
            {
                // A blocked group ignores clicks; in a group a click only switches on.
                if (mGroup.IsBlocked || mIsOn)
                {
                    return;
                }
            }
            Switch(!mIsOn, true);
        }

        /// <summary>
        /// Switches on; notify says whether onToggle is raised.
        /// </summary>
        public void SwitchOn(bool notify)
        {
            Switch(true, notify);
        }

        /// <summary>
        /// Sets the state; onToggle is raised only when it changes and notify is true. Switching on
        /// in a group switches the others off first, with the same notify.
        /// </summary>
        public void Switch(bool isOn, bool notify)
        {
            if (isOn == mIsOn)
            {
                ApplyState();
                return;
            }
            mIsOn = isOn;
            ApplyState();
            if (isOn && mGroup != null)
            {
                mGroup.SwitchOffExcept(this, notify);
            }
            if (notify)
            {
                onToggle.Invoke(isOn);
            }
        }

        private void ApplyState()
        {
            if (mOnObject != null)
            {
                mOnObject.SetActive(mIsOn);
            }
            if (mOffObject != null)
            {
                mOffObject.SetActive(!mIsOn);
            }
        }
    }
}

// Stand-in for UnityEngine.UI.Toggle and ToggleGroup: a click flips isOn, onValueChanged tells of each change,
// and a group keeps at most one of its toggles on (and one always on unless allowSwitchOff).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable]
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        [SerializeField]
        bool mIsOn;

        [SerializeField]
        ToggleGroup mGroup;

        public ToggleEvent onValueChanged = new ToggleEvent();

        public ToggleGroup group
        {
            get { return mGroup; }
            set
            {
                if (mGroup != null) mGroup.UnregisterToggle(this);
                mGroup = value;
                if (mGroup == null || !isActiveAndEnabled) return;
                mGroup.RegisterToggle(this);
                if (mIsOn) mGroup.NotifyToggleOn(this);
            }
        }

        public bool isOn
        {
            get { return mIsOn; }
            set { Set(value); }
        }

        /// <summary>
        /// Every change here calls onValueChanged. Unity's Toggle also has SetIsOnWithoutNotify,
        /// which this stub lacks, and it plays a graphic transition on a change, which is absent
        /// here.
        /// </summary>
        void Set(bool value)
        {
            if (mIsOn == value) return;
            // In a group that must keep one toggle on, the one that is on cannot be switched off directly.
            if (!value && mGroup != null && isActiveAndEnabled && !mGroup.allowSwitchOff && !mGroup.AnyOtherTogglesOn(this)) return;
            mIsOn = value;
            if (mIsOn && mGroup != null && isActiveAndEnabled) mGroup.NotifyToggleOn(this);
            onValueChanged.Invoke(mIsOn);
        }

        void OnEnable()
        {
            if (mGroup != null)
            {
                mGroup.RegisterToggle(this);
                if (mIsOn) mGroup.NotifyToggleOn(this);
            }
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            if (mGroup != null) mGroup.UnregisterToggle(this);
        }

        void InternalToggle()
        {
            if (!IsActive() || !IsInteractable()) return;
            isOn = !isOn;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            InternalToggle();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            InternalToggle();
        }
    }

    public class ToggleGroup : EventSystems.UIBehaviour
    {
        readonly List<Toggle> mToggles = new List<Toggle>();

        public bool allowSwitchOff { get; set; }

        internal void RegisterToggle(Toggle toggle)
        {
            if (!mToggles.Contains(toggle)) mToggles.Add(toggle);
        }

        internal void UnregisterToggle(Toggle toggle)
        {
            mToggles.Remove(toggle);
        }

        /// <summary>
        /// Unity's ToggleGroup throws an ArgumentException when the toggle is not registered with
        /// it; this stub checks nothing and switches off the registered toggles either way.
        /// </summary>
        internal void NotifyToggleOn(Toggle toggle)
        {
            foreach (Toggle t in mToggles.ToArray())
            {
                if (t != toggle) t.isOn = false;
            }
        }

        internal bool AnyOtherTogglesOn(Toggle toggle)
        {
            return mToggles.Exists(t => t != toggle && t.isOn);
        }
    }
}

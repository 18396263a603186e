// Stand-in for UnityEngine.UI.Dropdown: keeps the options and the chosen index; setting a new value calls
// onValueChanged. No list is shown.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable
    {
        [Serializable]
        public class OptionData
        {
            public OptionData() { }
        }

        [Serializable]
        public class DropdownEvent : UnityEvent<int>
        {
        }

        [SerializeField]
        List<OptionData> mOptions = new List<OptionData>();

        [SerializeField]
        int mValue;

        public DropdownEvent onValueChanged = new DropdownEvent();

        public List<OptionData> options
        {
            get { return mOptions; }
            set { mOptions = value ?? new List<OptionData>(); }
        }

        /// <summary>The chosen index, kept within the options; a change calls onValueChanged.</summary>
        public int value
        {
            get { return mValue; }
            set
            {
                int v = Mathf.Clamp(value, 0, Mathf.Max(0, mOptions.Count - 1));
                if (v == mValue) return;
                mValue = v;
                onValueChanged.Invoke(mValue);
            }
        }
    }
}

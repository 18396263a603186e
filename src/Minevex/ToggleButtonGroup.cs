using System.Collections.Generic;
using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// Keeps at most one of its ToggleButtons on: switching one on switches the others off.
    /// Indices are 0-based, in the order the buttons were added.
    /// </summary>
    public class ToggleButtonGroup : MonoBehaviour
    {
        private List<ToggleButton> mToggleButtons = new List<ToggleButton>();
        private bool mBlocked = false;

        internal bool IsBlocked
        {
            get { return mBlocked; }
        }

        /// <summary>
        /// Takes the button from any other group; if it is on, the others here are switched off.
        /// </summary>
        public void AddToggleButton(ToggleButton button)
        {
            if (button == null || mToggleButtons.Contains(button))
            {
                return;
            }
            if (button.Group != null)
            {
                button.Group.RemoveToggleButton(button);
            }
            mToggleButtons.Add(button);
            button.Group = this;
            if (button.IsOn)
            {
                SwitchOffExcept(button);
            }
        }

        public void RemoveToggleButton(ToggleButton button)
        {
            // By reference: a destroyed button still leaves its own entry.
            if (ReferenceEquals(button, null) || mToggleButtons.RemoveAll(b => ReferenceEquals(b, button)) == 0)
            {
                return;
            }
            if (button.Group == this)
            {
                button.Group = null;
            }
        }

        public void SwitchOffAll()
        {
            SwitchOffExcept(null, true);
        }

        /// <summary>
        /// The index of the button that is on, or -1.
        /// </summary>
        public int GetActiveToggleIndex()
        {
            for (int i = 0; i < mToggleButtons.Count; i++)
            {
                if (mToggleButtons[i] != null && mToggleButtons[i].IsOn)
                {
                    return i;
                }
            }
            return -1;
        }

        public void SwitchOffExcept(ToggleButton exception)
        {
            SwitchOffExcept(exception, true);
        }

        internal void SwitchOffExcept(ToggleButton exception, bool notify)
        {
            foreach (ToggleButton button in mToggleButtons.ToArray())
            {
                if (button != null && button != exception)
                {
                    button.Switch(false, notify);
                }
            }
        }

        /// <summary>
        /// Clicks on the buttons are ignored until ResumeOperation; calls from code still work.
        /// </summary>
        public void BlockOperation()
        {
            mBlocked = true;
        }

        public void ResumeOperation()
        {
            mBlocked = false;
        }

        /// <summary>
        /// Switches the button at index on (the others off), notifying; an index out of range is
        /// ignored.
        /// </summary>
        public void SwitchOn(int index)
        {
            if (index < 0 || index >= mToggleButtons.Count || mToggleButtons[index] == null)
            {
                Debug.LogWarning(name + ": no toggle button at " + index);
                return;
            }
            mToggleButtons[index].SwitchOn(true);
        }
    }
}

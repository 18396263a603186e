// Stand-in for UnityEngine.UI.InputField: its onEndEdit event and the OnValidateInput delegate type. Nothing
// is typed here: a host ends an edit by invoking onEndEdit itself.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        [Serializable]
        public class SubmitEvent : UnityEvent<string>
        {
        }

        public SubmitEvent onEndEdit = new SubmitEvent();
    }
}

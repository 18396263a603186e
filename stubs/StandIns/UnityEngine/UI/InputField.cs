// Stand-in for UnityEngine.UI.InputField: keeps the text (cut to characterLimit); setting it calls
// onValueChanged. Nothing is typed here: a host ends an edit by invoking onEndEdit itself.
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

        [Serializable]
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        [SerializeField]
        string mText = "";

        [SerializeField]
        int mCharacterLimit;

        public SubmitEvent onEndEdit = new SubmitEvent();

        public OnChangeEvent onValueChanged = new OnChangeEvent();

        public string text
        {
            get { return mText; }
            set
            {
                string v = value ?? "";
                if (mCharacterLimit > 0 && v.Length > mCharacterLimit) v = v.Substring(0, mCharacterLimit);
                if (v == mText) return;
                mText = v;
                onValueChanged.Invoke(mText);
            }
        }

        /// <summary>The most characters the text may hold; 0 means no limit.</summary>
        public int characterLimit
        {
            get { return mCharacterLimit; }
            set
            {
                mCharacterLimit = Math.Max(0, value);
                text = mText;
            }
        }
    }
}

using UnityEngine;
using UnityEngine.UI;

namespace Minevex
{
    /// <summary>
    /// A bar showing value between minValue and maxValue as the fill of the Image on the same object.
    /// </summary>
    public class ProgressBar : MonoBehaviour
    {
        /// <summary>
        /// The number of sections in use; -1 means all of them.
        /// </summary>
        public int enabledCount = -1;

        [SerializeField]
        private float mMinValue = 0f;

        [SerializeField]
        private float mMaxValue = 1f;

        private float mValue = 0f;

        public virtual float minValue
        {
            get
            {
                return mMinValue;
            }
            set
            {
                mMinValue = value;
                Refresh();
            }
        }

        public virtual float maxValue
        {
            get
            {
                return mMaxValue;
            }
            set
            {
                mMaxValue = value;
                Refresh();
            }
        }

        /// <summary>
        /// Kept between minValue and maxValue.
        /// </summary>
        public virtual float value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = Mathf.Clamp(value, mMinValue, mMaxValue);
                Refresh();
            }
        }

        public virtual void SetEnabledCount(int count)
        {
            enabledCount = count;
        }

        private void Refresh()
        {
            Image image = GetComponent<Image>();
            if (image != null)
            {
                image.fillAmount = mMaxValue > mMinValue ? (mValue - mMinValue) / (mMaxValue - mMinValue) : 0f;
            }
        }
    }
}

// Stand-in for UnityEngine.UI.Image: keeps the sprite and fill settings; SetNativeSize sizes the
// RectTransform to the sprite's pixel rect.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3
        }

        [SerializeField]
        Sprite mSprite;

        [SerializeField]
        float mFillAmount = 1f;

        public float fillAmount
        {
            get { return mFillAmount; }
            set { mFillAmount = Mathf.Clamp01(value); }
        }

        public override void SetNativeSize()
        {
            if (mSprite == null || rectTransform == null) return;
            RectTransform rt = rectTransform;
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = mSprite.rect.size;
        }
    }
}

// Stand-in for UnityEngine.UI.Text and UnityEngine.TextAnchor: keeps the string; nothing
// is laid out or drawn.
namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        LowerLeft = 6,
        LowerCenter = 7,
        LowerRight = 8
    }
}

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField]
        string mText = "";

        public virtual string text
        {
            get { return mText; }
            set { mText = value ?? ""; }
        }
    }
}

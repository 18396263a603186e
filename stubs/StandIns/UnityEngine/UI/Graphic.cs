// Stand-in for UnityEngine.UI.Graphic and MaskableGraphic, the base of Image and Text: keeps colour, material
// and raycastTarget; nothing is drawn. A Graphic is a raycast target for the EventSystem stand-in.
namespace UnityEngine.UI
{
    public abstract class Graphic : EventSystems.UIBehaviour
    {
        static Material sDefaultMaterial;

        [SerializeField]
        Color mColor = Color.white;

        [SerializeField]
        Material mMaterial;

        [SerializeField]
        bool mRaycastTarget = true;

        public virtual Color color
        {
            get { return mColor; }
            set { mColor = value; }
        }

        public virtual bool raycastTarget
        {
            get { return mRaycastTarget; }
            set { mRaycastTarget = value; }
        }

        static Material defaultGraphicMaterial
        {
            get
            {
                if (sDefaultMaterial == null) sDefaultMaterial = new Material(Shader.Find("UI/Default")) { name = "Default UI Material" };
                return sDefaultMaterial;
            }
        }

        /// <summary>The material set, or the default UI material.</summary>
        public virtual Material material
        {
            get { return mMaterial != null ? mMaterial : defaultGraphicMaterial; }
            set { mMaterial = value; }
        }

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        /// <summary>Sizes the RectTransform to the graphic's own content; a plain Graphic has none.</summary>
        public virtual void SetNativeSize()
        {
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }
}

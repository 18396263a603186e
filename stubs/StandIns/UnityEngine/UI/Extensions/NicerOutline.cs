// Stand-in for UnityEngine.UI.Extensions.NicerOutline (an outline mesh effect): keeps the outline's colour,
// distance and alpha setting; there are no vertices to outline.
namespace UnityEngine.UI.Extensions
{
    public class NicerOutline : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
        public Vector2 effectDistance { get; set; } = new Vector2(1f, -1f);
        public bool useGraphicAlpha { get; set; } = true;

        public override void ModifyMesh(VertexHelper vh)
        {
        }
    }
}

// Stand-in for UnityEngine.Mesh, MeshFilter, MeshRenderer and PrimitiveType: a mesh keeps its vertex colours (read and
// written as copies, as Unity does); a filter holds its mesh; nothing is drawn.
namespace UnityEngine
{
    public enum PrimitiveType
    {
        Sphere = 0,
        Capsule = 1,
        Cylinder = 2,
        Cube = 3,
        Plane = 4,
        Quad = 5
    }

    public sealed class Mesh : Object
    {
        Color32[] mColors32 = new Color32[0];

        public Color32[] colors32
        {
            get { return (Color32[])mColors32.Clone(); }
            set { mColors32 = value == null ? new Color32[0] : (Color32[])value.Clone(); }
        }
    }

    public sealed class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
    }

    public sealed class MeshRenderer : Renderer
    {
    }
}

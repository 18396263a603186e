// Stand-in for UnityEngine.UI.BaseMeshEffect and VertexHelper: nothing is drawn, so a graphic's mesh holds no
// vertices and an effect's ModifyMesh has none to change.
using System;

namespace UnityEngine.UI
{
    public class VertexHelper : IDisposable
    {
        public VertexHelper() { }

        public VertexHelper(Mesh m) { }

        public void Dispose() { }
    }

    public abstract class BaseMeshEffect : EventSystems.UIBehaviour
    {
        public virtual void ModifyMesh(Mesh mesh)
        {
            using (var vh = new VertexHelper(mesh))
            {
                ModifyMesh(vh);
            }
        }

        public abstract void ModifyMesh(VertexHelper vh);
    }
}

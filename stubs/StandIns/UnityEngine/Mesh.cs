// Stand-in for UnityEngine.Mesh: an empty mesh; nothing is drawn.
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
    }
}

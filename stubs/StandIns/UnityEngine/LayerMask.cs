// Stand-in for UnityEngine.LayerMask: a fixed table of Unity's built-in layers ("UI" is the one the code names).
namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly string[] sNames = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        int mMask;

        public static implicit operator int(LayerMask mask) { return mask.mMask; }

        public static implicit operator LayerMask(int intVal) { return new LayerMask { mMask = intVal }; }

        /// <summary>The layer's number, or -1 for a name not in the table.</summary>
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            return System.Array.IndexOf(sNames, layerName);
        }
    }
}

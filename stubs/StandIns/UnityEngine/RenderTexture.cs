// Stand-in for UnityEngine.RenderTexture and RenderTextureFormat: a texture that keeps its size, depth and format;
// temporary ones are handed out and released. Nothing is rendered into it.
namespace UnityEngine
{
    public enum RenderTextureFormat
    {
        ARGB32 = 0,
        Default = 7
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
            this.format = format;
        }

        public static RenderTexture active { get; set; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }

        public bool Create()
        {
            return true;
        }

        public void Release()
        {
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            var rt = new RenderTexture(width, height, depthBuffer, format) { name = "TempBuffer" };
            rt.Create();
            return rt;
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp == null) return;
            temp.Release();
            if (active == temp) active = null;
        }
    }
}

// Stand-in for UnityEngine.Camera: keeps the state the code sets (orthographic size, viewport rect, target) and
// converts between world, viewport and screen points from it. Nothing is rendered.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 5f;
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public RenderTexture targetTexture { get; set; }

        public static Camera main
        {
            get
            {
                foreach (GameObject g in GameObject.FindGameObjectsWithTag("MainCamera"))
                {
                    Camera c = g.GetComponent<Camera>();
                    if (c != null && c.isActiveAndEnabled) return c;
                }
                return null;
            }
        }

        /// <summary>
        /// The pixel size is the screen size times rect, and targetTexture is ignored; Unity
        /// measures against the render texture when one is set.
        /// </summary>
        public int pixelWidth { get { return (int)(Screen.width * rect.width); } }
        public int pixelHeight { get { return (int)(Screen.height * rect.height); } }

        /// <summary>Screen pixels to world units, for an orthographic camera looking along +z.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            // Both conversions here always project orthographically and ignore the orthographic
            // flag, whereas Unity uses a perspective projection for a perspective camera.
            float unitsPerPixel = 2f * orthographicSize / pixelHeight;
            Vector3 local = new Vector3((position.x - rect.x * Screen.width - pixelWidth / 2f) * unitsPerPixel,
                (position.y - rect.y * Screen.height - pixelHeight / 2f) * unitsPerPixel, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            float pixelsPerUnit = pixelHeight / (2f * orthographicSize);
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            return new Vector3(local.x * pixelsPerUnit + pixelWidth / 2f + rect.x * Screen.width,
                local.y * pixelsPerUnit + pixelHeight / 2f + rect.y * Screen.height, local.z);
        }
    }
}

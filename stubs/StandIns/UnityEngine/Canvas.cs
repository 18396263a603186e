// Stand-in for UnityEngine.Canvas and RenderMode: keeps the render and sorting settings the code sets and reads
// (the EventSystem stand-in orders raycast hits by sortingOrder), and lays out a root Screen Space - Overlay canvas
// over the screen as Unity does; nothing is drawn.
namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay = 0,
        ScreenSpaceCamera = 1,
        WorldSpace = 2
    }

    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float planeDistance { get; set; } = 100f;
        public bool overrideSorting { get; set; }

        public int sortingOrder { get; set; }

        void OnEnable()
        {
            PlaceOnScreen();
        }

        /// <summary>
        /// A root overlay canvas (no canvas above it) covers the screen: its centre at half the screen's size, so
        /// that its world space is in screen pixels, and its size the screen's divided by its CanvasScaler's scale.
        /// EngineLoop calls this each frame, as Unity lays canvases out before each render.
        /// </summary>
        internal void PlaceOnScreen()
        {
            var rt = transform as RectTransform;
            if (rt == null || renderMode != RenderMode.ScreenSpaceOverlay || (rt.parent != null && rt.parent.GetComponentInParent<Canvas>() != null)) return;
            UI.CanvasScaler scaler = GetComponent<UI.CanvasScaler>();
            float scale = scaler != null ? scaler.ScaleFactor() : 1f;
            rt.anchorMin = rt.anchorMax = Vector2.zero;
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(Screen.width / scale, Screen.height / scale);
            rt.localScale = new Vector3(scale, scale, scale);
            rt.position = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
        }

        /// <summary>The order it draws in: a nested canvas without overrideSorting draws with the canvas above it.</summary>
        internal int effectiveSortingOrder
        {
            get
            {
                if (!overrideSorting && transform.parent != null)
                {
                    Canvas above = transform.parent.GetComponentInParent<Canvas>();
                    if (above != null) return above.effectiveSortingOrder;
                }
                return sortingOrder;
            }
        }
    }
}

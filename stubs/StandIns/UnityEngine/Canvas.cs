// Stand-in for UnityEngine.Canvas and RenderMode: keeps the render and sorting settings the code sets and reads
// (the EventSystem stand-in orders raycast hits by sortingOrder); nothing is drawn.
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

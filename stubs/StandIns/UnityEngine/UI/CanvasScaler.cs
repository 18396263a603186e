// Stand-in for UnityEngine.UI.CanvasScaler: keeps its settings and gives the scale of its root canvas (see Canvas).
using System;

namespace UnityEngine.UI
{
    public class CanvasScaler : EventSystems.UIBehaviour
    {
        public enum ScaleMode
        {
            ConstantPixelSize = 0,
            ScaleWithScreenSize = 1,
            ConstantPhysicalSize = 2
        }

        public enum ScreenMatchMode
        {
            MatchWidthOrHeight = 0,
            Expand = 1,
            Shrink = 2
        }

        public ScaleMode uiScaleMode { get; set; }
        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
        public float matchWidthOrHeight { get; set; }
        public float referencePixelsPerUnit { get; set; } = 100f;

        /// <summary>
        /// 1 at a constant pixel size; scaling with the screen's size, the width's and the height's ratios to the
        /// reference resolution averaged in log space by matchWidthOrHeight (0 = width, 1 = height), as Unity does.
        /// </summary>
        internal float ScaleFactor()
        {
            if (uiScaleMode != ScaleMode.ScaleWithScreenSize) return 1f;
            double w = Math.Log(Screen.width / referenceResolution.x, 2), h = Math.Log(Screen.height / referenceResolution.y, 2);
            return (float)Math.Pow(2, w + (h - w) * matchWidthOrHeight);
        }
    }
}

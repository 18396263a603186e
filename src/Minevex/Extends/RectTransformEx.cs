using UnityEngine;

namespace Minevex.Extends
{
    /// <summary>
    /// Cocos-style names for RectTransform layout: anchor point (anchors in the parent), pivot point and content
    /// size (the rect's size). The setters return the RectTransform so calls chain.
    /// </summary>
    public static class RectTransformEx
    {
        /// <summary>The lower-left anchor (the anchor point when both anchors are one point).</summary>
        public static Vector2 GetAnchorPoint(this RectTransform self)
        {
            return self.anchorMin;
        }

        /// <summary>Puts both anchors at v: (0,0) lower left, (1,1) upper right of the parent.</summary>
        public static RectTransform SetAnchorPoint(this RectTransform self, Vector2 v)
        {
            return self.SetAnchorPoint(v, v);
        }

        public static RectTransform SetAnchorPoint(this RectTransform self, float x, float y)
        {
            return self.SetAnchorPoint(new Vector2(x, y));
        }

        /// <summary>Sets anchorMin and anchorMax; sizeDelta is kept, as when Unity's anchors are set from code.</summary>
        public static RectTransform SetAnchorPoint(this RectTransform self, Vector2 lowerLeft, Vector2 upperRight)
        {
            self.anchorMin = lowerLeft;
            self.anchorMax = upperRight;
            return self;
        }

        public static RectTransform SetPivotPoint(this RectTransform self, Vector2 v)
        {
            self.pivot = v;
            return self;
        }

        public static RectTransform SetPivotPoint(this RectTransform self, float x, float y)
        {
            return self.SetPivotPoint(new Vector2(x, y));
        }

        /// <summary>The rect's width and height.</summary>
        public static Vector2 GetContentSize(this RectTransform self)
        {
            return self.rect.size;
        }

        public static RectTransform SetContentSize(this RectTransform self, Vector2 size)
        {
            return self.SetContentSize(size.x, size.y);
        }

        /// <summary>Makes the rect width by height under the current anchors.</summary>
        public static RectTransform SetContentSize(this RectTransform self, float width, float height)
        {
            self.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
            self.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, height);
            return self;
        }
    }
}

using UnityEngine;

namespace Minevex.Extends
{
    public static class SpriteRendererEx
    {
        /// <summary>Sets the colour's alpha from 0 to 255, as CanvasGroupEx does.</summary>
        public static void SetOpacity(this SpriteRenderer self, int o)
        {
            Color c = self.color;
            c.a = Mathf.Clamp(o, 0, 255) / 255.0f;
            self.color = c;
        }
    }
}

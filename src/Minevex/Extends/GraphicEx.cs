using UnityEngine;
using UnityEngine.UI;

namespace Minevex.Extends
{
    public static class GraphicEx
    {
        // Colour of a graphic that is not bright (greyed out).
        private static readonly Color DARK = new Color(0.5f, 0.5f, 0.5f);

        /// <summary>Sets the colour's alpha from 0 to 255, as CanvasGroupEx does.</summary>
        public static void SetOpacity(this Graphic self, int o)
        {
            Color c = self.color;
            c.a = Mathf.Clamp(o, 0, 255) / 255.0f;
            self.color = c;
        }

        /// <summary>The colour's alpha from 0 to 255, rounded, so it reads back what SetOpacity set.</summary>
        public static int GetOpacity(this Graphic self)
        {
            return Mathf.RoundToInt(self.color.a * 255);
        }

        /// <summary>White for bright, grey otherwise; alpha is kept.</summary>
        public static void SetBright(this Graphic self, bool b)
        {
            Color c = b ? Color.white : DARK;
            c.a = self.color.a;
            self.color = c;
        }
    }
}

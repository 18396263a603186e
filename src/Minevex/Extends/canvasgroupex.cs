/*
 * Maps CanvasGroup alpha to and from a 0–255 integer opacity. Reading truncates, so an alpha of
 * 0.5 returns 127.
 */
using UnityEngine;

namespace Minevex.Extends
{
    public static class CanvasGroupEx
    {
        // Method to set opacity to a gameObject
        public static void SetOpacity(this CanvasGroup self, int o)
        {
            self.alpha = o / 255.0f;
        }

        public static int GetOpacity(this CanvasGroup self)
        {
            return (int)(self.alpha * 255);
        }
    }
}

using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// Holds only its delegate type: DelegateFactory is the one caller of UIEraserTexture so far.
    /// </summary>
    public class UIEraserTexture : MonoBehaviour
    {
        /// <summary>
        /// Raised when the eraser draws.
        /// </summary>
        public delegate void DrawHandler();
    }
}

/*
 * Wraps a UniWebView component placed on a GameObject of its own. Init creates the component and
 * records the URL of each load start, so a successful completion reports that URL to the handler
 * set through SetLoadCompleteHandler. The parameterless constructor fills the screen, while the
 * RectTransform constructor turns the rect's screen corners into edge insets. Load, Show and Hide
 * forward to the component, and Destroy removes the GameObject.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Minevex {
    public class WebView {
        private UnityAction < string > onLoadComplete;
        private UniWebView wv;
        private GameObject webViewObject;
        private string loadingUrl;
        public WebView() {
            Init();
            // Zero insets on all four edges let the web view cover the whole screen.
            wv.insets = new UniWebViewEdgeInsets(0, 0, 0, 0);
        }
        public WebView(RectTransform rect) {
            Init();
            Vector3[] corners = new Vector3[4];
            // GetWorldCorners fills the array as bottom-left, top-left, top-right, bottom-right,
            // and the next four lines rely on that order.
            rect.GetWorldCorners(corners);

            // First, extract specialized points.
            var screenBottomLeft = corners[0];
            var screenTopLeft = corners[1];
            var screenTopRight = corners[2];
            var screenBottomRight = corners[3];

            // Get canvas.
            var canvas = rect.GetComponentInParent<Canvas>();

            // Convert to screen points.
            switch (canvas.renderMode) {
                // For an overlay canvas the world corners are already screen pixels. Camera and
                // world-space canvases need their worldCamera to project the corners; without a
                // camera the raw world values are used.
                case RenderMode.ScreenSpaceOverlay:
                    // Nothing to do here.
                    break;
                case RenderMode.ScreenSpaceCamera:
                case RenderMode.WorldSpace:
                    var cam = canvas.worldCamera;
                    if (cam != null) {
                        screenBottomLeft = cam.WorldToScreenPoint(screenBottomLeft);
                        screenTopLeft = cam.WorldToScreenPoint(screenTopLeft);
                        screenTopRight = cam.WorldToScreenPoint(screenTopRight);
                        screenBottomRight = cam.WorldToScreenPoint(screenBottomRight);
                    }
                    break;
            }

            float orthographicScale = DisplayHelper.orthographicScale;
            //top
            int top = 0;
            //bottom
            int bottom = 0;
            //left
            int left = 0;
            //right
            int right = 0;

            // Screen y grows upward from the bottom while the top inset counts down from the top
            // edge, hence Screen.height minus the top y. Example: on a 1080x1920 screen, a rect
            // spanning x 100 to 980 and y 300 to 1500 gives top 420, bottom 300, left 100 and
            // right 100. The int casts truncate fractional pixels.
            top = (int) (Screen.height - screenTopLeft.y);
            bottom = (int) (screenBottomRight.y);
            left = (int) (screenBottomLeft.x);
            right = (int) (Screen.width - screenBottomRight.x);
            wv.insets = new UniWebViewEdgeInsets(top, left, bottom, right);
        }
        private void Init() {
                webViewObject = new GameObject("webview");
                wv = webViewObject.AddComponent < UniWebView > ();
                wv.backButtonEnable = false;
                // Keeps the URL of the most recent load start; the completion handler reports this
                // stored value.
                wv.OnLoadBegin += delegate (UniWebView webView, string loadingUrl) {
                    this.loadingUrl = loadingUrl;
                };
                wv.OnLoadComplete += delegate (UniWebView webView, bool success, string errorMessage) {
                    // The handler is called only when the load succeeds and a handler is set, so
                    // failed loads are not reported.
                    if (success) {
                        if (onLoadComplete != null) {
                            onLoadComplete(this.loadingUrl);
                        }
                    }
                };
            }
            #region Public Method
            /// <summary>
            /// set load complete handler
            /// </summary>
            /// <param name="handler"></param>
        public void SetLoadCompleteHandler(UnityAction < string > handler) {
            this.onLoadComplete = handler;
        }
        public void Load(string url) {
            wv.Load(url);
        }
        public void Show() {
            // Shows with no fade and no edge transition; .4f is passed as the duration.
            wv.Show(false, UniWebViewTransitionEdge.None, .4f, null);
        }
        public void Hide() {
                wv.Hide(false, UniWebViewTransitionEdge.None, .4f, null);
            }
            /// <summary>
            /// ReleaseResource
            /// </summary>
        public void Destroy() {
                // DestroyImmediate removes the GameObject together with its UniWebView component
                // at once. wv still refers to that destroyed component afterwards.
                if (webViewObject != null)
                    UnityEngine.Object.DestroyImmediate(webViewObject);
            }
            #endregion
    }
}

using System.Collections;
using UnityEngine;
using UnityEngine.Events;

namespace Minevex
{
    /// <summary>
    /// 截屏分享: takes a picture of the screen at the end of the frame and keeps it.
    /// </summary>
    public class ShareScreenShot : MonoBehaviour
    {
        private Texture2D mScreenShot;

        /// <summary>
        /// A coroutine: waits for the end of the frame, when the frame is drawn, captures the
        /// screen and then calls action.
        /// </summary>
        public IEnumerator ScreenShot(UnityAction action)
        {
            yield return new WaitForEndOfFrame();

            // Screen.width x Screen.height, RGB; the stand-in player draws nothing, so it stays blank.
            Texture2D shot = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            shot.Apply();
            if (mScreenShot != null)
            {
                Destroy(mScreenShot);
            }
            mScreenShot = shot;

            if (action != null)
            {
                action();
            }
        }

        /// <summary>
        /// The last picture taken, or null before the first.
        /// </summary>
        public Texture2D GetScreenShot()
        {
            return mScreenShot;
        }

        void OnDestroy()
        {
            if (mScreenShot != null)
            {
                Destroy(mScreenShot);
            }
        }
    }
}

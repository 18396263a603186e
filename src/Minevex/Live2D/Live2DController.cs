using UnityEngine;

namespace Minevex.Live2D
{
    /// <summary>
    /// Drives a Live2D model each frame (motion, idle, lip-sync); when interactable, a tap on the
    /// model or a flick that starts on it reaches the model.
    /// </summary>
    public class Live2DController : MonoBehaviour
    {
        // 超过此距离(像素)的拖动视为滑动
        private const float FLICK_DISTANCE = 50f;

        public Model live2DModel;

        public bool interactable;

        private bool mPressed;
        private Vector3 mPressPosition;

        void Update()
        {
            if (live2DModel == null)
            {
                return;
            }
            live2DModel.Update(Time.deltaTime);

            if (!interactable)
            {
                mPressed = false;
                return;
            }
            if (Input.GetMouseButtonDown(0))
            {
                // Only a press on the model counts.
                mPressed = live2DModel.HitTest(Input.mousePosition);
                mPressPosition = Input.mousePosition;
            }
            else if (mPressed && (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0)))
            {
                if (Vector3.Distance(Input.mousePosition, mPressPosition) > FLICK_DISTANCE)
                {
                    mPressed = false;
                    live2DModel.Flick();
                }
                else if (Input.GetMouseButtonUp(0))
                {
                    mPressed = false;
                    live2DModel.Tap();
                }
            }
        }
    }
}

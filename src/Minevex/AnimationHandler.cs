/*
 * OnEvent passes each string it receives to the handler last given to SetEventHandler, and drops
 * it while none is set.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Minevex
{
    public class AnimationHandler : MonoBehaviour
    {
        UnityAction<string> mHandler;

        void OnEvent(string evt)
        {
            if (mHandler != null)
            {
                mHandler(evt);
            }
        }

        public void SetEventHandler(UnityAction<string> handler)
        {
            mHandler = handler;
        }
    }

}

using UnityEngine;
using UnityEngine.EventSystems;

namespace Minevex
{
    /// <summary>
    /// Holds only its delegate types: DelegateFactory is the one caller of EventTriggerListener so far.
    /// </summary>
    public class EventTriggerListener : MonoBehaviour
    {
        /// <summary>
        /// A UI event on the listener's object.
        /// </summary>
        public delegate void VoidDelegate(GameObject go);

        /// <summary>
        /// A UI event on the listener's object, with its event data.
        /// </summary>
        public delegate void VoidDelegateBase(GameObject go, BaseEventData eventData);
    }
}

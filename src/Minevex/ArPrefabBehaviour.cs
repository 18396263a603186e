/*
 * Runs the action last passed to SetClickAction when Unity reports a mouse press on this object's
 * collider; a press with no action set does nothing.
 */
using UnityEngine;
using UnityEngine.Events;


namespace Minevex
{
    public class ArPrefabBehaviour : MonoBehaviour
    {
        UnityAction clickAction;
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        /// <summary>
        /// Replaces any earlier action; passing null turns clicks off again.
        /// </summary>
        public void SetClickAction(UnityAction action)
        {
            this.clickAction = action;
        }

        public void OnMouseDown()
        {
            if(clickAction != null)
            {
                clickAction();
            }
        }
    }

}

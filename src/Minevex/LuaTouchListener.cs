/*
 * Forwards pointer down and pointer up on this UI object to optional Lua functions, passing the
 * pointer's screen position; when a function is null, that event is ignored.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using LuaInterface;

namespace Minevex
{
	public class LuaTouchListener :MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public LuaFunction onPointerDown;
        public LuaFunction onPointerUp;

        public void OnPointerDown(PointerEventData eventData)
        {
            if (null != onPointerDown)
            {
                onPointerDown.Call(eventData.position);
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (null != onPointerUp)
            {
                onPointerUp.Call(eventData.position);
            }
        }
    }
}

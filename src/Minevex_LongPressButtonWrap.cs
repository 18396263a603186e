/*
 * Exposes the LongPressButton UI component to Lua scripts through the ToLua binding layer.
 * Register declares the class to the Lua state as a subclass of the UI Button and maps Lua names
 * to the static callbacks below. Each callback reads its arguments off the Lua stack, calls the
 * matching C# method or field on the button, and returns how many values it pushed back. The
 * method callbacks take two stack arguments, the button and an event data object. The field
 * getters and setters take the button at index 1 and, for setters, the new value at index 2. Any
 * C# exception is turned into a Lua error instead of escaping into native code.
 */
using Minevex;
using LuaInterface;
using System;
using UnityEngine;
public class Minevex_LongPressButtonWrap
{
	/// <summary>
	/// Must run between the state's other class registrations: everything registered here attaches
	/// to the open class and only becomes visible to Lua once EndClass closes it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing Button as the base type lets Lua lookups that miss on LongPressButton fall
		// through to the members already bound for Button.
		L.BeginClass(typeof(LongPressButton), typeof(UnityEngine.UI.Button), null);
		L.RegFunction("OnPointerClick", new LuaCSFunction(Minevex_LongPressButtonWrap.OnPointerClick));
		L.RegFunction("OnSubmit", new LuaCSFunction(Minevex_LongPressButtonWrap.OnSubmit));
		L.RegFunction("OnPointerDown", new LuaCSFunction(Minevex_LongPressButtonWrap.OnPointerDown));
		L.RegFunction("OnPointerExit", new LuaCSFunction(Minevex_LongPressButtonWrap.OnPointerExit));
		L.RegFunction("OnPointerUp", new LuaCSFunction(Minevex_LongPressButtonWrap.OnPointerUp));
		// Lua's __eq metamethod is routed to op_Equality so that comparing two button userdata in
		// Lua uses Unity object equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Minevex_LongPressButtonWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field is bound with a getter and a setter callback, so Lua reads and assignments on
		// these names go through the get_ and set_ methods below.
		L.RegVar("clickAudio", new LuaCSFunction(Minevex_LongPressButtonWrap.get_clickAudio), new LuaCSFunction(Minevex_LongPressButtonWrap.set_clickAudio));
		L.RegVar("uiid", new LuaCSFunction(Minevex_LongPressButtonWrap.get_uiid), new LuaCSFunction(Minevex_LongPressButtonWrap.set_uiid));
		L.RegVar("passEvent", new LuaCSFunction(Minevex_LongPressButtonWrap.get_passEvent), new LuaCSFunction(Minevex_LongPressButtonWrap.set_passEvent));
		L.RegVar("onLongPress", new LuaCSFunction(Minevex_LongPressButtonWrap.get_onLongPress), new LuaCSFunction(Minevex_LongPressButtonWrap.set_onLongPress));
		L.RegVar("onPressDown", new LuaCSFunction(Minevex_LongPressButtonWrap.get_onPressDown), new LuaCSFunction(Minevex_LongPressButtonWrap.set_onPressDown));
		L.RegVar("onPressUp", new LuaCSFunction(Minevex_LongPressButtonWrap.get_onPressUp), new LuaCSFunction(Minevex_LongPressButtonWrap.set_onPressUp));
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks this static method as callable from the native Lua runtime, which is
	/// needed when native code calls back into managed code ahead-of-time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerClick(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments on the stack; a method call from Lua with
			// colon syntax passes the button itself plus the event data, hence exactly 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// CheckObject raises an error if the value at that index is not of the requested
				// type, and that error is caught below and reported to Lua.
				LongPressButton longPressButton = (LongPressButton)ToLua.CheckObject(L, 1, typeof(LongPressButton));
				UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				longPressButton.OnPointerClick(eventData);
				// Returning 0 tells Lua this method pushed no results.
				result = 0;
			}
			else
			{
				// Any other argument count, for example calling without the event data (1
				// argument), is reported as a Lua error carrying this message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LongPressButton.OnPointerClick");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it propagates to the Lua caller
			// instead of crossing the native boundary.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSubmit(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LongPressButton longPressButton = (LongPressButton)ToLua.CheckObject(L, 1, typeof(LongPressButton));
				// OnSubmit accepts the more general BaseEventData, unlike the pointer callbacks,
				// which require PointerEventData.
				UnityEngine.EventSystems.BaseEventData eventData = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.BaseEventData));
				longPressButton.OnSubmit(eventData);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LongPressButton.OnSubmit");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerDown(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LongPressButton longPressButton = (LongPressButton)ToLua.CheckObject(L, 1, typeof(LongPressButton));
				// Unlike OnPointerClick, the call on the next line is made through the Selectable
				// type rather than directly on LongPressButton.
				UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				((UnityEngine.UI.Selectable)longPressButton).OnPointerDown(eventData);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LongPressButton.OnPointerDown");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerExit(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LongPressButton longPressButton = (LongPressButton)ToLua.CheckObject(L, 1, typeof(LongPressButton));
				// As with OnPointerDown, the next line calls OnPointerExit through the Selectable
				// type.
				UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				((UnityEngine.UI.Selectable)longPressButton).OnPointerExit(eventData);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LongPressButton.OnPointerExit");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPointerUp(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				LongPressButton longPressButton = (LongPressButton)ToLua.CheckObject(L, 1, typeof(LongPressButton));
				// As with OnPointerDown, the next line calls OnPointerUp through the Selectable
				// type.
				UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				((UnityEngine.UI.Selectable)longPressButton).OnPointerUp(eventData);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LongPressButton.OnPointerUp");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// ToObject does not check the type, so a non-Unity value makes this cast throw and
				// the catch below reports it as a Lua error.
				UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// This uses Unity's overloaded ==, so a destroyed button compares equal to a nil
				// value.
				bool b = x == y;
				LuaDLL.lua_pushboolean(L, b);
				// One boolean result is left on the stack for Lua.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LongPressButton.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clickAudio(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil receiver apart from other failures.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If index 1 holds nil, this cast still succeeds and the field read on the next line
			// throws; the catch then substitutes the nil-index message for the exception text.
			LongPressButton longPressButton = (LongPressButton)obj;
			AudioClip clickAudio = longPressButton.clickAudio;
			ToLua.Push(L, clickAudio);
			result = 1;
		}
		catch (Exception e)
		{
			// Example: reading clickAudio on a nil button yields "attempt to index clickAudio on a
			// nil value", while any other failure passes on the original exception message.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index clickAudio on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uiid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			int uiid = longPressButton.uiid;
			// The int field is pushed as a Lua integer value.
			LuaDLL.lua_pushinteger(L, uiid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index uiid on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_passEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			bool passEvent = longPressButton.passEvent;
			LuaDLL.lua_pushboolean(L, passEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index passEvent on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLongPress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			UnityEngine.Events.UnityEvent onLongPress = longPressButton.onLongPress;
			// PushObject hands Lua a reference to the event object, so listeners Lua adds to it
			// affect the button's own event.
			ToLua.PushObject(L, onLongPress);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onLongPress on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPressDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			UnityEngine.Events.UnityEvent onPressDown = longPressButton.onPressDown;
			ToLua.PushObject(L, onPressDown);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPressDown on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPressUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			UnityEngine.Events.UnityEvent onPressUp = longPressButton.onPressUp;
			ToLua.PushObject(L, onPressUp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPressUp on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clickAudio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			// CheckUnityObject raises an error when index 2 is not an AudioClip.
			AudioClip clickAudio = (AudioClip)ToLua.CheckUnityObject(L, 2, typeof(AudioClip));
			longPressButton.clickAudio = clickAudio;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index clickAudio on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uiid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			// luaL_checknumber returns a double that is truncated toward zero by the cast, so
			// assigning 3.7 from Lua stores 3.
			int uiid = (int)LuaDLL.luaL_checknumber(L, 2);
			longPressButton.uiid = uiid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index uiid on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_passEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			// luaL_checkboolean rejects non-boolean values at index 2 instead of applying Lua
			// truthiness.
			bool passEvent = LuaDLL.luaL_checkboolean(L, 2);
			longPressButton.passEvent = passEvent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index passEvent on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLongPress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			// Assigning replaces the whole event object, so listeners registered on the previous
			// event are no longer reached through this field.
			UnityEngine.Events.UnityEvent onLongPress = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			longPressButton.onLongPress = onLongPress;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onLongPress on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPressDown(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			UnityEngine.Events.UnityEvent onPressDown = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			longPressButton.onPressDown = onPressDown;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPressDown on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPressUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LongPressButton longPressButton = (LongPressButton)obj;
			UnityEngine.Events.UnityEvent onPressUp = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			longPressButton.onPressUp = onPressUp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPressUp on a nil value");
		}
		return result;
	}
}

/*
 * Exposes the EasyTouch gesture component to Lua through ToLua. Register builds a Lua class whose
 * base is MonoBehaviour and binds Lua names to the static callbacks below. Each callback gets the
 * raw Lua state, reads its arguments by stack index (1 is the component, 2 the assigned value),
 * touches the C# member, and returns how many values it left on the stack. Tuning options are
 * bound write-only; inspector flags, swipeKey, secondFingerTexture, instance and current are bound
 * read-only; gesture events are bound read-write. Callbacks that touch the component turn any
 * exception into a Lua error, with a nil-specific message when the indexed object is missing.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up, before any script indexes this class. Every
	/// name bound here becomes a field or function on the Lua class table, so renaming a string
	/// here breaks every Lua script that uses the old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets Lua reach members that the MonoBehaviour
		// binding registers through this class as well. It also opens the class scope that the
		// RegVar and RegFunction calls below fill in, up to EndClass.
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.EasyTouch), typeof(UnityEngine.MonoBehaviour));
		// Maps Lua's tostring() on an instance to ToLua's shared string conversion, so printing a
		// component from Lua gives a readable value.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// This group passes null as the getter, so these options can only be assigned from Lua;
		// their current values cannot be read back through this binding.
		L.RegVar("enable", null, set_enable);
		L.RegVar("enableRemote", null, set_enableRemote);
		L.RegVar("gesturePriority", null, set_gesturePriority);
		L.RegVar("StationaryTolerance", null, set_StationaryTolerance);
		L.RegVar("longTapTime", null, set_longTapTime);
		L.RegVar("swipeTolerance", null, set_swipeTolerance);
		L.RegVar("minPinchLength", null, set_minPinchLength);
		L.RegVar("minTwistAngle", null, set_minTwistAngle);
		L.RegVar("doubleTapDetection", null, set_doubleTapDetection);
		L.RegVar("doubleTapTime", null, set_doubleTapTime);
		L.RegVar("alwaysSendSwipe", null, set_alwaysSendSwipe);
		L.RegVar("enable2FingersGesture", null, set_enable2FingersGesture);
		L.RegVar("enableTwist", null, set_enableTwist);
		L.RegVar("enablePinch", null, set_enablePinch);
		L.RegVar("enable2FingersSwipe", null, set_enable2FingersSwipe);
		// This group passes null as the setter, so Lua can read these members but never assign
		// them.
		L.RegVar("swipeKey", get_swipeKey, null);
		L.RegVar("showGuiInspector", get_showGuiInspector, null);
		L.RegVar("showSelectInspector", get_showSelectInspector, null);
		L.RegVar("showGestureInspector", get_showGestureInspector, null);
		L.RegVar("showTwoFingerInspector", get_showTwoFingerInspector, null);
		L.RegVar("showSecondFingerInspector", get_showSecondFingerInspector, null);
		L.RegVar("secondFingerTexture", get_secondFingerTexture, null);
		// instance and current are static members, so their getters read no self argument from the
		// stack.
		L.RegVar("instance", get_instance, null);
		L.RegVar("current", get_current, null);
		// Each event gets both a getter and a setter. The getters below return an EventObject
		// named after the event, and the paired set_On_ functions receive whatever Lua assigns
		// back to the same name.
		L.RegVar("On_Cancel", get_On_Cancel, set_On_Cancel);
		L.RegVar("On_Cancel2Fingers", get_On_Cancel2Fingers, set_On_Cancel2Fingers);
		L.RegVar("On_TouchStart", get_On_TouchStart, set_On_TouchStart);
		L.RegVar("On_TouchDown", get_On_TouchDown, set_On_TouchDown);
		L.RegVar("On_TouchUp", get_On_TouchUp, set_On_TouchUp);
		L.RegVar("On_SimpleTap", get_On_SimpleTap, set_On_SimpleTap);
		L.RegVar("On_DoubleTap", get_On_DoubleTap, set_On_DoubleTap);
		L.RegVar("On_LongTapStart", get_On_LongTapStart, set_On_LongTapStart);
		L.RegVar("On_LongTap", get_On_LongTap, set_On_LongTap);
		L.RegVar("On_LongTapEnd", get_On_LongTapEnd, set_On_LongTapEnd);
		L.RegVar("On_DragStart", get_On_DragStart, set_On_DragStart);
		L.RegVar("On_Drag", get_On_Drag, set_On_Drag);
		L.RegVar("On_DragEnd", get_On_DragEnd, set_On_DragEnd);
		L.RegVar("On_SwipeStart", get_On_SwipeStart, set_On_SwipeStart);
		L.RegVar("On_Swipe", get_On_Swipe, set_On_Swipe);
		L.RegVar("On_SwipeEnd", get_On_SwipeEnd, set_On_SwipeEnd);
		L.RegVar("On_TouchStart2Fingers", get_On_TouchStart2Fingers, set_On_TouchStart2Fingers);
		L.RegVar("On_TouchDown2Fingers", get_On_TouchDown2Fingers, set_On_TouchDown2Fingers);
		L.RegVar("On_TouchUp2Fingers", get_On_TouchUp2Fingers, set_On_TouchUp2Fingers);
		L.RegVar("On_SimpleTap2Fingers", get_On_SimpleTap2Fingers, set_On_SimpleTap2Fingers);
		L.RegVar("On_DoubleTap2Fingers", get_On_DoubleTap2Fingers, set_On_DoubleTap2Fingers);
		L.RegVar("On_LongTapStart2Fingers", get_On_LongTapStart2Fingers, set_On_LongTapStart2Fingers);
		L.RegVar("On_LongTap2Fingers", get_On_LongTap2Fingers, set_On_LongTap2Fingers);
		L.RegVar("On_LongTapEnd2Fingers", get_On_LongTapEnd2Fingers, set_On_LongTapEnd2Fingers);
		L.RegVar("On_Twist", get_On_Twist, set_On_Twist);
		L.RegVar("On_TwistEnd", get_On_TwistEnd, set_On_TwistEnd);
		L.RegVar("On_Pinch", get_On_Pinch, set_On_Pinch);
		L.RegVar("On_PinchIn", get_On_PinchIn, set_On_PinchIn);
		L.RegVar("On_PinchOut", get_On_PinchOut, set_On_PinchOut);
		L.RegVar("On_PinchEnd", get_On_PinchEnd, set_On_PinchEnd);
		L.RegVar("On_DragStart2Fingers", get_On_DragStart2Fingers, set_On_DragStart2Fingers);
		L.RegVar("On_Drag2Fingers", get_On_Drag2Fingers, set_On_Drag2Fingers);
		L.RegVar("On_DragEnd2Fingers", get_On_DragEnd2Fingers, set_On_DragEnd2Fingers);
		L.RegVar("On_SwipeStart2Fingers", get_On_SwipeStart2Fingers, set_On_SwipeStart2Fingers);
		L.RegVar("On_Swipe2Fingers", get_On_Swipe2Fingers, set_On_Swipe2Fingers);
		L.RegVar("On_SwipeEnd2Fingers", get_On_SwipeEnd2Fingers, set_On_SwipeEnd2Fingers);
		L.RegVar("On_EasyTouchIsReady", get_On_EasyTouchIsReady, set_On_EasyTouchIsReady);
		L.RegVar("On_OverUIElement", get_On_OverUIElement, set_On_OverUIElement);
		L.RegVar("On_UIElementTouchUp", get_On_UIElementTouchUp, set_On_UIElementTouchUp);
		// These entries register functions under the delegate type names rather than fields. The
		// string on the left is the name Lua sees, and the long identifier on the right is the C#
		// callback that runs.
		L.RegFunction("TouchCancelHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler);
		L.RegFunction("Cancel2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler);
		L.RegFunction("TouchStartHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler);
		L.RegFunction("TouchDownHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler);
		L.RegFunction("TouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler);
		L.RegFunction("SimpleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler);
		L.RegFunction("DoubleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler);
		L.RegFunction("LongTapStartHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler);
		L.RegFunction("LongTapHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler);
		L.RegFunction("LongTapEndHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler);
		L.RegFunction("DragStartHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler);
		L.RegFunction("DragHandler", HedgehogTeam_EasyTouch_EasyTouch_DragHandler);
		L.RegFunction("DragEndHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler);
		L.RegFunction("SwipeStartHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler);
		L.RegFunction("SwipeHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler);
		L.RegFunction("SwipeEndHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler);
		L.RegFunction("TouchStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler);
		L.RegFunction("TouchDown2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler);
		L.RegFunction("TouchUp2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler);
		L.RegFunction("SimpleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler);
		L.RegFunction("DoubleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler);
		L.RegFunction("LongTapStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler);
		L.RegFunction("LongTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler);
		L.RegFunction("LongTapEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler);
		L.RegFunction("TwistHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistHandler);
		L.RegFunction("TwistEndHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler);
		L.RegFunction("PinchHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchHandler);
		L.RegFunction("PinchInHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler);
		L.RegFunction("PinchOutHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler);
		L.RegFunction("PinchEndHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler);
		L.RegFunction("DragStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler);
		L.RegFunction("Drag2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler);
		L.RegFunction("DragEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler);
		L.RegFunction("SwipeStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler);
		L.RegFunction("Swipe2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler);
		L.RegFunction("SwipeEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler);
		L.RegFunction("EasyTouchIsReadyHandler", HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler);
		L.RegFunction("OverUIElementHandler", HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler);
		L.RegFunction("UIElementTouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler);
		// Closes the class scope opened by BeginClass. A RegVar or RegFunction placed after this
		// line would no longer attach to the EasyTouch class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction shape, which
	/// ahead-of-time compiled platforms need so that Lua can call it. The later methods spell the
	/// same attribute with its full Attribute suffix; both forms mean the same thing in C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeKey(IntPtr L)
	{
		// Declared outside the try so the catch can still test it. If it is still null there, the
		// failure came from a nil self rather than from the member access.
		object o = null;
		
		try
		{
			// Index 1 holds the object the Lua code indexed, as in et.swipeKey, where et is the
			// component.
			o = ToLua.ToObject(L, 1);
			// A plain cast: a non-null object of another type throws InvalidCastException, and the
			// catch reports that exception's message. A null object passes the cast and fails with
			// a NullReferenceException on the next line.
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			UnityEngine.KeyCode ret = obj.swipeKey;
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that exactly one result, the pushed key code, is on the stack.
			return 1;
		}
		catch(Exception e)
		{
			// For a nil receiver this gives "attempt to index swipeKey on a nil value" instead of
			// a bare null-reference message; any other exception keeps its own message. The return
			// value of toluaL_exception is passed straight back to Lua as this callback's result.
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index swipeKey on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showGuiInspector(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool ret = obj.showGuiInspector;
			// Booleans are pushed directly with the raw Lua API instead of through a ToLua.Push
			// overload, so Lua receives a native true or false.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index showGuiInspector on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same pattern as get_showGuiInspector, only reading a different inspector flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showSelectInspector(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool ret = obj.showSelectInspector;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index showSelectInspector on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same pattern; only the field read and the name in the nil message differ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showGestureInspector(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool ret = obj.showGestureInspector;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index showGestureInspector on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same read-only boolean pattern, with its own member name in the nil message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showTwoFingerInspector(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool ret = obj.showTwoFingerInspector;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index showTwoFingerInspector on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same read-only boolean pattern for a flag about the second finger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showSecondFingerInspector(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool ret = obj.showSecondFingerInspector;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index showSecondFingerInspector on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads a Unity Texture reference from the component; when the field holds no texture, the
	/// result Lua gets depends on how ToLua pushes a null Unity object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_secondFingerTexture(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			UnityEngine.Texture ret = obj.secondFingerTexture;
			// Uses the ToLua.Push overload chosen at compile time for UnityEngine.Texture, unlike
			// the booleans above, which use the raw Lua push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index secondFingerTexture on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Reads the static instance member, so it works even when Lua calls it without an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// No stack argument is read: the value comes from the static member alone.
			ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.instance);
			return 1;
		}
		catch(Exception e)
		{
			// With no receiver there is no nil case to single out, so the plain form of the error
			// call is used.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes the static current member, which Lua can read but never assign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		try
		{
			// Uses PushObject rather than the typed Push overload used by get_instance, so the
			// value reaches Lua through ToLua's general object path.
			ToLua.PushObject(L, HedgehogTeam.EasyTouch.EasyTouch.current);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Event getters have no try block, because they never touch the component and only build a
	/// small object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Cancel(IntPtr L)
	{
		// A new EventObject is made on every read and holds only the full event name. No delegate
		// is read from the component, so this getter cannot show Lua which handlers are attached
		// right now.
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Cancel"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Cancel2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers"));
		return 1;
	}

	/// <summary>
	/// Same event getter pattern: the only thing that changes from one event to the next is the
	/// name string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchStart(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchDown(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchUp(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SimpleTap(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DoubleTap(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapStart(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTap(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTap"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapEnd(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragStart(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DragStart"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Drag(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Drag"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragEnd(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeStart(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Swipe(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Swipe"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeEnd(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd"));
		return 1;
	}

	/// <summary>
	/// The two-finger events follow the same pattern. Each name string must exactly match the
	/// event's full C# name, which is why every string carries the namespace and class prefix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchDown2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchUp2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SimpleTap2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DoubleTap2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTap2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapEnd2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers"));
		return 1;
	}

	/// <summary>
	/// Same as the other event getters; the string names the twist event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Twist(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Twist"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TwistEnd(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Pinch(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Pinch"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_PinchIn(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_PinchOut(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_PinchEnd(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Drag2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragEnd2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Swipe2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeEnd2Fingers(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd2Fingers"));
		return 1;
	}

	/// <summary>
	/// Same as the other event getters; every read makes a new object, so two reads never return
	/// the same Lua userdata.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_EasyTouchIsReady(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_EasyTouchIsReady"));
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_OverUIElement(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_OverUIElement"));
		return 1;
	}

	/// <summary>
	/// This is the last event getter, and it follows the same one-result pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_UIElementTouchUp(IntPtr L)
	{
		ToLua.Push(L, new EventObject("HedgehogTeam.EasyTouch.EasyTouch.On_UIElementTouchUp"));
		return 1;
	}

	/// <summary>
	/// Setter callback: Lua passes the component at index 1 and the assigned value at index 2, as
	/// in et.enable = false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enable(IntPtr L)
	{
		object o = null;
		
		try
		{
			// The component is fetched before the value is checked. If the value check then fails,
			// o is already set, so the catch reports the check's own message and not the
			// nil-receiver message.
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// Lua's boolean check rejects a value that is not a boolean rather than applying Lua
			// truthiness, so assigning nil or 0 raises an error here instead of setting the field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enable = arg0;
			// Returning 0 means the assignment leaves no results on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			// A nil receiver, as in an assignment made through a nil variable, is reported as
			// "attempt to index enable on a nil value".
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index enable on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableRemote(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableRemote = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index enableRemote on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets an enum-typed field from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gesturePriority(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// CheckObject checks the argument against the GesturePriority type and raises an error
			// on a mismatch; the result comes back boxed as object, so the cast unboxes it to the
			// enum.
			HedgehogTeam.EasyTouch.EasyTouch.GesturePriority arg0 = (HedgehogTeam.EasyTouch.EasyTouch.GesturePriority)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.GesturePriority));
			obj.gesturePriority = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index gesturePriority on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Float setter. Lua numbers arrive as double and are narrowed to float here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StationaryTolerance(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// The cast to float rounds to single precision. For example, a Lua value of 0.3 is
			// stored as about 0.30000001, so an exact comparison against the double 0.3 will not
			// match. No range is checked, so negative values are accepted as they are.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.StationaryTolerance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index StationaryTolerance on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same float setter pattern; Lua must pass a number at index 2, or the check raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_longTapTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.longTapTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index longTapTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same float narrowing as set_StationaryTolerance, applied to swipeTolerance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_swipeTolerance(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.swipeTolerance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index swipeTolerance on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same float setter; whatever value Lua passes is written straight into the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minPinchLength(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minPinchLength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index minPinchLength on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same float setter. Whatever unit minTwistAngle uses is up to the component; this callback
	/// only converts and assigns the number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minTwistAngle(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minTwistAngle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index minTwistAngle on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Second enum setter, following the same check-then-unbox steps as set_gesturePriority.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_doubleTapDetection(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// The expected type passed to CheckObject must be DoubleTapDetection. If this argument
			// were changed to another enum type, the cast that follows would throw.
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection arg0 = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapDetection));
			obj.doubleTapDetection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index doubleTapDetection on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Float setter; the double from Lua is narrowed the same way as in the other float setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_doubleTapTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.doubleTapTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index doubleTapTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter with the same strict boolean check as set_enable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alwaysSendSwipe(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.alwaysSendSwipe = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index alwaysSendSwipe on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for the two-finger gesture switch, following the same steps as set_enable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enable2FingersGesture(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enable2FingersGesture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index enable2FingersGesture on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for the twist option; the steps match set_enable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableTwist(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableTwist = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index enableTwist on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for the pinch option; the steps match set_enable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enablePinch(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enablePinch = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index enablePinch on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Last write-only boolean setter; the structure is identical to set_enable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enable2FingersSwipe(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The component's own field is written directly, so this callback runs no extra logic
			// of its own.
			obj.enable2FingersSwipe = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every setter, this message is used only when the receiver was nil; other
			// failures pass their own exception message through.
			return LuaDLL.toluaL_exception(L, e, o==null ? "attempt to index enable2FingersSwipe on a nil value" : e.Message);
		}
	}
}

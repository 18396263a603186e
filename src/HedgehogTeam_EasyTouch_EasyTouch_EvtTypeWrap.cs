/*
 * Exposes the EasyTouch EvtType enum to Lua as a table of named, read-only values, plus an
 * IntToEnum function for converting numbers. Register opens an enum scope on the LuaState, binds
 * each member name to a getter callback, adds the conversion function, and then closes the scope.
 * Every registration therefore has to sit between BeginEnum and EndEnum. Each getter pushes one
 * fixed EvtType value and reports one result. IntToEnum goes the other way, turning a Lua number
 * into an EvtType. The callbacks share no state; they touch only the Lua stack they are given.
 */
using System;
using LuaInterface;

/// <summary>
/// Has only static members. Register is the single public entry and has to run against a LuaState
/// before Lua code can read any EvtType name through it.
/// </summary>
public class HedgehogTeam_EasyTouch_EasyTouch_EvtTypeWrap
{
	public static void Register(LuaState L)
	{
		// Opens the enum's scope. Every RegVar and RegFunction call below attaches to it until
		// EndEnum closes it.
		L.BeginEnum(typeof(HedgehogTeam.EasyTouch.EasyTouch.EvtType));
		// Each name is registered with a getter and a null setter, so Lua code can only read it,
		// and reading it calls the getter.
		L.RegVar("None", get_None, null);
		L.RegVar("On_TouchStart", get_On_TouchStart, null);
		L.RegVar("On_TouchDown", get_On_TouchDown, null);
		L.RegVar("On_TouchUp", get_On_TouchUp, null);
		L.RegVar("On_SimpleTap", get_On_SimpleTap, null);
		L.RegVar("On_DoubleTap", get_On_DoubleTap, null);
		L.RegVar("On_LongTapStart", get_On_LongTapStart, null);
		L.RegVar("On_LongTap", get_On_LongTap, null);
		L.RegVar("On_LongTapEnd", get_On_LongTapEnd, null);
		L.RegVar("On_DragStart", get_On_DragStart, null);
		L.RegVar("On_Drag", get_On_Drag, null);
		L.RegVar("On_DragEnd", get_On_DragEnd, null);
		L.RegVar("On_SwipeStart", get_On_SwipeStart, null);
		L.RegVar("On_Swipe", get_On_Swipe, null);
		L.RegVar("On_SwipeEnd", get_On_SwipeEnd, null);
		// The two-finger variants are separate names with their own getters. Adding a member to
		// EvtType takes both a getter method below and a RegVar line here, or Lua will not see the
		// new member.
		L.RegVar("On_TouchStart2Fingers", get_On_TouchStart2Fingers, null);
		L.RegVar("On_TouchDown2Fingers", get_On_TouchDown2Fingers, null);
		L.RegVar("On_TouchUp2Fingers", get_On_TouchUp2Fingers, null);
		L.RegVar("On_SimpleTap2Fingers", get_On_SimpleTap2Fingers, null);
		L.RegVar("On_DoubleTap2Fingers", get_On_DoubleTap2Fingers, null);
		L.RegVar("On_LongTapStart2Fingers", get_On_LongTapStart2Fingers, null);
		L.RegVar("On_LongTap2Fingers", get_On_LongTap2Fingers, null);
		L.RegVar("On_LongTapEnd2Fingers", get_On_LongTapEnd2Fingers, null);
		L.RegVar("On_Twist", get_On_Twist, null);
		L.RegVar("On_TwistEnd", get_On_TwistEnd, null);
		L.RegVar("On_Pinch", get_On_Pinch, null);
		L.RegVar("On_PinchIn", get_On_PinchIn, null);
		L.RegVar("On_PinchOut", get_On_PinchOut, null);
		L.RegVar("On_PinchEnd", get_On_PinchEnd, null);
		L.RegVar("On_DragStart2Fingers", get_On_DragStart2Fingers, null);
		L.RegVar("On_Drag2Fingers", get_On_Drag2Fingers, null);
		L.RegVar("On_DragEnd2Fingers", get_On_DragEnd2Fingers, null);
		L.RegVar("On_SwipeStart2Fingers", get_On_SwipeStart2Fingers, null);
		L.RegVar("On_Swipe2Fingers", get_On_Swipe2Fingers, null);
		L.RegVar("On_SwipeEnd2Fingers", get_On_SwipeEnd2Fingers, null);
		// The string is the key Lua code uses, and the getter decides which C# value it yields.
		// They match throughout this list, but nothing enforces that, so a rename on one side has
		// to be copied to the other.
		L.RegVar("On_EasyTouchIsReady", get_On_EasyTouchIsReady, null);
		L.RegVar("On_Cancel", get_On_Cancel, null);
		L.RegVar("On_Cancel2Fingers", get_On_Cancel2Fingers, null);
		L.RegVar("On_OverUIElement", get_On_OverUIElement, null);
		L.RegVar("On_UIElementTouchUp", get_On_UIElementTouchUp, null);
		// Registered as a function rather than a variable, so Lua calls it with a number argument
		// instead of reading it like a value.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the scope opened by BeginEnum; registrations made after this line no longer
		// attach to EvtType.
		L.EndEnum();
	}

	/// <summary>
	/// Every getter below has this shape. It reads no arguments, pushes one constant and returns 1,
	/// so Lua receives exactly one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchStart(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_TouchStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchDown(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_TouchDown);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchUp(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_TouchUp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SimpleTap(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_SimpleTap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DoubleTap(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_DoubleTap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapStart(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_LongTapStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTap(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_LongTap);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapEnd(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_LongTapEnd);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragStart(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_DragStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Drag(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Drag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragEnd(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_DragEnd);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeStart(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_SwipeStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Swipe(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Swipe);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeEnd(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_SwipeEnd);
		return 1;
	}

	/// <summary>
	/// The getters are passed to RegVar as method groups, so the method name links each getter to
	/// its entry in Register. The order of the methods here does not matter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_TouchStart2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchDown2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_TouchDown2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TouchUp2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_TouchUp2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SimpleTap2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_SimpleTap2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DoubleTap2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_DoubleTap2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_LongTapStart2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTap2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_LongTap2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_LongTapEnd2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_LongTapEnd2Fingers);
		return 1;
	}

	/// <summary>
	/// The two-finger gestures without a one-finger counterpart in this list follow the same getter
	/// pattern as every other member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Twist(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Twist);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_TwistEnd(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_TwistEnd);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Pinch(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Pinch);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_PinchIn(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_PinchIn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_PinchOut(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_PinchOut);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_PinchEnd(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_PinchEnd);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_DragStart2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Drag2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Drag2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_DragEnd2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_DragEnd2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeStart2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_SwipeStart2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Swipe2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Swipe2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_SwipeEnd2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_SwipeEnd2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_EasyTouchIsReady(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_EasyTouchIsReady);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Cancel(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Cancel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_Cancel2Fingers(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_Cancel2Fingers);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_OverUIElement(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_OverUIElement);
		return 1;
	}

	/// <summary>
	/// The last named member. A getter added after it still needs a matching RegVar line in
	/// Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_On_UIElementTouchUp(IntPtr L)
	{
		ToLua.Push(L, HedgehogTeam.EasyTouch.EasyTouch.EvtType.On_UIElementTouchUp);
		return 1;
	}

	/// <summary>
	/// The reverse of the getters: it takes a number from Lua and pushes the corresponding EvtType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 when slot 1 is missing or cannot be converted to a number. The
		// cast to int truncates toward zero, so 3.9 becomes 3 and -2.5 becomes -2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// This cast does no range check. Any int becomes an EvtType, including values that match
		// no named member.
		HedgehogTeam.EasyTouch.EasyTouch.EvtType o = (HedgehogTeam.EasyTouch.EasyTouch.EvtType)arg0;
		// Pushes the converted value as the single result returned to Lua.
		ToLua.Push(L, o);
		return 1;
	}
}

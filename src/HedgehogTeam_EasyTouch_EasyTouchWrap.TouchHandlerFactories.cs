/*
 * Turns a Lua function, optionally paired with a Lua table, into a delegate of one of four
 * EasyTouch handler types and pushes that delegate back to Lua. The four entry points differ only
 * in the delegate type passed to DelegateFactory.CreateDelegate. Each one reads its arguments
 * straight off the Lua stack and reports any failure as a Lua error, so no .NET exception escapes
 * into the native caller.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Lua entry point. It is called with a function, or with a function and a table, and it leaves
	/// the resulting delegate on the stack as its single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a count of exactly 1 takes the unbound path. A count of 0, 2 or more falls to
			// the else branch, where slot 1 must still check as a function and slot 2 as a table.
			// Anything past slot 2 is ignored.
			if(count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler), func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The table is handed to the factory along with the function, so the delegate
				// carries both.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler), func, self);
				ToLua.Push(L, arg0);
			}

			// The value returned is the number of results left on the Lua stack, here just the
			// delegate.
			return 1;
		}
		catch (Exception e)
		{
			// A failed argument check or factory call ends up here and is converted into a Lua
			// error; its return value becomes this function's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler), func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler), func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler), func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler), func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Same shape as the three factories above, for the cancel handler type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if(count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler), func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler), func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

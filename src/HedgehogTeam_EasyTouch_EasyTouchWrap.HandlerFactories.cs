/*
 * Wraps Lua functions as EasyTouch handler delegates for Lua scripts. Each static entry point
 * reads a Lua function, and optionally a table, off the Lua stack. It asks DelegateFactory to wrap
 * them as one specific handler delegate type, pushes that delegate back, and reports one result.
 * Every entry point in this file has the same shape and differs only in the delegate type given to
 * CreateDelegate. The argument count picks the function-only form or the function-plus-table form.
 * Exceptions are caught inside each method and handed to toluaL_exception, so the Lua side
 * receives an error.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// The attribute marks the method as a callback with the LuaCSFunction signature. Ahead-of-time
	/// platforms need this before a static method can be handed to native Lua as a function
	/// pointer. L is the Lua state whose stack holds the call's arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count. A Lua call with just a function gives 1; a call with a function and a table
			// gives 2.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// CheckLuaFunction checks that slot 1 holds a function and raises an error
				// otherwise. That error is caught below, so a bad argument never reaches
				// DelegateFactory.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler), func);
				// Push puts the new delegate on top of the stack. The returned 1 tells Lua to take
				// one result from there.
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// This branch takes every count other than 1. With 2, the table in slot 2 is
				// bound. With 3 or more, the extra arguments are ignored. With 0, the check of
				// slot 1 fails because the slot is empty.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The three-argument overload passes the table to the factory together with the
				// function, so the resulting delegate carries both rather than the function alone.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			// Any exception thrown above ends here, including a failed argument check or a factory
			// failure. toluaL_exception turns it into a Lua error, and its return value goes back
			// to Lua unchanged.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(IntPtr L)
	{
		try
		{
			// Same count rule as the other entry points. Exactly one argument means an unbound
			// function; any other count expects a function first and a table second.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler), func, self);
				// Both branches push exactly one value, so a Lua caller gets either one
				// DragStart2FingersHandler delegate or an error, never an empty result.
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Argument order matters: the function must be first and the table second. Passing
				// them the other way round fails the function check on slot 1 before the table is
				// looked at.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// Example: a Lua call with a single closure takes this path and yields a
				// PinchOutHandler delegate with no table attached.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(IntPtr L)
	{
		try
		{
			// An explicit nil counts toward lua_gettop, so a call written as fn, nil gives 2 and
			// goes to the table branch, not the one-argument branch.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// The function is read and validated before the delegate is created, so
				// CreateDelegate is only reached with a value that passed the function check.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.PinchHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			// Returning the result of toluaL_exception, rather than rethrowing, keeps the managed
			// exception from crossing back into native Lua code.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler), func);
				// The single pushed value is the delegate object itself; its PinchHandler-style
				// counterparts in this file push their own types the same way.
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The table is checked only after the function, so a call with two wrong arguments
				// reports the problem in slot 1 first.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Only the delegate type differs from the other factories; changing the type here
				// changes which EasyTouch event signature the Lua function is adapted to.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TwistHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(IntPtr L)
	{
		try
		{
			// A count of exactly 1 is the only case that skips the table check; 2 or more always
			// requires slot 2 to be a table.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Creates a LongTap2FingersHandler bound to a function and table. The values stay
				// on the Lua stack, and the pushed delegate lands above them as the returned
				// result.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Passing typeof(...LongTapStart2FingersHandler) tells the factory which delegate
				// signature to build, so one shared factory call serves all handler kinds in this
				// file.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// Example: a Lua call with one function reaches here with count 1, and the result
				// is a DoubleTap2FingersHandler wrapping only that function.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Example: a call of fn, tbl has count 2 and reads fn from slot 1 and tbl from
				// slot 2 before building a SimpleTap2FingersHandler.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler), func);
				// The return value of 1 matches the single Push just before it. Returning a
				// different count would make Lua read the wrong number of results.
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// If slot 2 holds something other than a table, the check throws. The catch then
				// reports the error, and no TouchDown2FingersHandler is created.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(IntPtr L)
	{
		try
		{
			// The count is read once, before any argument is checked. A call with zero arguments
			// therefore still goes through the else branch and fails on slot 1.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// The delegate pushed here is of type SwipeEndHandler. Lua code needs this value
				// when subscribing to or removing a handler of that type.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The table argument is bound at creation time. A later change to which table is
				// used requires creating a new SwipeHandler through this method.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(IntPtr L)
	{
		try
		{
			// Same dispatch on argument count as every other entry point here: 1 gives the plain
			// form, any other count gives the function-plus-table form.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// CreateDelegate with only the function builds a DragEndHandler that calls that
				// function without a bound table.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DragHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Slot numbering starts at 1 for the first Lua argument: slot 1 is the function
				// and slot 2 the table passed to the factory.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// A Lua value that is not a function, such as a number or a table, is rejected
				// here before a DragStartHandler is built.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The factory receives the function and table in that order, matching the order
				// they were read from slots 1 and 2.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(IntPtr L)
	{
		try
		{
			// Like the others, a count of 1 selects the unbound form; a LongTapHandler created
			// here carries no table.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Failures in either check or in the factory all end in the shared catch below, so
				// this method never returns without either a pushed delegate or an error.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// This is the two-argument path for DoubleTapHandler; it reads the function first
				// so the error for a missing function comes before any table error.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Any count of 2 or more lands here; for SimpleTapHandler, only the first two
				// arguments are used and the rest are ignored.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// Example: a call of fn alone has count 1, and the pushed value is a
				// TouchUpHandler wrapping fn.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			// As in every entry point, the exception is not rethrown; its conversion to a Lua
			// error is the method's last step.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}

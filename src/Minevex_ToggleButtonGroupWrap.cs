/*
 * Exposes a toggle-button group component to Lua scripts. Register adds eight methods plus
 * equality and string metamethods to the group's Lua class, and each callback runs when Lua calls
 * that name. Every callback follows one pattern: count the stack arguments and act only on the
 * exact expected count. It then reads the group from slot 1 and any operand from slot 2, calls the
 * component, and pushes either a result or nothing. A wrong count raises a Lua error naming the
 * method, and any .NET exception thrown while reading or calling is reported back to Lua as an
 * error.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Minevex.ToggleButtonGroup to Lua; each wrapper checks the Lua argument count, reads typed
/// arguments by stack position and returns how many values it pushed.
/// </summary>
public class Minevex_ToggleButtonGroupWrap
{
	public Minevex_ToggleButtonGroupWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Everything registered until EndClass belongs to this class, so the RegFunction calls
		// must stay between BeginClass and EndClass; MonoBehaviour is named as the base type of
		// the Lua class.
		L.BeginClass(typeof(Minevex.ToggleButtonGroup), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AddToggleButton", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.AddToggleButton));
		L.RegFunction("RemoveToggleButton", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.RemoveToggleButton));
		L.RegFunction("SwitchOffAll", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.SwitchOffAll));
		L.RegFunction("GetActiveToggleIndex", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.GetActiveToggleIndex));
		L.RegFunction("SwitchOffExcept", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.SwitchOffExcept));
		L.RegFunction("BlockOperation", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.BlockOperation));
		L.RegFunction("ResumeOperation", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.ResumeOperation));
		L.RegFunction("SwitchOn", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.SwitchOn));
		// Lua's == on these objects is routed to op_Equality rather than a plain userdata
		// comparison.
		L.RegFunction("__eq", new LuaCSFunction(Minevex_ToggleButtonGroupWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback for native Lua; the int returned is the number
	/// of values pushed, which is 0 here because AddToggleButton returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToggleButton(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count; with colon syntax, group:AddToggleButton(btn),
			// the group itself is argument 1, so the count is 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				// The button is read with CheckUnityObject while the group uses CheckObject; a
				// wrong type in either slot throws and ends in the catch below.
				Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)ToLua.CheckUnityObject(L, 2, typeof(Minevex.ToggleButton));
				toggleButtonGroup.AddToggleButton(toggleButton);
				result = 0;
			}
			else
			{
				// Any other count, such as a call with no button, raises a Lua error naming the
				// method, and nothing is called on the group.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.AddToggleButton");
			}
		}
		catch (Exception e)
		{
			// Reports the caught exception to Lua as an error, and the value this returns becomes
			// the callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveToggleButton(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)ToLua.CheckUnityObject(L, 2, typeof(Minevex.ToggleButton));
				toggleButtonGroup.RemoveToggleButton(toggleButton);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.RemoveToggleButton");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchOffAll(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				toggleButtonGroup.SwitchOffAll();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.SwitchOffAll");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActiveToggleIndex(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				// The index arrives as an int and is pushed as a Lua integer, so this callback
				// reports one return value.
				int num2 = toggleButtonGroup.GetActiveToggleIndex();
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.GetActiveToggleIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchOffExcept(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				// The button in slot 2 is the argument given to SwitchOffExcept; the name
				// exception refers to that button, not to an error.
				Minevex.ToggleButton exception = (Minevex.ToggleButton)ToLua.CheckUnityObject(L, 2, typeof(Minevex.ToggleButton));
				toggleButtonGroup.SwitchOffExcept(exception);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.SwitchOffExcept");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BlockOperation(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				toggleButtonGroup.BlockOperation();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.BlockOperation");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeOperation(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				toggleButtonGroup.ResumeOperation();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.ResumeOperation");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchOn(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ToggleButtonGroup toggleButtonGroup = (Minevex.ToggleButtonGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButtonGroup));
				// The Lua number is cast to int, which truncates toward zero: 2.9 becomes 2 and
				// -0.5 becomes 0.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				toggleButtonGroup.SwitchOn(index);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.SwitchOn");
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
				// ToObject does no type check, so the cast throws for a value that is not a
				// UnityEngine.Object, and the catch turns that into a Lua error.
				UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// This uses UnityEngine.Object's == operator, which also treats a destroyed object
				// as equal to null, rather than a plain reference comparison.
				bool b = x == y;
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButtonGroup.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

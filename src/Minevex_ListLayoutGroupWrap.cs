/*
 * Binds Minevex.ListLayoutGroup to Lua as a class derived from the MonoBehaviour binding. The
 * binding exposes three animation methods, an equality metamethod and a string-conversion
 * metamethod. Each animation callback checks that stack slot 1 holds a ListLayoutGroup and picks
 * an overload by argument count. It passes any optional number or Lua function on to the component
 * and pushes no results. Exceptions are caught and raised again as Lua errors.
 */
using System;
using UnityEngine;
using LuaInterface;
using Minevex;

public class Minevex_ListLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base lets Lua find inherited members through that class's
		// binding.
		L.BeginClass(typeof(Minevex.ListLayoutGroup), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("PlayEnterAnni", PlayEnterAnni);
		L.RegFunction("PlayLeaveAnni", PlayLeaveAnni);
		L.RegFunction("PlayBackAnni", PlayBackAnni);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEnterAnni(IntPtr L)
	{
		try
		{
			// The count includes the object itself, because Lua method syntax passes it first:
			// list:PlayEnterAnni() gives 1 and list:PlayEnterAnni(cb) gives 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.ListLayoutGroup obj = (Minevex.ListLayoutGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ListLayoutGroup));
				obj.PlayEnterAnni();
				return 0;
			}
			else if (count == 2)
			{
				Minevex.ListLayoutGroup obj = (Minevex.ListLayoutGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ListLayoutGroup));
				// The Lua function is handed to the component as a LuaFunction and is not called
				// here.
				LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				obj.PlayEnterAnni(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ListLayoutGroup.PlayEnterAnni");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayLeaveAnni(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.ListLayoutGroup obj = (Minevex.ListLayoutGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ListLayoutGroup));
				obj.PlayLeaveAnni();
				return 0;
			}
			else if (count == 2)
			{
				Minevex.ListLayoutGroup obj = (Minevex.ListLayoutGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ListLayoutGroup));
				// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.9
				// becomes 2 and -1.5 becomes -1.
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				obj.PlayLeaveAnni(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Minevex.ListLayoutGroup obj = (Minevex.ListLayoutGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ListLayoutGroup));
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				obj.PlayLeaveAnni(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ListLayoutGroup.PlayLeaveAnni");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBackAnni(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.ListLayoutGroup obj = (Minevex.ListLayoutGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ListLayoutGroup));
				obj.PlayBackAnni();
				return 0;
			}
			else if (count == 2)
			{
				Minevex.ListLayoutGroup obj = (Minevex.ListLayoutGroup)ToLua.CheckObject(L, 1, typeof(Minevex.ListLayoutGroup));
				LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				obj.PlayBackAnni(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ListLayoutGroup.PlayBackAnni");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// ToObject does no type check, so an operand that is not a UnityEngine.Object
				// makes this cast throw, and the catch reports that as a Lua error.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// This uses UnityEngine.Object's equality operator, so a destroyed component
				// compares equal to null.
				bool o = arg0 == arg1;
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ListLayoutGroup.op_Equality");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

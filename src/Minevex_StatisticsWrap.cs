/*
 * Lets Lua scripts create or fetch a Statistics object and pass calls to its Game methods.
 * Register maps each Lua name to a static callback. Each callback checks the argument count,
 * converts Lua values to the C# parameter types, calls the instance method and returns the number
 * of values pushed. Instances come from either the New constructor or the static Instance
 * property. Method calls need the object at stack index 1, as Lua's colon call syntax supplies it.
 */
using System;
using Minevex;
using LuaInterface;
using Object = System.Object;

public class Minevex_StatisticsWrap
{
	public Minevex_StatisticsWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Object aliases System.Object here, so Statistics is registered as a plain C# class with
		// no Unity base, and unlike the component wrappers no __eq is registered.
		L.BeginClass(typeof(Statistics), typeof(Object), null);
		L.RegFunction("GameInit", (LuaCSFunction)GameInit);
		L.RegFunction("GameRegister", (LuaCSFunction)GameRegister);
		L.RegFunction("GameLogin", (LuaCSFunction)GameLogin);
		L.RegFunction("GameSetPayment", (LuaCSFunction)GameSetPayment);
		L.RegFunction("GameSetOrder", (LuaCSFunction)GameSetOrder);
		L.RegFunction("GameSetEvent", (LuaCSFunction)GameSetEvent);
		L.RegFunction("GameTestDebugLog", (LuaCSFunction)GameTestDebugLog);
		L.RegFunction("New", (LuaCSFunction)_CreateMinevex_Statistics);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// No setter is given for Instance or DeviceID, so Lua can only read them.
		L.RegVar("Instance", (LuaCSFunction)get_Instance, null);
		L.RegVar("DeviceID", (LuaCSFunction)get_DeviceID, (LuaCSFunction)null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMinevex_Statistics(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			// New accepts no arguments and raises an error otherwise; each call builds a separate
			// Statistics instead of returning Instance.
			if (count == 0)
			{
				var obj = new Statistics();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Minevex.Statistics.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameInit(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// CheckObject rejects a receiver that is not a Statistics, which also catches a
				// call made with a dot instead of a colon, where the string would land at index 1.
				var obj = (Statistics)ToLua.CheckObject(L, 1, typeof(Statistics));

				string arg0 = ToLua.CheckString(L, 2);

				obj.GameInit(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Statistics.GameInit");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameRegister(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var obj = (Statistics)ToLua.CheckObject(L, 1, typeof(Statistics));
				string arg0 = ToLua.CheckString(L, 2);

				obj.GameRegister(arg0);
				return 0;

			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Statistics.GameRegister");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameLogin(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				var obj = (Statistics)ToLua.CheckObject(L, 1, typeof(Statistics));
				string arg0 = ToLua.CheckString(L, 2);
				obj.GameLogin(arg0);

				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Statistics.GameLogin");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSetPayment(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);
			
			if (count == 3)
			{
				var obj = (Statistics)ToLua.CheckObject(L, 1, typeof(Statistics));
				string arg0 = ToLua.CheckString(L, 2);
				// The amount arrives as a Lua double and is narrowed to float, so a value such as
				// 19.99 keeps only about seven significant digits when it reaches GameSetPayment.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.GameSetPayment(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Statistics.GameSetPayment");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSetOrder(IntPtr L)
	{		
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				var obj = (Statistics)ToLua.CheckObject(L, 1, typeof(Statistics));
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.GameSetOrder(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Statistics.GameSetOrder");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSetEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				var obj = (Statistics)ToLua.CheckObject(L, 1, typeof(Statistics));
				// The event id is truncated toward zero, so 3.9 is sent as 3.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.GameSetEvent(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Statistics.GameSetEvent");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);		
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameTestDebugLog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				var obj = (Statistics)ToLua.CheckObject(L, 1, typeof(Statistics));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.GameTestDebugLog(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Statistics.GameTestDebugLog");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// This is a static getter: it ignores the stack and pushes whatever
			// Statistics.Instance currently holds, so there is no receiver to check.
			ToLua.PushObject(L, Statistics.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeviceID(IntPtr L)
	{
		Object o = null;
		try
		{
			// DeviceID is an instance property, so Lua must read it from an object; a nil receiver
			// produces the index-on-nil message instead of the raw null-reference error.
			o = ToLua.ToObject(L, 1);
			Statistics obj = (Statistics)o;
			string ret = obj.DeviceID;
			
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DeviceID on a nil value" : e.Message);
		}
	}
}

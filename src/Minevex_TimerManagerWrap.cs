/*
 * Exposes the TimerManager type to Lua through ToLua: Register declares it as a subclass of
 * ManagerBase and binds a SetInstance method, equality and tostring metamethods, and an Instance
 * property with no setter to static callbacks. Each callback reads its arguments from the Lua
 * stack, returns how many results it pushed, and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class Minevex_TimerManagerWrap {
	public Minevex_TimerManagerWrap() {
	}

	public static void Register(LuaState L) {
		L.BeginClass(typeof(Minevex.TimerManager), typeof(Minevex.ManagerBase), null);
		L.RegFunction("SetInstance", new LuaCSFunction(Minevex_TimerManagerWrap.SetInstance));
		L.RegFunction("__eq", new LuaCSFunction(Minevex_TimerManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(Minevex_TimerManagerWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInstance(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);
			if (count == 1) {
				// The Lua call must pass exactly the TimerManager itself, so `tm:SetInstance()`
				// works but `tm.SetInstance()` fails the count check.
				Minevex.TimerManager timerManager = (Minevex.TimerManager)ToLua.CheckObject(L, 1, typeof(Minevex.TimerManager));
				timerManager.SetInstance();
				return 0;
			} else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.TimerManager.SetInstance");
			}
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);
			if (count == 2) {
				UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
				bool result;
				// Uses UnityEngine.Object equality, so a destroyed object compares equal to null.
				result = left == right;
				LuaDLL.lua_pushboolean(L, result);
				return 1;
			} else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.TimerManager.op_Equality");
			}
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L) {
		try {
			ToLua.Push(L, (UnityEngine.Object)Minevex.TimerManager.Instance);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

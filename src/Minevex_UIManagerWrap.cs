/*
 * Exposes Minevex.UIManager to Lua. Register binds methods that create UI from prefab names, a
 * SetInstance method, an equality operator and a read-only static Instance property. Each method
 * callback checks the argument count, unpacks the manager and its string arguments from the stack,
 * calls the manager, and pushes any GameObject result back to Lua. Errors come back to Lua the
 * same way as in the other wrappers: luaL_throw for bad arguments and toluaL_exception for C#
 * exceptions.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Minevex_UIManagerWrap
{
	public Minevex_UIManagerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// The second type argument names Minevex.ManagerBase as the base type, so members bound
		// for ManagerBase are registered as inherited.
		L.BeginClass(typeof(Minevex.UIManager), typeof(Minevex.ManagerBase), null);
		L.RegFunction("SetInstance", new LuaCSFunction(Minevex_UIManagerWrap.SetInstance));
		L.RegFunction("CreateUI", new LuaCSFunction(Minevex_UIManagerWrap.CreateUI));
		L.RegFunction("CreateWidget", new LuaCSFunction(Minevex_UIManagerWrap.CreateWidget));
		L.RegFunction("CreatePopup", new LuaCSFunction(Minevex_UIManagerWrap.CreatePopup));
		L.RegFunction("CreateTopWidget", new LuaCSFunction(Minevex_UIManagerWrap.CreateTopWidget));
		L.RegFunction("__eq", new LuaCSFunction(Minevex_UIManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter is null, so Lua can read UIManager.Instance but cannot assign it. Changing it
		// from Lua has to go through the SetInstance method on a manager object.
		L.RegVar("Instance", new LuaCSFunction(Minevex_UIManagerWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInstance(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UIManager uIManager = (Minevex.UIManager)ToLua.CheckObject(L, 1, typeof(Minevex.UIManager));
				uIManager.SetInstance();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIManager.SetInstance");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateUI(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.UIManager uIManager = (Minevex.UIManager)ToLua.CheckObject(L, 1, typeof(Minevex.UIManager));
				string prefabName = ToLua.CheckString(L, 2);
				string uiName = ToLua.CheckString(L, 3);
				uIManager.CreateUI(prefabName, uiName, null);
				result = 0;
			}
			else if (num == 4)
			{
				Minevex.UIManager uIManager2 = (Minevex.UIManager)ToLua.CheckObject(L, 1, typeof(Minevex.UIManager));
				string prefabName2 = ToLua.CheckString(L, 2);
				string uiName2 = ToLua.CheckString(L, 3);
				LuaFunction callBackFunction = ToLua.CheckLuaFunction(L, 4);
				uIManager2.CreateUI(prefabName2, uiName2, callBackFunction);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIManager.CreateUI");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateWidget(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.UIManager uIManager = (Minevex.UIManager)ToLua.CheckObject(L, 1, typeof(Minevex.UIManager));
				string prefabName = ToLua.CheckString(L, 2);
				string uiName = ToLua.CheckString(L, 3);
				GameObject o = uIManager.CreateWidget(prefabName, uiName);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIManager.CreateWidget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatePopup(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.UIManager uIManager = (Minevex.UIManager)ToLua.CheckObject(L, 1, typeof(Minevex.UIManager));
				string prefabName = ToLua.CheckString(L, 2);
				string uiName = ToLua.CheckString(L, 3);
				GameObject o = uIManager.CreatePopup(prefabName, uiName);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIManager.CreatePopup");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateTopWidget(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIManager uIManager = (Minevex.UIManager)ToLua.CheckObject(L, 1, typeof(Minevex.UIManager));
				string prefabName = ToLua.CheckString(L, 2);
				GameObject o = uIManager.CreateTopWidget(prefabName);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIManager.CreateTopWidget");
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
				// ToObject does no type check, so a value that is not a UnityEngine.Object makes
				// the cast throw, and the catch below turns that into a Lua error. The == on the
				// next line is UnityEngine.Object's operator, which also treats a destroyed object
				// as equal to null.
				UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
				bool b = x == y;
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIManager.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, Minevex.UIManager.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

/*
 * Exposes the LuaBehaviour component to Lua through ToLua, registering it as a MonoBehaviour
 * subclass. Lua scripts can attach or detach a Lua function for a given GameObject and operation
 * code, read the operation codes as class constants, and read or replace the attached LuaObj
 * value. Each callback validates its stack arguments, forwards to the C# member, and converts
 * exceptions into Lua errors.
 */
using Minevex;
using LuaInterface;
using System;
using UnityEngine;
public class Minevex_LuaBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaBehaviour), typeof(MonoBehaviour), null);
		L.RegFunction("AddOpeHandler", new LuaCSFunction(Minevex_LuaBehaviourWrap.AddOpeHandler));
		L.RegFunction("RemoveOpeHandler", new LuaCSFunction(Minevex_LuaBehaviourWrap.RemoveOpeHandler));
		L.RegFunction("__eq", new LuaCSFunction(Minevex_LuaBehaviourWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The operation codes are registered as Lua numbers; AddOpeHandler and RemoveOpeHandler
		// cast them back to int, so OPE_CLICK arrives as 1.
		L.RegConstant("OPE_CLICK", 1.0);
		L.RegConstant("OPE_LONGPRESS", 2.0);
		L.RegConstant("OPE_PRESSDOWN", 3.0);
		L.RegConstant("OPE_PRESSUP", 4.0);
		L.RegConstant("OPE_TOGGLE", 5.0);
		L.RegConstant("OPE_DROPDOWN", 6.0);
		L.RegConstant("OPE_ENDEDIT", 7.0);
		L.RegConstant("OPE_SWITCH", 8.0);
		L.RegVar("LuaObj", new LuaCSFunction(Minevex_LuaBehaviourWrap.get_LuaObj), new LuaCSFunction(Minevex_LuaBehaviourWrap.set_LuaObj));
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddOpeHandler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Colon-call form: the behaviour itself, the target GameObject, the operation code and
			// the Lua function make four arguments.
			if (num == 4)
			{
				LuaBehaviour luaBehaviour = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
				GameObject gameObject = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
				int ope = (int)LuaDLL.luaL_checknumber(L, 3);
				// CheckLuaFunction requires a Lua function at index 4 and raises an error
				// otherwise.
				LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 4);
				luaBehaviour.AddOpeHandler(gameObject, ope, luaFunc);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaBehaviour.AddOpeHandler");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveOpeHandler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Removal needs no function, only the behaviour, GameObject and operation code, hence
			// three arguments.
			if (num == 3)
			{
				LuaBehaviour luaBehaviour = (LuaBehaviour)ToLua.CheckObject(L, 1, typeof(LuaBehaviour));
				GameObject gameObject = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
				int ope = (int)LuaDLL.luaL_checknumber(L, 3);
				luaBehaviour.RemoveOpeHandler(gameObject, ope);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaBehaviour.RemoveOpeHandler");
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
				UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// Unity's overloaded == applies, so a destroyed behaviour compares equal to nil.
				bool b = x == y;
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaBehaviour.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LuaObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaBehaviour luaBehaviour = (LuaBehaviour)obj;
			object luaObj = luaBehaviour.LuaObj;
			// The generic Push chooses the Lua representation from the runtime type of the stored
			// value.
			ToLua.Push(L, luaObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LuaObj on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LuaObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaBehaviour luaBehaviour = (LuaBehaviour)obj;
			// ToVarObject accepts any Lua value, so LuaObj can be set to a table, number, nil or
			// userdata without a type check.
			object objectValue = ToLua.ToVarObject(L, 2);
			luaBehaviour.LuaObj = objectValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LuaObj on a nil value");
		}
		return result;
	}
}

/*
 * Exposes Minevex.ImageCharacter to Lua through tolua and links BaseCharacter as its base type.
 * Register maps Lua names onto wrapper callbacks. Each wrapper reads its arguments from the Lua
 * stack, calls either the character or its static loader, and returns the number of values it
 * pushed. Wrong arity and C# exceptions both come back to the Lua caller as errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Minevex.ImageCharacter, a BaseCharacter subclass, to Lua. New builds one and AsyncLoad is
/// called without an instance.
/// </summary>
public class Minevex_ImageCharacterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Minevex.ImageCharacter), typeof(Minevex.BaseCharacter));
		L.RegFunction("AsyncLoad", new LuaCSFunction(Minevex_ImageCharacterWrap.AsyncLoad));
		L.RegFunction("PlayExpression", new LuaCSFunction(Minevex_ImageCharacterWrap.PlayExpression));
		L.RegFunction("Reset", new LuaCSFunction(Minevex_ImageCharacterWrap.Reset));
		// Lua scripts build a character with ImageCharacter.New(...), which runs the constructor
		// wrapper below.
		L.RegFunction("New", new LuaCSFunction(Minevex_ImageCharacterWrap._CreateMinevex_ImageCharacter));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMinevex_ImageCharacter(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New is called with a dot, so there is no self slot: exactly two arguments, the
			// prefab name and the pivot.
			if (num == 2)
			{
				string prefabName = ToLua.CheckString(L, 1);
				// ToVector2 converts the Lua value in slot 2 into the UnityEngine.Vector2 used as
				// the pivot.
				UnityEngine.Vector2 pivot = ToLua.ToVector2(L, 2);
				Minevex.ImageCharacter obj = new Minevex.ImageCharacter(prefabName, pivot);
				// PushObject hands the new C# object to Lua, giving the caller one return value.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Minevex.ImageCharacter.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsyncLoad(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// This is a static call, so slot 1 is the prefab name, not an instance.
				string prefabName = ToLua.CheckString(L, 1);
				UnityEngine.Events.UnityAction overFunc;
				// A plain Lua function is wrapped into a UnityAction through DelegateFactory so C#
				// code can invoke it. Any other value goes through CheckObject as an existing
				// UnityAction.
				if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
				{
					overFunc = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					overFunc = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				Minevex.ImageCharacter.AsyncLoad(prefabName, overFunc);
				// No value is pushed, so the Lua call returns nothing.
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ImageCharacter.AsyncLoad");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayExpression(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// A colon call such as ch:PlayExpression("smile") gives two slots: the character
				// and the expression name.
				Minevex.ImageCharacter imageCharacter = (Minevex.ImageCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.ImageCharacter));
				string name = ToLua.CheckString(L, 2);
				imageCharacter.PlayExpression(name);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ImageCharacter.PlayExpression");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// Only the instance is passed. Reset takes no further arguments and returns
				// nothing to Lua.
				Minevex.ImageCharacter imageCharacter = (Minevex.ImageCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.ImageCharacter));
				imageCharacter.Reset();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ImageCharacter.Reset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

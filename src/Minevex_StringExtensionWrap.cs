/*
 * Publishes StringExtension's static helpers as a Lua library table named StringExtension. Lua
 * calls them with dot syntax, so there is no receiver and arguments start at stack index 1. Each
 * callback checks the exact argument count, converts the Lua values, calls the helper and pushes
 * one result, and turns C# exceptions into Lua errors.
 */
using System;
using Minevex;
using UnityEngine;
using LuaInterface;

public class Minevex_StringExtensionWrap
{
	public Minevex_StringExtensionWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginStaticLibs creates a plain function table, not a class, so there is no constructor,
		// metatable equality or field registration here.
		L.BeginStaticLibs("StringExtension");
		L.RegFunction("Count", (LuaCSFunction)Count);
		L.RegFunction("Left", (LuaCSFunction)Left);
		L.RegFunction("CheckValidString", (LuaCSFunction)CheckValidString);
		L.RegFunction("FilterEmojiCharacter", (LuaCSFunction)FilterEmojiCharacter);
		L.RegFunction("IsEmojiCharacter", (LuaCSFunction)IsEmojiCharacter);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Count(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				var arg0 = ToLua.CheckString(L, 1);
				// The character arrives as its numeric code and is cast to char, so 65 counts
				// occurrences of 'A'; a string such as "A" is not a number and is rejected by
				// luaL_checknumber.
				var c = (char)LuaDLL.luaL_checknumber(L, 2);
				var ret = StringExtension.Count(arg0, c);
				
				// The count goes back as a Lua integer, not a float.
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
            
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.StringExtension.Count");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Left(IntPtr L)
	{	
		try
		{		
			var count = LuaDLL.lua_gettop(L);
			
			if (count == 2)	
			{
				var arg0 = ToLua.CheckString(L, 1);
				// n is truncated toward zero before Left runs, so 3.8 asks for 3 characters.
				var n = (int)LuaDLL.luaL_checknumber(L, 2);
				var ret = StringExtension.Left(arg0, n);

				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.StringExtension.Left");
		}						
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckValidString(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				var arg0 = ToLua.CheckString(L, 1);
				var ret = StringExtension.CheckValidString(arg0);

				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.StringExtension.CheckValidString");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FilterEmojiCharacter(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				var arg0 = ToLua.CheckString(L, 1);
				// The filtered text is pushed as a new Lua string; the Lua string passed in is
				// left unchanged.
				var ret = StringExtension.FilterEmojiCharacter(arg0);

				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.StringExtension.FilterEmojiCharacter");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEmojiCharacter(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				var arg0 = ToLua.CheckString(L, 1);
				var ret = StringExtension.IsEmojiCharacter(arg0);

				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.StringExtension.IsEmojiCharacter");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

using System;
using UnityEngine;
using LuaInterface;
using Minevex;

/// <summary>
/// Exposes Minevex.Json to Lua as a static library; each binding dispatches on the Lua argument
/// count and rejects any other count with a Lua error.
/// </summary>
public class Minevex_JsonWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered before EndStaticLibs goes into the Json table, so new bindings
		// must sit between these two calls.
		L.BeginStaticLibs("Json");
		L.RegFunction("FromDocument", FromDocument);
		L.RegFunction("ToDocument", ToDocument);
		L.RegFunction("Export", Export);
		L.RegFunction("Import", Import);
		L.RegFunction("ImportFile", ImportFile);
		L.RegFunction("ImportFileNS", ImportFileNS);
		// The getter is null, so Lua code can assign Json.Key but this binding supplies no value
		// when Lua reads it; set_Key is the only path by which the value reaches Minevex.Json.
		L.RegVar("Key", null, set_Key);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromDocument(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the Lua caller passed, and that number
			// picks the branch; Json.FromDocument(s) gives 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
                LuaTable o = Json.FromDocument(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Json.FromDocument");
			}
		}
		catch(Exception e)
		{
			// Turns the managed exception into a Lua error, so a bad argument or a failure inside
			// Json is reported to the Lua caller instead of crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToDocument(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
                string o = Json.ToDocument(arg0);
				// Returning 1 tells Lua that one value, the produced string, is on the stack as
				// the result.
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				string o = Json.ToDocument(arg0,arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Json.ToDocument");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Export(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
                string o = Json.Export(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
                LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				string o = Json.Export(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Json.Export");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Import(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
                LuaTable o = Json.Import(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Json.Import");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ImportFile(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
                LuaTable o = Json.ImportFile(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Json.ImportFile");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ImportFileNS(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
                LuaTable o = Json.ImportFileNS(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Json.ImportFileNS");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Key(IntPtr L)
	{
		try
		{
			// The assigned value is read from stack index 2, not 1, and a non-string value fails
			// CheckString and is reported through the catch below.
			System.String arg0 = ToLua.CheckString(L, 2);
			Json.Key = arg0;
			// An assignment pushes no results, so the callback returns zero.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

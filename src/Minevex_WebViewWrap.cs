/*
 * Exposes Minevex.WebView to Lua. Register declares the class and binds each Lua-side name to one
 * static callback. Each callback reads the argument count with lua_gettop, checks and converts the
 * stack values, then calls the matching WebView member. It returns how many results it pushed: 1
 * for the constructor, 0 for the rest. A wrong count raises a Lua error through luaL_throw, and a
 * C# exception is turned into a Lua error by toluaL_exception. Register must run on the LuaState
 * before any script uses WebView.
 */
using System;
using LuaInterface;
using Minevex;
using Object = UnityEngine.Object;

/// <summary>
/// Registers Minevex.WebView with ToLua so Lua scripts can create web views and call Load, Show,
/// Hide and Destroy on them.
/// </summary>
public class Minevex_WebViewWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction call between BeginClass and EndClass attaches to the WebView class
		// table, and "New" acts as the Lua-side constructor.
		L.BeginClass(typeof(Minevex.WebView), typeof(object), null);
		L.RegFunction("SetLoadCompleteHandler", _SetLoadCompleteHandler);
		L.RegFunction("Load", _Load);
		L.RegFunction("Show", _Show);
		L.RegFunction("Hide", _Hide);
		L.RegFunction("Destroy", _Destroy);
		L.RegFunction("New", _CreateMinevex_WebView);
		// Gives WebView objects a __tostring metamethod, so Lua's tostring on them goes through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets these static methods be called back from native Lua code when the build
	/// is ahead-of-time compiled.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMinevex_WebView(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A call like WebView.New() with no arguments uses the parameterless constructor.
			if (count == 0)
			{
				Minevex.WebView obj = new Minevex.WebView();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform)))
			{
				// A single RectTransform argument picks the other constructor. Any other count or
				// argument type falls through to the throw below.
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.RectTransform));
				Minevex.WebView obj = new Minevex.WebView(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Minevex.WebView.New");
		}
		catch (Exception e)
		{
			// Exceptions are returned as Lua errors here rather than being allowed to unwind
			// across the native callback boundary.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _SetLoadCompleteHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two stack slots: the WebView itself, because view:SetLoadCompleteHandler(f) passes
			// self as argument 1, and the handler.
			if (count == 2)
			{
				Minevex.WebView obj = (Minevex.WebView)ToLua.CheckObject(L, 1, typeof(Minevex.WebView));
				UnityEngine.Events.UnityAction<string> arg0 = null;
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					// A value that is not a Lua function is taken as an existing
					// UnityAction<string> object.
					arg0 = (UnityEngine.Events.UnityAction<string>)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<string>));
				}
				else
				{
					// A plain Lua function is wrapped by DelegateFactory into a
					// UnityAction<string> that the WebView can call with a string.
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func) as UnityEngine.Events.UnityAction<string>;
				}

				obj.SetLoadCompleteHandler(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.WebView.SetLoadCompleteHandler");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Load(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Load expects self plus one string, so view:Load(s) gives a count of 2.
			if (count == 2)
			{
				Minevex.WebView obj = (Minevex.WebView)ToLua.CheckObject(L, 1, typeof(Minevex.WebView));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Load(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.WebView.Load");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Show(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Show, Hide and Destroy take only self, so view:Show() gives a count of 1 and any
			// extra argument is rejected.
			if (count == 1)
			{
				Minevex.WebView obj = (Minevex.WebView)ToLua.CheckObject(L, 1, typeof(Minevex.WebView));
				obj.Show();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.WebView.Show");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Hide(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.WebView obj = (Minevex.WebView)ToLua.CheckObject(L, 1, typeof(Minevex.WebView));
				obj.Hide();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.WebView.Hide");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Destroy(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.WebView obj = (Minevex.WebView)ToLua.CheckObject(L, 1, typeof(Minevex.WebView));
				obj.Destroy();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.WebView.Destroy");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}

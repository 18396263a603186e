/*
 * Exposes the StackPageView component to Lua through tolua. Register builds the Lua class table
 * once, and each static callback below is what Lua runs for a method call, an equality test or a
 * field access. Every callback reads the component from stack index 1 and any value from index 2,
 * touches the C# member, and returns how many results it pushed. C# exceptions are caught and
 * turned into Lua errors so they do not cross the native boundary.
 */
using System;
using Minevex;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class Minevex_StackPageViewWrap
{
	public Minevex_StackPageViewWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets lookups fall through to the base class table for
		// inherited members; every RegFunction and RegVar must sit between BeginClass and EndClass
		// to land in this class.
		L.BeginClass(typeof(StackPageView), typeof(MonoBehaviour), null);
		L.RegFunction("SwitchTo", (LuaCSFunction)SwitchTo);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("content", (LuaCSFunction)get_content, (LuaCSFunction)set_content);
		L.RegVar("tabButtonsPanel", (LuaCSFunction)get_tabButtonsPanel, (LuaCSFunction)set_tabButtonsPanel);
		L.RegVar("OnPageChanged", (LuaCSFunction)get_OnPageChanged, (LuaCSFunction)set_OnPageChanged);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchTo(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);
			
			// Exactly two stack slots are accepted, the component and the page number; any other
			// count raises a Lua error that names the method.
			if (count == 2)
			{
				var obj = (StackPageView)ToLua.CheckObject(L, 1, typeof(StackPageView));
				// The Lua number is truncated toward zero, so 2.7 selects page 2 and -1.5 becomes
				// -1; no range check is made here.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SwitchTo(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.StackPageView.SwitchTo");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				// ToObject does no type check, so a non-Unity operand fails the cast and the catch
				// reports it; comparing as UnityEngine.Object uses Unity's equality, where a
				// destroyed component compares equal to null.
				UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
				bool o = lhs == rhs;
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.StackPageView.op_Equality");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver is read without a type check: if Lua passed nil, o stays null, the
			// field access throws and the catch swaps in the index-on-nil message, while a wrong
			// type surfaces with the cast exception's own message.
			o = ToLua.ToObject(L, 1);
			StackPageView obj = (StackPageView)o;
			UnityEngine.RectTransform ret = obj.content;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index content on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tabButtonsPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			StackPageView obj = (StackPageView)o;
			UnityEngine.RectTransform ret = obj.tabButtonsPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index tabButtonsPanel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPageChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			StackPageView obj = (StackPageView)o;
			UnityEngine.Events.UnityAction<System.Int32> ret = obj.OnPageChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnPageChanged on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			StackPageView obj = (StackPageView)o;
			// CheckUnityObject requires the new value to be a RectTransform; the receiver itself
			// is only checked through the cast.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.content = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index content on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tabButtonsPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			StackPageView obj = (StackPageView)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.tabButtonsPanel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index tabButtonsPanel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPageChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			StackPageView obj = (StackPageView)o;
			UnityEngine.Events.UnityAction<System.Int32> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
			// Two forms are accepted: a plain Lua function is wrapped by DelegateFactory into a
			// UnityAction<int> that calls it, and anything else must already be a UnityAction<int>
			// object. The assignment replaces the previous handler rather than adding to it.
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (UnityEngine.Events.UnityAction<System.Int32>)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<System.Int32>));
			}
			else
			{
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<System.Int32>), func) as UnityEngine.Events.UnityAction<System.Int32>;
			}
			
			obj.OnPageChanged = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnPageChanged on a nil value" : e.Message);
		}
	}
}

/*
 * Exposes the SwitchButton component to Lua. Register builds its class table on top of
 * MonoBehaviour, and the callbacks bridge the Switch method, Unity equality and the onSwitch,
 * switchable and Index members. Each callback takes the button from stack index 1 and converts the
 * remaining arguments. It then touches the component and returns how many values it left on the
 * stack. Exceptions are turned into Lua errors.
 */
using System;
using Minevex;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class Minevex_SwitchButtonWrap
{
	public Minevex_SwitchButtonWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SwitchButton), typeof(MonoBehaviour), null);
		L.RegFunction("Switch", (LuaCSFunction)Switch);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("onSwitch", (LuaCSFunction)get_onSwitch, (LuaCSFunction)set_onSwitch);
		L.RegVar("switchable", (LuaCSFunction)get_switchable, (LuaCSFunction)set_switchable);
		// Index has no setter, so Lua may read it but not assign it.
		L.RegVar("Index", (LuaCSFunction)get_Index, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Switch(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			// The overload is picked by argument count: with only the index the second parameter
			// is passed as true, so btn:Switch(2) acts like btn:Switch(2, true), and with three
			// slots the caller's boolean is used. Any other count raises an error.
			if (count == 2)
			{
				var obj = (SwitchButton)ToLua.CheckObject(L, 1, typeof(SwitchButton));

				// Truncated toward zero, so 1.9 becomes 1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Switch(arg0, true);
				return 0;
			}
			else if (count == 3)
			{
				var obj = (SwitchButton)ToLua.CheckObject(L, 1, typeof(SwitchButton));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Switch(arg0, arg1);
				return 0;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SwitchButton.Switch");
		}
		catch (Exception e)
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
				// Object is UnityEngine.Object here, so the comparison uses Unity's equality,
				// where a destroyed button equals null; a non-Unity operand fails the cast and
				// becomes a Lua error.
				Object lhs = (Object)ToLua.ToObject(L, 1);
				Object rhs = (Object)ToLua.ToObject(L, 2);
				bool o = lhs == rhs;
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SwitchButton.op_Equality");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSwitch(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchButton obj = (SwitchButton)o;
			SwitchButton.SwitchEvent ret = obj.onSwitch;
			// PushObject hands Lua the SwitchEvent object stored in onSwitch, so Lua works on the
			// button's own event object.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onSwitch on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_switchable(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchButton obj = (SwitchButton)o;
			bool ret = obj.switchable;

			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index switchable on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Index(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchButton obj = (SwitchButton)o;
			int ret = obj.Index;
			
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Index on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSwitch(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchButton obj = (SwitchButton)o;
			// The new value must already be a SwitchEvent object; unlike StackPageView's
			// OnPageChanged setter, a Lua function is not wrapped into a delegate here.
			SwitchButton.SwitchEvent arg0 = (SwitchButton.SwitchEvent)ToLua.CheckObject(L, 2, typeof(SwitchButton.SwitchEvent));
			obj.onSwitch = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index onSwitch on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_switchable(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchButton obj = (SwitchButton)o;
			// The flag is read with luaL_checkboolean and written straight to the field, with no
			// other side effect in this wrapper.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.switchable = arg0;

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index switchable on a nil value" : e.Message);
		}
	}
}

/*
 * Exposes a toggle-button component to Lua. Register creates its class with two methods, the
 * equality and string metamethods, and three properties: onToggle and switchable are read-write,
 * while IsOn is read-only because no setter is registered for it. Method callbacks choose an
 * overload by argument count and fill an omitted trailing boolean with true. Property callbacks
 * read the button from slot 1 and, for a setter, the new value from slot 2. When the button is
 * nil, their error message says so instead of passing on the exception's own text.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Minevex.ToggleButton to Lua with two methods and the onToggle, switchable and IsOn
/// properties.
/// </summary>
public class Minevex_ToggleButtonWrap
{
	public Minevex_ToggleButtonWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Minevex.ToggleButton), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SwitchOn", new LuaCSFunction(Minevex_ToggleButtonWrap.SwitchOn));
		L.RegFunction("Switch", new LuaCSFunction(Minevex_ToggleButtonWrap.Switch));
		L.RegFunction("__eq", new LuaCSFunction(Minevex_ToggleButtonWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter callback under one property name; passing null for
		// the setter, as for IsOn below, registers no write callback.
		L.RegVar("onToggle", new LuaCSFunction(Minevex_ToggleButtonWrap.get_onToggle), new LuaCSFunction(Minevex_ToggleButtonWrap.set_onToggle));
		L.RegVar("switchable", new LuaCSFunction(Minevex_ToggleButtonWrap.get_switchable), new LuaCSFunction(Minevex_ToggleButtonWrap.set_switchable));
		L.RegVar("IsOn", new LuaCSFunction(Minevex_ToggleButtonWrap.get_IsOn), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchOn(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButton));
				// With only the button supplied, SwitchOn is called with true, so btn:SwitchOn()
				// behaves like btn:SwitchOn(true).
				toggleButton.SwitchOn(true);
				result = 0;
			}
			else if (num == 2)
			{
				Minevex.ToggleButton toggleButton2 = (Minevex.ToggleButton)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButton));
				// luaL_checkboolean reads slot 2 as a checked boolean rather than converting any
				// Lua value.
				bool flag = LuaDLL.luaL_checkboolean(L, 2);
				toggleButton2.SwitchOn(flag);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButton.SwitchOn");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Switch(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButton));
				bool flag = LuaDLL.luaL_checkboolean(L, 2);
				// With two arguments, Switch gets the given state and true as its second flag;
				// with three, both flags come from Lua, so btn:Switch(on) equals btn:Switch(on,
				// true).
				toggleButton.Switch(flag, true);
				result = 0;
			}
			else if (num == 3)
			{
				Minevex.ToggleButton toggleButton2 = (Minevex.ToggleButton)ToLua.CheckObject(L, 1, typeof(Minevex.ToggleButton));
				bool flag2 = LuaDLL.luaL_checkboolean(L, 2);
				bool flag3 = LuaDLL.luaL_checkboolean(L, 3);
				toggleButton2.Switch(flag2, flag3);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButton.Switch");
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
				bool b = x == y;
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ToggleButton.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onToggle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check, and a nil receiver gives null; the member access below
			// then throws, and the catch reports attempt to index onToggle on a nil value.
			obj = ToLua.ToObject(L, 1);
			Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)obj;
			Minevex.ToggleButton.ToggleEvent onToggle = toggleButton.onToggle;
			ToLua.PushObject(L, onToggle);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index onToggle on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_switchable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)obj;
			bool switchable = toggleButton.switchable;
			LuaDLL.lua_pushboolean(L, switchable);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index switchable on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsOn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)obj;
			// IsOn has only this getter, so Lua changes the state through SwitchOn or Switch
			// instead.
			bool isOn = toggleButton.IsOn;
			LuaDLL.lua_pushboolean(L, isOn);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index IsOn on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onToggle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)obj;
			// The new value must be a ToggleEvent; CheckObject throws for any other type, and
			// because the button itself was found, the error text is then the exception's message.
			Minevex.ToggleButton.ToggleEvent onToggle = (Minevex.ToggleButton.ToggleEvent)ToLua.CheckObject(L, 2, typeof(Minevex.ToggleButton.ToggleEvent));
			toggleButton.onToggle = onToggle;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index onToggle on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_switchable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.ToggleButton toggleButton = (Minevex.ToggleButton)obj;
			// The setter takes no argument count check: slot 1 is the button and slot 2 the value,
			// as in btn.switchable = false.
			bool switchable = LuaDLL.luaL_checkboolean(L, 2);
			toggleButton.switchable = switchable;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index switchable on a nil value" : ex.Message);
		}
		return result;
	}
}

/*
 * Exposes Minevex.UIHiddenLongPressButton to Lua scripts through ToLua glue code. Register
 * declares the class table and binds each Lua-visible name to a static callback. Each callback
 * reads its arguments from the Lua stack, checks the argument count and types, forwards the call
 * to the C# button, and returns how many values it pushed back. Bad arguments raise a Lua error
 * through luaL_throw, and any .NET exception is turned into a Lua error by toluaL_exception.
 * Register has to run on a LuaState before scripts can call New or any listener method.
 */
using System;
using LuaInterface;

public class Minevex_UIHiddenLongPressButtonWrap
{
	public Minevex_UIHiddenLongPressButtonWrap()
	{
	}

	/// <summary>
	/// Every RegFunction call has to sit between BeginClass and EndClass so that it lands in this
	/// class's table. The second type argument names Minevex.UINode as the base type, so members
	/// bound for UINode are registered as inherited rather than repeated here.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Minevex.UIHiddenLongPressButton), typeof(Minevex.UINode), null);
		L.RegFunction("SetEnabled", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.SetEnabled));
		L.RegFunction("Destroy", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.Destroy));
		L.RegFunction("AddClickListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.AddClickListener));
		L.RegFunction("RemoveClickListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemoveClickListener));
		L.RegFunction("RemoveAllClickListeners", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemoveAllClickListeners));
		L.RegFunction("AddLongPressListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.AddLongPressListener));
		L.RegFunction("RemoveLongPressListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemoveLongPressListener));
		L.RegFunction("RemoveAllLongPressListeners", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemoveAllLongPressListeners));
		L.RegFunction("AddPressDownListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.AddPressDownListener));
		L.RegFunction("RemovePressDownListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemovePressDownListener));
		L.RegFunction("RemoveAllPressDownListeners", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemoveAllPressDownListeners));
		L.RegFunction("AddPressUpListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.AddPressUpListener));
		L.RegFunction("RemovePressUpListener", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemovePressUpListener));
		L.RegFunction("RemoveAllPressUpListeners", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap.RemoveAllPressUpListeners));
		// Lua builds buttons with UIHiddenLongPressButton.New(...), which goes to the constructor
		// dispatcher below rather than to a C# constructor directly.
		L.RegFunction("New", new LuaCSFunction(Minevex_UIHiddenLongPressButtonWrap._CreateMinevex_UIHiddenLongPressButton));
		// __tostring uses ToLua's shared converter, so tostring(button) in Lua gives the C#
		// object's string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback so AOT-compiled platforms can hand
	/// it to Lua as a C function pointer. Every callback below carries the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMinevex_UIHiddenLongPressButton(IntPtr L)
	{
		// Chooses the constructor overload by the number of arguments. With seven arguments the
		// raycast flag defaults to false; with eight the eighth gives it. For example, New("btn",
		// 0, 0, 100, 50, 1, 0.5) has 7 arguments, so it builds a button with raycast false, and
		// adding true as an eighth argument sets raycast to true. Any other count, or a type
		// mismatch, ends in the throw branch.
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes validates every slot from index 1 before anything is read. A call with
			// seven arguments but a non-number in slot 4 therefore skips this branch, fails the
			// 8-argument test, and raises the "invalid arguments" error instead of half-reading
			// the stack.
			bool flag = num == 7 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(string),
				typeof(float),
				typeof(float),
				typeof(float),
				typeof(float),
				typeof(float),
				typeof(float)
			});
			if (flag)
			{
				string name = ToLua.CheckString(L, 1);
				// luaL_checknumber returns a double, and the cast to float can round large or very
				// precise values.
				float x = (float)LuaDLL.luaL_checknumber(L, 2);
				float y = (float)LuaDLL.luaL_checknumber(L, 3);
				float w = (float)LuaDLL.luaL_checknumber(L, 4);
				float h = (float)LuaDLL.luaL_checknumber(L, 5);
				float pressAlpha = (float)LuaDLL.luaL_checknumber(L, 6);
				float unPressAlpha = (float)LuaDLL.luaL_checknumber(L, 7);
				Minevex.UIHiddenLongPressButton obj = new Minevex.UIHiddenLongPressButton(name, x, y, w, h, pressAlpha, unPressAlpha, false);
				// The new button is pushed as userdata. Returning 1 tells Lua that exactly one
				// value was returned.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				bool flag2 = num == 8 && TypeChecker.CheckTypes(L, 1, new Type[]
				{
					typeof(string),
					typeof(float),
					typeof(float),
					typeof(float),
					typeof(float),
					typeof(float),
					typeof(float),
					typeof(bool)
				});
				if (flag2)
				{
					string name2 = ToLua.CheckString(L, 1);
					float x2 = (float)LuaDLL.luaL_checknumber(L, 2);
					float y2 = (float)LuaDLL.luaL_checknumber(L, 3);
					float w2 = (float)LuaDLL.luaL_checknumber(L, 4);
					float h2 = (float)LuaDLL.luaL_checknumber(L, 5);
					float pressAlpha2 = (float)LuaDLL.luaL_checknumber(L, 6);
					float unPressAlpha2 = (float)LuaDLL.luaL_checknumber(L, 7);
					bool raycast = LuaDLL.luaL_checkboolean(L, 8);
					Minevex.UIHiddenLongPressButton obj2 = new Minevex.UIHiddenLongPressButton(name2, x2, y2, w2, h2, pressAlpha2, unPressAlpha2, raycast);
					ToLua.PushObject(L, obj2);
					result = 1;
				}
				else
				{
					// luaL_throw raises a Lua error. Its return value only satisfies the int
					// return type of the callback.
					result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Minevex.UIHiddenLongPressButton.New");
				}
			}
		}
		catch (Exception e)
		{
			// Turning C# exceptions into Lua errors here stops them from propagating out of a
			// native callback into the Lua caller. This applies to exceptions thrown by the
			// button's own constructor as well.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEnabled(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// CheckObject raises a Lua error if slot 1 is not a UIHiddenLongPressButton or a
				// subtype, so a dot call without self fails here.
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				bool enabled = LuaDLL.luaL_checkboolean(L, 2);
				uIHiddenLongPressButton.SetEnabled(enabled);
				// Returning 0 means nothing is pushed, so the Lua call returns no values.
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.SetEnabled");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				uIHiddenLongPressButton.Destroy();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.Destroy");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddClickListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.AddClickListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.AddClickListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveClickListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.RemoveClickListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemoveClickListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllClickListeners(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				uIHiddenLongPressButton.RemoveAllClickListeners();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemoveAllClickListeners");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLongPressListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.AddLongPressListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.AddLongPressListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveLongPressListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.RemoveLongPressListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemoveLongPressListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllLongPressListeners(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				uIHiddenLongPressButton.RemoveAllLongPressListeners();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemoveAllLongPressListeners");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPressDownListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.AddPressDownListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.AddPressDownListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemovePressDownListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.RemovePressDownListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemovePressDownListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllPressDownListeners(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				uIHiddenLongPressButton.RemoveAllPressDownListeners();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemoveAllPressDownListeners");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPressUpListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.AddPressUpListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.AddPressUpListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemovePressUpListener(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				LuaFunction function = ToLua.CheckLuaFunction(L, 2);
				uIHiddenLongPressButton.RemovePressUpListener(function);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemovePressUpListener");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllPressUpListeners(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UIHiddenLongPressButton uIHiddenLongPressButton = (Minevex.UIHiddenLongPressButton)ToLua.CheckObject(L, 1, typeof(Minevex.UIHiddenLongPressButton));
				uIHiddenLongPressButton.RemoveAllPressUpListeners();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UIHiddenLongPressButton.RemoveAllPressUpListeners");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

/*
 * Lets Lua scripts drive a Minevex.Popup: call its show, hide, close, OK and cancel methods, and
 * read or assign its button, flag and event fields. Register runs once against a LuaState and
 * binds each Lua-visible name to one of the static callbacks below. When Lua calls one of those
 * names, the callback reads its arguments from the Lua stack, with the Popup instance in slot 1.
 * It then forwards to the matching Popup member and returns how many values it pushed back.
 * Exceptions raised inside a callback are caught and handed back to Lua as Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;
using Minevex;

/// <summary>
/// Exposes Minevex.Popup to Lua; each callback reads its arguments from the Lua stack and returns
/// how many values it pushed back.
/// </summary>
public class Minevex_PopupWrap
{
	/// <summary>
	/// Declares Popup with MonoBehaviour as its base type and binds each name between BeginClass
	/// and EndClass. RegFunction entries become callable methods. Each RegVar pairs a getter and a
	/// setter, so reading popup.btnOk in Lua runs get_btnOk and assigning it runs set_btnOk.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Minevex.Popup), typeof(MonoBehaviour), null);
		L.RegFunction("OnOK", OnOK);
		L.RegFunction("OnCancel", OnCancel);
		L.RegFunction("OnShow", OnShow);
		L.RegFunction("Close", Close);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		// The Lua == operator on two Popup values goes through the __eq metamethod to op_Equality.
		// The __tostring entry reuses ToLua's shared string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("btnOk", get_btnOk, set_btnOk);
		L.RegVar("btnCancel", get_btnCancel, set_btnCancel);
		L.RegVar("isPopup", get_isPopup, set_isPopup);
		L.RegVar("cancelable", get_cancelable, set_cancelable);
		L.RegVar("anywhereCancel", get_anywhereCancel, set_anywhereCancel);
		L.RegVar("passEvent", get_passEvent, set_passEvent);
		L.RegVar("ok", get_ok, set_ok);
		L.RegVar("cancel", get_cancel, set_cancel);
		L.RegVar("show", get_show, set_show);
		L.RegVar("close", get_close, set_close);
		L.RegVar("hide", get_hide, set_hide);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a reverse callback that native Lua code may
	/// invoke, which ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnOK(IntPtr L)
	{
		try
		{
			// A colon call such as popup:OnOK() passes the instance as the only stack value, so
			// the count is 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject requires slot 1 to hold a Popup before the cast is used.
				Minevex.Popup obj = (Minevex.Popup)ToLua.CheckObject(L, 1, typeof(Minevex.Popup));
				obj.OnOK();
				// Returning 0 tells Lua that no values were pushed as results.
				return 0;
			}
			else
			{
				// Any other argument count, for example popup:OnOK(1) with a count of 2, becomes a
				// Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Popup.OnOK");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown by the Popup method are turned into a Lua error so they do not
			// cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCancel(IntPtr L)
	{
		try
		{
			// Same shape as OnOK: only the instance is accepted, and nothing is returned.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.Popup obj = (Minevex.Popup)ToLua.CheckObject(L, 1, typeof(Minevex.Popup));
				obj.OnCancel();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Popup.OnCancel");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnShow(IntPtr L)
	{
		try
		{
			// Only the instance is accepted here as well, and nothing is returned.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.Popup obj = (Minevex.Popup)ToLua.CheckObject(L, 1, typeof(Minevex.Popup));
				obj.OnShow();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Popup.OnShow");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count. popup:Close() gives 1 and calls Close(),
			// while popup:Close(true) gives 2 and calls Close(bool).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.Popup obj = (Minevex.Popup)ToLua.CheckObject(L, 1, typeof(Minevex.Popup));
				obj.Close();
				return 0;
			}
			else if (count == 2)
			{
				Minevex.Popup obj = (Minevex.Popup)ToLua.CheckObject(L, 1, typeof(Minevex.Popup));
				// luaL_checkboolean requires slot 2 to be a Lua boolean, so popup:Close(1) takes
				// the error path rather than being coerced.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Close(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Popup.Close");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			// Show and Hide take only the instance; any extra argument raises the
			// invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.Popup obj = (Minevex.Popup)ToLua.CheckObject(L, 1, typeof(Minevex.Popup));
				obj.Show();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Popup.Show");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.Popup obj = (Minevex.Popup)ToLua.CheckObject(L, 1, typeof(Minevex.Popup));
				obj.Hide();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Popup.Hide");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// __eq always receives exactly two operands, and the result is a single boolean.
			if (count == 2)
			{
				// ToObject does no type check, so the casts to UnityEngine.Object throw if an
				// operand is something else. That exception is caught below.
				UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// The comparison uses UnityEngine.Object's overloaded == rather than a plain
				// reference comparison.
				bool o = arg0 == arg1;
				LuaDLL.lua_pushboolean(L, o);
				// One value, the boolean, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Popup.op_Equality");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_btnOk(IntPtr L)
	{
		// o is declared outside the try so the catch can see whether the instance lookup produced
		// null. If popup is nil, o stays null, the cast still succeeds, and reading obj.btnOk
		// throws a NullReferenceException. The catch then reports "attempt to index btnOk on a nil
		// value" instead of the raw exception text.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			UnityEngine.UI.Button ret = obj.btnOk;
			// Buttons are pushed with the Push overload; the UnityEvent getters below use
			// PushObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index btnOk on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_btnCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			UnityEngine.UI.Button ret = obj.btnCancel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index btnCancel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPopup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// The field value is pushed as a native Lua boolean rather than as a wrapped object.
			bool ret = obj.isPopup;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isPopup on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cancelable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			bool ret = obj.cancelable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cancelable on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_anywhereCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// Every getter has the same steps: read the instance from slot 1, read the field, push
			// it, return 1.
			bool ret = obj.anywhereCancel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index anywhereCancel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_passEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			bool ret = obj.passEvent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index passEvent on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ok(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			UnityEngine.Events.UnityEvent ret = obj.ok;
			// UnityEvent values go through the generic PushObject, so Lua receives the event
			// object itself.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ok on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// The error message names the field, so a nil receiver shows which access failed.
			UnityEngine.Events.UnityEvent ret = obj.cancel;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cancel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_show(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			UnityEngine.Events.UnityEvent ret = obj.show;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index show on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_close(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// As with the other event getters, a null instance is reported as an index on a nil
			// value.
			UnityEngine.Events.UnityEvent ret = obj.close;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index close on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			UnityEngine.Events.UnityEvent ret = obj.hide;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hide on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// For an assignment popup.btnOk = b, Lua places the instance in slot 1 and the new value in
	/// slot 2. The setter returns 0 because assignment yields nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_btnOk(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// CheckUnityObject requires slot 2 to hold a Button before the field is written.
			UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Button));
			obj.btnOk = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index btnOk on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_btnCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.UI.Button));
			obj.btnCancel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index btnCancel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isPopup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// Boolean setters reject non-boolean values through luaL_checkboolean, so
			// popup.isPopup = 1 raises an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isPopup = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isPopup on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cancelable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// As with isPopup, the value is validated before the field changes, so a rejected
			// value leaves the field untouched.
			obj.cancelable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cancelable on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_anywhereCancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.anywhereCancel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index anywhereCancel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_passEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// An exception here leaves the field unchanged, because the assignment is the last
			// step before returning.
			obj.passEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index passEvent on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ok(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// CheckObject requires slot 2 to be a UnityEvent before it replaces the popup's ok
			// field.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			obj.ok = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ok on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cancel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// Replacing the field swaps in a different event object, so whatever the previous
			// cancel event held is no longer referenced by the popup.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			obj.cancel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cancel on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_show(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			obj.show = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index show on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_close(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// The close event is validated and assigned the same way as ok and cancel.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			obj.close = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index close on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Minevex.Popup obj = (Minevex.Popup)o;
			// hide follows the same validation and assignment as the other event setters, and the
			// error reported for a nil instance names hide.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityEvent));
			obj.hide = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hide on a nil value" : e.Message);
		}
	}
}

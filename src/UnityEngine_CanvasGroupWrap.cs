/// <summary>
/// Exposes UnityEngine.CanvasGroup to Lua scripts through the tolua binding layer. Register opens a
/// class entry on the Lua state and maps each Lua-visible name to one of the static callbacks here.
/// Each callback gets the raw Lua state pointer, reads its arguments off the Lua stack, calls the
/// C# member and pushes any result. It returns how many values it pushed, so Lua knows how many to
/// take. Method callbacks first check the exact argument count. Property getters and setters skip
/// that check and instead report a nil receiver with a message naming the property. Every C#
/// exception is caught and handed to toluaL_exception, which turns it into a Lua error.
/// </summary>
public class UnityEngine_CanvasGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// CanvasGroup is registered as a subclass of Behaviour so scripts inherit the Behaviour
		// and Component members such as enabled, gameObject and transform.
		L.BeginClass(typeof(UnityEngine.CanvasGroup), typeof(UnityEngine.Behaviour));
		L.RegFunction("IsRaycastLocationValid", IsRaycastLocationValid);
		L.RegFunction("GetOpacity", GetOpacity);
		L.RegFunction("SetOpacity", SetOpacity);
		L.RegFunction("DOFade", DOFade);
		// Lua calls this as CanvasGroup.New(); any arguments at all make it raise an error rather
		// than construct anything.
		L.RegFunction("New", _CreateUnityEngine_CanvasGroup);
		// The __eq metamethod routes Lua == between two wrapped objects to UnityEngine.Object's
		// overloaded equality, so two references to the same component compare equal.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading or assigning the field in Lua runs
		// the matching callback below.
		L.RegVar("alpha", get_alpha, set_alpha);
		L.RegVar("interactable", get_interactable, set_interactable);
		L.RegVar("blocksRaycasts", get_blocksRaycasts, set_blocksRaycasts);
		L.RegVar("ignoreParentGroups", get_ignoreParentGroups, set_ignoreParentGroups);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a callback that native Lua code invokes directly through a
	/// function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_CanvasGroup(System.IntPtr L)
	{
		try
		{
			// lua_gettop is the number of values Lua passed, so zero means a bare New() call.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.CanvasGroup obj = new UnityEngine.CanvasGroup();
				// Returning 1 tells Lua that exactly one value, the new object, sits on top of the
				// stack.
				LuaInterface.ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.CanvasGroup.New");
			}
		}
		catch (System.Exception e)
		{
			// The exception is caught here and converted into a Lua error, so it does not unwind
			// through the native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsRaycastLocationValid(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The count includes the receiver. With colon syntax,
			// group:IsRaycastLocationValid(pos, cam) arrives as three values.
			if (count == 3)
			{
				// CheckObject raises a Lua error if slot 1 is not a CanvasGroup. Slots 2 and 3 are
				// read only after that.
				UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.CanvasGroup));
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				// The camera is read through CheckUnityObject, which requires a Camera at slot 3.
				UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckUnityObject(L, 3, typeof(UnityEngine.Camera));
				bool o = obj.IsRaycastLocationValid(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.CanvasGroup.IsRaycastLocationValid");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetOpacity(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the receiver is expected, so group:GetOpacity() gives a count of 1.
			if (count == 1)
			{
				UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.CanvasGroup));
				// The extension helper returns an int, which is pushed as a Lua integer rather
				// than a float.
				int o = Minevex.Extends.CanvasGroupEx.GetOpacity(obj);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.CanvasGroup.GetOpacity");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetOpacity(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.CanvasGroup));
				// luaL_checknumber yields a double, and the cast truncates toward zero. For
				// example, 42.9 from Lua becomes 42.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Minevex.Extends.CanvasGroupEx.SetOpacity(obj, arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.CanvasGroup.SetOpacity");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DOFade(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Receiver, end value and duration, in the order DOTween's DOFade(endValue, duration)
			// takes them.
			if (count == 3)
			{
				UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.CanvasGroup));
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				DG.Tweening.Tweener o = DG.Tweening.ShortcutExtensions46.DOFade(obj, arg0, arg1);
				// The Tweener is pushed back to Lua, so scripts can keep calling tween methods on
				// the returned value.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.CanvasGroup.DOFade");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// ToObject does no type check. A value that is not a UnityEngine.Object fails the
				// cast, and the catch block reports the failure as a Lua error.
				UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				bool o = arg0 == arg1;
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.CanvasGroup.op_Equality");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alpha(System.IntPtr L)
	{
		// Declared outside the try, so the catch block can tell a nil receiver apart from other
		// failures.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If Lua passed nil, o is null and the cast still succeeds. The property read then
			// throws, and the catch turns it into the nil-index message.
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			float ret = obj.alpha;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A nil receiver gives the fixed message. Any other failure passes the exception's own
			// message through.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index alpha on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_interactable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// Same pattern as get_alpha, with the value pushed as a Lua boolean.
			bool ret = obj.interactable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index interactable on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_blocksRaycasts(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// As in the other getters, a nil receiver produces the property-specific nil message
			// from the catch block.
			bool ret = obj.blocksRaycasts;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blocksRaycasts on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ignoreParentGroups(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// Reads the flag and pushes it as a boolean. Nil handling matches the other getters.
			bool ret = obj.ignoreParentGroups;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ignoreParentGroups on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_alpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// The Lua number arrives as a double and is narrowed to float before assignment.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.alpha = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index alpha on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_interactable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// luaL_checkboolean requires an actual boolean at slot 2. The assignment only runs if
			// that check passes.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.interactable = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index interactable on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_blocksRaycasts(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			// The receiver at slot 1 is cast before the value is checked, so a nil receiver is
			// reported at the assignment.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.blocksRaycasts = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index blocksRaycasts on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ignoreParentGroups(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.CanvasGroup obj = (UnityEngine.CanvasGroup)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// As in the other setters, slot 1 is the component and slot 2 the new value.
			obj.ignoreParentGroups = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ignoreParentGroups on a nil value" : e.Message);
		}
	}

}

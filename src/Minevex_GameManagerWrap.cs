/// <summary>
/// Exposes Minevex.GameManager to Lua through ToLua. Register builds the class table once, binding
/// each Lua-visible name to one of the static callbacks below. Each callback receives the raw Lua
/// state and reads its arguments by stack index; for instance members, index 1 holds the
/// GameManager. It then calls the matching C# member and returns how many values it pushed back.
/// Lua functions passed where C# expects a UnityAction are wrapped into delegates through
/// DelegateFactory. Exceptions are caught and turned into Lua errors by toluaL_exception instead of
/// propagating out of a native callback.
/// </summary>
public class Minevex_GameManagerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar between BeginClass and EndClass attaches to the GameManager
	/// class table, which is registered with ManagerBase as its base type, so the calls must stay
	/// inside that pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Minevex.GameManager), typeof(Minevex.ManagerBase), null);
		L.RegFunction("SetInstance", (LuaInterface.LuaCSFunction)SetInstance);
		L.RegFunction("GetGlobalHost", (LuaInterface.LuaCSFunction)GetGlobalHost);
		L.RegFunction("ChannelCallGetHost", (LuaInterface.LuaCSFunction)ChannelCallGetHost);
		L.RegFunction("StartFinished", (LuaInterface.LuaCSFunction)StartFinished);
		L.RegFunction("RestartForUpdate", (LuaInterface.LuaCSFunction)RestartForUpdate);
		L.RegFunction("UpdateLoadingInfo", (LuaInterface.LuaCSFunction)UpdateLoadingInfo);
		L.RegFunction("GetDeltaTime", (LuaInterface.LuaCSFunction)GetDeltaTime);
		L.RegFunction("ShowHintPopup", (LuaInterface.LuaCSFunction)ShowHintPopup);
		L.RegFunction("ShowConfirmPopup", (LuaInterface.LuaCSFunction)ShowConfirmPopup);
		L.RegFunction("CreateConfirmPopupAndInit", (LuaInterface.LuaCSFunction)CreateConfirmPopupAndInit);
		L.RegFunction("ShowNoticePopup", (LuaInterface.LuaCSFunction)ShowNoticePopup);
		// __eq routes Lua's == on two GameManager values to op_Equality below, and __tostring
		// reuses ToLua's shared formatter instead of a wrapper of its own.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// RegVar takes a getter and then a setter; passing null as the setter leaves these seven
		// properties readable but not assignable from Lua.
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)get_Instance, null);
		L.RegVar("Started", (LuaInterface.LuaCSFunction)get_Started, null);
		L.RegVar("GameServerURL", (LuaInterface.LuaCSFunction)get_GameServerURL, null);
		L.RegVar("ChatServerURL", (LuaInterface.LuaCSFunction)get_ChatServerURL, null);
		L.RegVar("PayNoticfyURL", (LuaInterface.LuaCSFunction)get_PayNoticfyURL, null);
		L.RegVar("ServerId", (LuaInterface.LuaCSFunction)get_ServerId, null);
		L.RegVar("Notice", (LuaInterface.LuaCSFunction)get_Notice, null);
		// HighFrameRate is the reverse case: only a setter is registered, so Lua can assign it but
		// gets no getter from this class.
		L.RegVar("HighFrameRate", null, (LuaInterface.LuaCSFunction)set_HighFrameRate);
		L.EndClass();
	}

    /// <summary>
    /// SetInstance accepts exactly one argument, the receiver, as in manager:SetInstance(); any
    /// other count falls through to luaL_throw.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetInstance(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and that count includes the receiver when Lua
			// uses colon syntax.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject verifies that index 1 holds a GameManager before the cast, rather
				// than relying on the cast alone.
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				manager.SetInstance();
				// Returning 0 tells Lua that the call produced no results.
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.SetInstance");
		}
		catch (System.Exception e)
		{
			// The null third argument supplies no replacement message, unlike the property
			// accessors further down, which pass one.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGlobalHost(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two arguments means the receiver plus the callback, e.g. manager:GetGlobalHost(fn).
			if (count == 2)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				UnityEngine.Events.UnityAction callback;
				// The callback slot accepts two shapes, a plain Lua function or a value already
				// holding a UnityAction; lua_type decides which branch converts it.
				LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 2);

				if (luaType != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					// A value that is not a Lua function must already be a UnityAction with this
					// exact signature.
					callback = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
					// The Lua function is wrapped so that C# code can invoke it later as a
					// UnityAction; the as-cast yields null if the factory returns some other
					// delegate type.
					callback = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}

				manager.GetGlobalHost(callback);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.GetGlobalHost");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ChannelCallGetHost(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Four is the receiver, two strings and the callback; for example,
			// manager:ChannelCallGetHost(a, b, fn) gives a count of 4.
			if (count == 4)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				// Indices 2 and 3 must both pass CheckString before the manager method is reached.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Events.UnityAction<string, string, string, string> callback;
				LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 4);

				if (luaType != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (UnityEngine.Events.UnityAction<string, string, string, string>)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.Events.UnityAction<string, string, string, string>));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 4);
					// The wrapped Lua function is called with four string arguments whenever this
					// UnityAction is invoked.
					callback = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string, string, string, string>), func) as UnityEngine.Events.UnityAction<string, string, string, string>;
				}

				manager.ChannelCallGetHost(arg0, arg1, callback);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.ChannelCallGetHost");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartFinished(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// StartFinished follows the same receiver-only pattern as SetInstance and returns
			// nothing to Lua.
			if (count == 1)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				manager.StartFinished();
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.StartFinished");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RestartForUpdate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// RestartForUpdate is another receiver-only call with no results.
			if (count == 1)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				manager.RestartForUpdate();
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.RestartForUpdate");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateLoadingInfo(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two arguments are accepted, the receiver and the loading text, which must be a
			// string at index 2.
			if (count == 2)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				string info = LuaInterface.ToLua.CheckString(L, 2);
				manager.UpdateLoadingInfo(info);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.UpdateLoadingInfo");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDeltaTime(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				float result = manager.GetDeltaTime();
				// The float delta time becomes a Lua number, and returning 1 hands that single
				// value back to the caller.
				LuaInterface.LuaDLL.lua_pushnumber(L, result);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.GetDeltaTime");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowHintPopup(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two counts are accepted. With 2 arguments the popup gets a null callback, and with 3
			// the third value becomes the callback. For example, manager:ShowHintPopup("msg")
			// takes this first branch.
			if (count == 2)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				string message = LuaInterface.ToLua.CheckString(L, 2);
				manager.ShowHintPopup(message, null);
				return 0;
			}
			else if (count == 3)
			{
				// Each branch declares its own locals, so the three-argument form repeats the
				// receiver and message reads before converting the callback at index 3.
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				string message = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction callback;
				LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 3);

				if (luaType != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					callback = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}

				manager.ShowHintPopup(message, callback);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.ShowHintPopup");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowConfirmPopup(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the three-argument form exists here, so the callback is mandatory; it is a
			// UnityAction<bool>, and the manager decides what bool it passes.
			if (count == 3)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				string message = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction<bool> callback;
				LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 3);

				if (luaType != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (UnityEngine.Events.UnityAction<bool>)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<bool>));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					callback = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func) as UnityEngine.Events.UnityAction<bool>;
				}

				manager.ShowConfirmPopup(message, callback);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.ShowConfirmPopup");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateConfirmPopupAndInit(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				string message = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction<bool> callback;
				LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 3);

				if (luaType != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (UnityEngine.Events.UnityAction<bool>)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<bool>));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					callback = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool>), func) as UnityEngine.Events.UnityAction<bool>;
				}

				// Unlike ShowConfirmPopup, this call hands back the created GameObject, which is
				// pushed so Lua receives it as the single result.
				UnityEngine.GameObject popup = manager.CreateConfirmPopupAndInit(message, callback);
				LuaInterface.ToLua.Push(L, popup);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.CreateConfirmPopupAndInit");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowNoticePopup(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Mirrors ShowHintPopup. With 2 arguments a null callback is passed, and with 3 the
			// value at index 3 is converted into one.
			if (count == 2)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				string message = LuaInterface.ToLua.CheckString(L, 2);
				manager.ShowNoticePopup(message, null);
				return 0;
			}
			else if (count == 3)
			{
				Minevex.GameManager manager = (Minevex.GameManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.GameManager));
				string message = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction callback;
				LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 3);

				if (luaType != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					callback = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					callback = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}

				manager.ShowNoticePopup(message, callback);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.ShowNoticePopup");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// ToObject is used instead of CheckObject, so no GameManager type check is made. A
				// value that is not a UnityEngine.Object makes the cast throw
				// InvalidCastException, which the catch turns into a Lua error.
				UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				// This is UnityEngine.Object's overloaded ==, so a destroyed object compares equal
				// to null instead of being compared by plain reference.
				bool equal = left == right;
				LuaInterface.LuaDLL.lua_pushboolean(L, equal);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.GameManager.op_Equality");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
            // The property is static, so no stack argument is read and whatever Lua indexed
            // through is ignored.
            LuaInterface.ToLua.Push(L, Minevex.GameManager.Instance);
            return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Started(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can tell a nil receiver apart from other
		// failures.
		object o = null;

		try
		{
			// ToObject performs no type check. A nil receiver leaves o null, and the member access
			// below then throws NullReferenceException.
			o = LuaInterface.ToLua.ToObject(L, 1);

			Minevex.GameManager manager = (Minevex.GameManager)o;
			bool value = manager.Started;

			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			// When o is null, the Lua error reads as indexing a nil value. Otherwise the
			// exception's own message, such as one from an invalid cast, is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Started on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GameServerURL(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);

			Minevex.GameManager manager = (Minevex.GameManager)o;
			// Same receiver handling as Started, except that a string is pushed instead of a bool.
			string value = manager.GameServerURL;

			LuaInterface.LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GameServerURL on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ChatServerURL(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);

			Minevex.GameManager manager = (Minevex.GameManager)o;
			// Same pattern as GameServerURL, reading a different string property.
			string value = manager.ChatServerURL;

			LuaInterface.LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ChatServerURL on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PayNoticfyURL(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);

			Minevex.GameManager manager = (Minevex.GameManager)o;
			// The Lua-visible name keeps the C# property's spelling exactly, so Lua scripts must
			// index PayNoticfyURL as written.
			string value = manager.PayNoticfyURL;

			LuaInterface.LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PayNoticfyURL on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ServerId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);

			Minevex.GameManager manager = (Minevex.GameManager)o;
			// ServerId is an int, so it goes through lua_pushinteger rather than lua_pushnumber.
			int value = manager.ServerId;

			LuaInterface.LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Notice(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);

			Minevex.GameManager manager = (Minevex.GameManager)o;
			// Notice is read and pushed as a string like the URL properties.
			string value = manager.Notice;

			LuaInterface.LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Notice on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HighFrameRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			// For a setter, index 1 is the receiver and index 2 is the value being assigned.
			o = LuaInterface.ToLua.ToObject(L, 1);

			Minevex.GameManager manager = (Minevex.GameManager)o;

			// luaL_checkboolean requires a boolean at index 2. Note that the receiver cast above
			// runs first, so a wrong receiver is reported before a wrong value.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			manager.HighFrameRate = value;
			// A setter pushes nothing, hence 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index HighFrameRate on a nil value" : e.Message);
		}
	}
}

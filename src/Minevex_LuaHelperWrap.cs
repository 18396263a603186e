/*
 * Exposes the static methods of Minevex.LuaHelper to Lua. Register binds one C# callback per
 * method into a LuaHelper table. Each callback reads how many arguments Lua passed, picks the form
 * with that count, converts the stack values to C# types, calls the LuaHelper method and pushes
 * any result. A count or type that fits no form raises a Lua error naming the method. A C#
 * exception raised while converting or calling is caught and handed back to Lua as an error, so it
 * does not leave the callback. Each callback returns how many values it pushed: 0 for a void
 * method and 1 otherwise.
 */
using System;
using Minevex;
using LuaInterface;

/// <summary>
/// Registered as a static library, so the functions take no self and are called with a dot, as
/// LuaHelper.GetTickCount(). A callback argument takes a Lua function or a delegate.
/// </summary>
public class Minevex_LuaHelperWrap
{
	/// <summary>
	/// Every member is static and the instance holds no state, so this constructor does nothing.
	/// </summary>
	public Minevex_LuaHelperWrap()
	{
	}

	/// <summary>
	/// Must run on the LuaState before any Lua code uses the LuaHelper table. Each RegFunction
	/// pairs a Lua name with the callback of the same name below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Only the functions registered between this call and EndStaticLibs go into the LuaHelper
		// table.
		L.BeginStaticLibs("LuaHelper");
		L.RegFunction("ClearUpdateBundles", (LuaCSFunction)ClearUpdateBundles);
		L.RegFunction("ReviewGame", (LuaCSFunction)ReviewGame);
		L.RegFunction("SetAstarData", (LuaCSFunction)SetAstarData);
		L.RegFunction("ViewNewPoint", (LuaCSFunction)ViewNewPoint);
		L.RegFunction("ActorGotoPoint", (LuaCSFunction)ActorGotoPoint);
		L.RegFunction("ActorGotoPointOptimize", (LuaCSFunction)ActorGotoPointOptimize);
		L.RegFunction("IsCameraNearActor", (LuaCSFunction)IsCameraNearActor);
		L.RegFunction("IsActorNearPoint", (LuaCSFunction)IsActorNearPoint);
		L.RegFunction("EncounterGotoRelative", (LuaCSFunction)EncounterGotoRelative);
		L.RegFunction("GetActorPosition", (LuaCSFunction)GetActorPosition);
		L.RegFunction("SetActorPosition", (LuaCSFunction)SetActorPosition);
		L.RegFunction("InitActor", (LuaCSFunction)InitActor);
		L.RegFunction("InitEncounter", (LuaCSFunction)InitEncounter);
		L.RegFunction("SetSpaAction", (LuaCSFunction)SetSpaAction);
		L.RegFunction("SetSpaMapPosition", (LuaCSFunction)SetSpaMapPosition);
		L.RegFunction("GetCenterIndex", (LuaCSFunction)GetCenterIndex);
		L.RegFunction("SetCenterAction", (LuaCSFunction)SetCenterAction);
		L.RegFunction("SetClickAction", (LuaCSFunction)SetClickAction);
		L.RegFunction("SetChildrenPosition", (LuaCSFunction)SetChildrenPosition);
		L.RegFunction("GetTickCount", (LuaCSFunction)GetTickCount);
		L.RegFunction("ScreenShot", (LuaCSFunction)ScreenShot);
		L.RegFunction("ShareToSNS", (LuaCSFunction)ShareToSNS);
		L.RegFunction("FaceBookShare", (LuaCSFunction)FaceBookShare);
		L.RegFunction("GetScreenShot", (LuaCSFunction)GetScreenShot);
		L.RegFunction("GetStreamImage", (LuaCSFunction)GetStreamImage);
		L.RegFunction("Duplicate", (LuaCSFunction)Duplicate);
		L.RegFunction("ChangeBloomPreset", (LuaCSFunction)ChangeBloomPreset);
		L.RegFunction("EncryptToBase64String", (LuaCSFunction)EncryptToBase64String);
		L.RegFunction("DecryptBase64String", (LuaCSFunction)DecryptBase64String);
		L.RegFunction("CalcMD5Hash", (LuaCSFunction)CalcMD5Hash);
		L.RegFunction("PlayFullScreenMovie", (LuaCSFunction)PlayFullScreenMovie);
		L.RegFunction("ToBase64String", (LuaCSFunction)ToBase64String);
		// Closes the table opened by BeginStaticLibs above; the two calls work as a pair.
		L.EndStaticLibs();
	}

	/// <summary>
	/// Every callback below carries this attribute. It lets ahead-of-time builds pass the static
	/// method to native Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearUpdateBundles(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the Lua stack. This function accepts
			// only zero, so LuaHelper.ClearUpdateBundles(1) raises an error instead of ignoring
			// the extra value.
			var count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaHelper.ClearUpdateBundles();
				return 0;
			}

			// Reached when no argument count matched. luaL_throw raises a Lua error with this
			// message, naming the C# method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ClearUpdateBundles");
		}
		catch (Exception e)
		{
			// toluaL_exception reports any C# exception from the conversions or the call to Lua as
			// an error, instead of letting it leave the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReviewGame(IntPtr L)
	{
		try
		{
			// Like ClearUpdateBundles, this takes no arguments and pushes nothing.
			var count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaHelper.ReviewGame();
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ReviewGame");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAstarData(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// CheckObject tests argument 1 against GameObject and raises a Lua error on a
				// mismatch, before the cast runs.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// CheckString requires argument 2 to be a string.
				string arg1 = ToLua.CheckString(L, 2);
				LuaHelper.SetAstarData(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.SetAstarData");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ViewNewPoint(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg2 = null;
				// The callback at index 3 can be a Lua function or an existing UnityAction object.
				// Its Lua type decides which branch converts it.
				LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

				if (funcType3 != LuaTypes.LUA_TFUNCTION)
				{
					// Not a Lua function: the value must already be a UnityAction object, or
					// CheckObject raises an error.
					arg2 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					// The Lua function is wrapped in a LuaFunction. DelegateFactory then builds a
					// UnityAction that calls it, so LuaHelper receives an ordinary delegate.
					LuaFunction func = ToLua.ToLuaFunction(L, 3);
					arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				LuaHelper.ViewNewPoint(arg0, arg1, arg2);
				// The method is void and nothing was pushed, so the callback reports zero results.
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ViewNewPoint");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActorGotoPoint(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg2 = null;
				// The callback is converted before the boolean at index 4, so a bad callback is
				// reported before a bad flag.
				LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

				if (funcType3 != LuaTypes.LUA_TFUNCTION)
				{
					arg2 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 3);
					arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				// luaL_checkboolean requires a real boolean at index 4 and raises an error
				// otherwise.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				LuaHelper.ActorGotoPoint(arg0, arg1, arg2, arg3);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ActorGotoPoint");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// time is optional: with four arguments it takes its default, 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActorGotoPointOptimize(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			// The form is chosen by argument count alone. Arguments 1 to 4 convert the same way in
			// both forms.
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg2 = null;
				LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

				if (funcType3 != LuaTypes.LUA_TFUNCTION)
				{
					arg2 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 3);
					arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				LuaHelper.ActorGotoPointOptimize(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg2 = null;
				LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

				if (funcType3 != LuaTypes.LUA_TFUNCTION)
				{
					arg2 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 3);
					arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				// luaL_checknumber yields a double, which is narrowed to float here. For example,
				// 0.1 becomes the nearest float, about 0.100000001.
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
				LuaHelper.ActorGotoPointOptimize(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ActorGotoPointOptimize");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCameraNearActor(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// The C# bool is pushed as a Lua boolean, and returning 1 tells Lua there is one
				// result.
				bool ret = LuaHelper.IsCameraNearActor(arg0);
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.IsCameraNearActor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsActorNearPoint(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// Both arguments must be GameObjects. The result is returned to Lua as a single
				// boolean.
				bool ret = LuaHelper.IsActorNearPoint(arg0, arg1);
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.IsActorNearPoint");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncounterGotoRelative(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// The cast to int truncates toward zero: 2.9 becomes 2 and -1.5 becomes -1.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// ToVector3 reads argument 3 from the stack as a Vector3 value.
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				LuaHelper.EncounterGotoRelative(arg0, arg1, arg2);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.EncounterGotoRelative");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActorPosition(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// The Vector2 result is pushed back by ToLua.Push as one Lua value.
				UnityEngine.Vector2 ret = LuaHelper.GetActorPosition(arg0);
				ToLua.Push(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.GetActorPosition");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActorPosition(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// Argument 2 is read as a Vector2, mirroring the value GetActorPosition returns.
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 2);
				LuaHelper.SetActorPosition(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.SetActorPosition");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitActor(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				// Arguments alternate in type: GameObject, string, Vector2, string. Each is
				// checked at its own index.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				LuaHelper.InitActor(arg0, arg1, arg2, arg3);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.InitActor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitEncounter(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			// Only an exact count of eight matches. There is no shorter form, so every argument is
			// required.
			if (count == 8)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 6);
				// CheckLuaFunction keeps these two as LuaFunction references and passes them on
				// unchanged. Elsewhere in this file, callbacks are turned into UnityAction
				// delegates instead.
				LuaFunction arg6 = ToLua.CheckLuaFunction(L, 7);
				LuaFunction arg7 = ToLua.CheckLuaFunction(L, 8);
				LuaHelper.InitEncounter(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.InitEncounter");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpaAction(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg1 = null;
				// As in ViewNewPoint, the callback is either a Lua function, which gets wrapped,
				// or a UnityAction object. Here it sits at index 2.
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					arg1 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				LuaHelper.SetSpaAction(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.SetSpaAction");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpaMapPosition(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// The number is narrowed from double to float before the call.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaHelper.SetSpaMapPosition(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.SetSpaMapPosition");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCenterIndex(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// The int result is pushed with lua_pushinteger, so Lua gets an integer value.
				int ret = LuaHelper.GetCenterIndex(arg0);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.GetCenterIndex");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCenterAction(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg1 = null;
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					arg1 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					// The Lua function becomes a UnityAction through DelegateFactory, the same way
					// as in SetSpaAction.
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				LuaHelper.SetCenterAction(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.SetCenterAction");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetClickAction(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg1 = null;
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					arg1 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					// The same conversion as SetCenterAction: the Lua function is wrapped and
					// turned into a UnityAction.
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				LuaHelper.SetClickAction(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.SetClickAction");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetChildrenPosition(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Takes a single GameObject and returns nothing to Lua.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				LuaHelper.SetChildrenPosition(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.SetChildrenPosition");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTickCount(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Takes no arguments and returns one integer pushed with lua_pushinteger.
				int ret = LuaHelper.GetTickCount();
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.GetTickCount");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenShot(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Events.UnityAction arg1 = null;
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					arg1 = (UnityEngine.Events.UnityAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					// The Lua function is turned into a UnityAction before LuaHelper.ScreenShot
					// receives it together with the GameObject.
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction;
				}
				LuaHelper.ScreenShot(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ScreenShot");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShareToSNS(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// This callback is a UnityAction<string>. A Lua function given here is built into
				// a delegate that takes one string, so the Lua function receives that string as
				// its argument.
				UnityEngine.Events.UnityAction<string> arg2 = null;
				LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

				if (funcType3 != LuaTypes.LUA_TFUNCTION)
				{
					arg2 = (UnityEngine.Events.UnityAction<string>)ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction<string>));
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 3);
					arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func) as UnityEngine.Events.UnityAction<string>;
				}
				LuaHelper.ShareToSNS(arg0, arg1, arg2);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ShareToSNS");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FaceBookShare(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				// The leading number is truncated to int, for example 3.0 becomes 3. The next four
				// arguments must be strings.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				UnityEngine.Events.UnityAction<string> arg5 = null;
				// The callback comes last, at index 6, and is converted like ShareToSNS's string
				// callback.
				LuaTypes funcType6 = LuaDLL.lua_type(L, 6);

				if (funcType6 != LuaTypes.LUA_TFUNCTION)
				{
					arg5 = (UnityEngine.Events.UnityAction<string>)ToLua.CheckObject(L, 6, typeof(UnityEngine.Events.UnityAction<string>));
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 6);
					arg5 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func) as UnityEngine.Events.UnityAction<string>;
				}
				LuaHelper.FaceBookShare(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.FaceBookShare");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetScreenShot(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// The Texture2D result is pushed to Lua by ToLua.Push.
				UnityEngine.Texture2D ret = LuaHelper.GetScreenShot(arg0);
				ToLua.Push(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.GetScreenShot");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStreamImage(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The byte[] result is pushed to Lua by ToLua.Push as the single return value.
				byte[] ret = LuaHelper.GetStreamImage(arg0);
				ToLua.Push(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.GetStreamImage");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Duplicate(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// Both arguments must be GameObjects. The GameObject that LuaHelper.Duplicate
				// returns is pushed as the single result.
				UnityEngine.GameObject ret = LuaHelper.Duplicate(arg0, arg1);
				ToLua.Push(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.Duplicate");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeBloomPreset(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Argument 1 must be a Bloom image-effect component, and argument 2 a number
				// truncated to int.
				UnityStandardAssets.ImageEffects.Bloom arg0 = (UnityStandardAssets.ImageEffects.Bloom)ToLua.CheckObject(L, 1, typeof(UnityStandardAssets.ImageEffects.Bloom));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				LuaHelper.ChangeBloomPreset(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ChangeBloomPreset");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A Lua string takes the string form; a byte[] (or a table of byte values) the byte[] form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EncryptToBase64String(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			// TypeChecker.CheckTypes tests both arguments from index 1 and returns a bool without
			// raising an error. The string form is tested first, so when both tests could pass,
			// the string form wins.
			if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(string), typeof(string)))
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string ret = LuaHelper.EncryptToBase64String(arg0, arg1);
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(byte[]), typeof(string)))
			{
				// CheckNumberArray<byte> reads argument 1 into a byte array for the byte[]
				// overload.
				byte[] arg0 = ToLua.CheckNumberArray<byte>(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string ret = LuaHelper.EncryptToBase64String(arg0, arg1);
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}

			// Two arguments that match neither form end here, and so does any other argument
			// count.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.EncryptToBase64String");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecryptBase64String(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Two strings only. The result is pushed as a Lua string.
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string ret = LuaHelper.DecryptBase64String(arg0, arg1);
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.DecryptBase64String");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument hashes a string; a table and a salt hash the table's values followed by the salt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcMD5Hash(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			// There is no type test on this branch: any single argument takes it, and CheckString
			// then does the type check.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string ret = LuaHelper.CalcMD5Hash(arg0);
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(LuaTable), typeof(string)))
			{
				LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string ret = LuaHelper.CalcMD5Hash(arg0, arg1);
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.CalcMD5Hash");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayFullScreenMovie(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Argument 2 must be a real boolean, checked by luaL_checkboolean.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				LuaHelper.PlayFullScreenMovie(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.PlayFullScreenMovie");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBase64String(IntPtr L)
	{
		try
		{
			var count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// This takes exactly one string and returns one string, both passed through the
				// Lua stack.
				string arg0 = ToLua.CheckString(L, 1);
				string ret = LuaHelper.ToBase64String(arg0);
				LuaDLL.lua_pushstring(L, ret);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaHelper.ToBase64String");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Exposes a fade-transition component to Lua through one method that starts a transition and
 * returns its tween. It also provides class-level values for the fade kind and the edge to move
 * toward. FADEIN and FADEOUT are numeric constants, while RIGHT, LEFT, BOTTOM and TOP are
 * read-only properties whose getters each push a one-letter string, suited to StartTransition's
 * toward argument.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Minevex.TransitionFade to Lua, exposing StartTransition plus fade-type and direction
/// constants.
/// </summary>
public class Minevex_TransitionFadeWrap
{
	public Minevex_TransitionFadeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Minevex.TransitionFade), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("StartTransition", new LuaCSFunction(Minevex_TransitionFadeWrap.StartTransition));
		L.RegFunction("__eq", new LuaCSFunction(Minevex_TransitionFadeWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("RIGHT", new LuaCSFunction(Minevex_TransitionFadeWrap.get_RIGHT), null);
		L.RegVar("LEFT", new LuaCSFunction(Minevex_TransitionFadeWrap.get_LEFT), null);
		L.RegVar("BOTTOM", new LuaCSFunction(Minevex_TransitionFadeWrap.get_BOTTOM), null);
		L.RegVar("TOP", new LuaCSFunction(Minevex_TransitionFadeWrap.get_TOP), null);
		// These are registered as the numbers 0 and 1 so they can be passed directly as
		// StartTransition's fadeType, which is cast to int.
		L.RegConstant("FADEIN", 0.0);
		L.RegConstant("FADEOUT", 1.0);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartTransition(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// All five arguments are required: the component, fade type, direction string,
			// duration and colour; there is no shorter overload, so any other count raises an
			// error.
			if (num == 5)
			{
				Minevex.TransitionFade transitionFade = (Minevex.TransitionFade)ToLua.CheckObject(L, 1, typeof(Minevex.TransitionFade));
				int fadeType = (int)LuaDLL.luaL_checknumber(L, 2);
				string toward = ToLua.CheckString(L, 3);
				float duration = (float)LuaDLL.luaL_checknumber(L, 4);
				// The colour is read with ToColor rather than a Check call, so slot 5 is not
				// type-checked here the way slots 2 to 4 are.
				UnityEngine.Color fadeColor = ToLua.ToColor(L, 5);
				DG.Tweening.Tween o = transitionFade.StartTransition(fadeType, toward, duration, fadeColor);
				// The tween returned by the component is pushed so Lua receives it as the call's
				// single result.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.TransitionFade.StartTransition");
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
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.TransitionFade.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RIGHT(IntPtr L)
	{
		int result;
		try
		{
			// Each direction getter pushes a fixed string and ignores its arguments, so
			// TransitionFade.RIGHT is always R, and the same holds for L, B and T below.
			LuaDLL.lua_pushstring(L, "R");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LEFT(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "L");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BOTTOM(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "B");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TOP(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "T");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

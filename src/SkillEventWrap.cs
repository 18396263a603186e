/*
 * Exposes SkillEvent to Lua through ToLua. Register declares the class as a MonoBehaviour subtype
 * and binds equality, string conversion and three fields to static callbacks. Each callback reads
 * the object at stack index 1 and any new value at index 2. It returns the number of values it
 * pushed: one for getters and equality, none for setters. Exceptions become Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class SkillEventWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass attaches to the SkillEvent
		// class table, so these calls must stay inside that bracket.
		L.BeginClass(typeof(SkillEvent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(SkillEventWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua reads and assigns the field as plain
		// obj.onComplete syntax.
		L.RegVar("onComplete", new LuaCSFunction(SkillEventWrap.get_onComplete), new LuaCSFunction(SkillEventWrap.set_onComplete));
		L.RegVar("onHitFinal", new LuaCSFunction(SkillEventWrap.get_onHitFinal), new LuaCSFunction(SkillEventWrap.set_onHitFinal));
		L.RegVar("finalHit", new LuaCSFunction(SkillEventWrap.get_finalHit), new LuaCSFunction(SkillEventWrap.set_finalHit));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Exactly two operands are required; any other count raises a Lua error rather than
			// returning false.
			if (num == 2)
			{
				UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// Casting to UnityEngine.Object selects Unity's overloaded ==, under which a
				// destroyed object compares equal to null.
				bool b = lhs == rhs;
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillEvent.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onComplete(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is declared outside the try so the catch can tell a nil receiver from other
			// failures. A nil receiver leaves obj null, so the member access throws and the nil
			// message is used. A wrong type fails the cast with obj set, so e.Message is used.
			obj = ToLua.ToObject(L, 1);
			SkillEvent skillEvent = (SkillEvent)obj;
			LuaFunction luaFunction = skillEvent.onComplete;
			ToLua.Push(L, luaFunction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onComplete on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onHitFinal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEvent skillEvent = (SkillEvent)obj;
			LuaFunction luaFunction = skillEvent.onHitFinal;
			ToLua.Push(L, luaFunction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onHitFinal on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_finalHit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEvent skillEvent = (SkillEvent)obj;
			// The float widens to a Lua number when pushed.
			float f = skillEvent.finalHit;
			LuaDLL.lua_pushnumber(L, f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index finalHit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onComplete(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEvent skillEvent = (SkillEvent)obj;
			// CheckLuaFunction raises a Lua error when argument 2 is not a function.
			LuaFunction onComplete = ToLua.CheckLuaFunction(L, 2);
			skillEvent.onComplete = onComplete;
			// Zero results, since a setter leaves nothing on the stack.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onComplete on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onHitFinal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEvent skillEvent = (SkillEvent)obj;
			LuaFunction onHitFinal = ToLua.CheckLuaFunction(L, 2);
			skillEvent.onHitFinal = onHitFinal;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onHitFinal on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_finalHit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEvent skillEvent = (SkillEvent)obj;
			// luaL_checknumber rejects non-numeric arguments; the double is then narrowed to
			// float, so 0.1 is stored as the nearest float value.
			float finalHit = (float)LuaDLL.luaL_checknumber(L, 2);
			skillEvent.finalHit = finalHit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index finalHit on a nil value");
		}
		return result;
	}
}

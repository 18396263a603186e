/*
 * Exposes Minevex.BaseCharacter to Lua through ToLua. Register builds a Lua class table that binds
 * script-visible method names to static callbacks and property names to getter/setter pairs. Every
 * callback reads its arguments from the Lua stack, with the character instance at index 1 and
 * further values after it. It calls the matching C# member, pushes any result and returns how many
 * values it pushed. Method callbacks require an exact argument count, while property callbacks
 * skip that check, and every callback turns a caught exception into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Minevex_BaseCharacterWrap
{
	public static void Register(LuaState L)
	{
		// All RegFunction and RegVar calls between BeginClass and EndClass attach to this one
		// class table, so new bindings must be registered before EndClass.
		L.BeginClass(typeof(Minevex.BaseCharacter), typeof(object), null);
		L.RegFunction("AddTo", AddTo);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("PlayAnimation", PlayAnimation);
		L.RegFunction("StopAnimation", StopAnimation);
		L.RegFunction("PlayExpression", PlayExpression);
		L.RegFunction("Reset", Reset);
		L.RegFunction("SetOpacity", SetOpacity);
		L.RegFunction("DOFade", DOFade);
		// Maps the Lua __tostring metamethod to ToLua.op_ToString, so tostring(character) in a
		// script goes through that handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("FlipX", get_FlipX, set_FlipX);
		L.RegVar("Scale", get_Scale, set_Scale);
		// The setter slot is null, so gameObject can be read from Lua but has no setter bound.
		L.RegVar("gameObject", get_gameObject, null);
		L.RegVar("AnchorOffset", get_AnchorOffset, set_AnchorOffset);
		L.RegVar("ReferenceLine", get_ReferenceLine, set_ReferenceLine);
		L.RegVar("Position", get_Position, set_Position);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as one that native Lua code calls
	/// back into, matching the LuaCSFunction delegate shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTo(IntPtr L)
	{
		try
		{
			// lua_gettop counts the values on the stack. A colon call such as character:AddTo(go)
			// passes the instance as an extra first argument, so the expected count is 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Index 1 is checked against BaseCharacter before the cast, and index 2 is checked
				// against GameObject.
				Minevex.BaseCharacter obj = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				UnityEngine.GameObject gameobject = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
				Minevex.BaseCharacter o = obj.AddTo(gameobject);
				// Pushes the character that AddTo returns, and the return of 1 tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, o);
				return 1;
			}
			// A call with the wrong count ends here. For example, character.AddTo(go), written
			// with a dot, leaves only one value on the stack.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.AddTo");
		}
		catch (Exception e)
		{
			// Whatever toluaL_exception returns is used as this callback's return value.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Destroy takes only the instance, so the expected count is 1.
			if (num == 1)
			{
				Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				baseCharacter.Destroy();
				// Returning 0 means the call gives no values back to Lua.
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.Destroy");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnimation(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				// The animation name is read from index 2 as a string.
				string name = ToLua.CheckString(L, 2);
				baseCharacter.PlayAnimation(name);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.PlayAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAnimation(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				baseCharacter.StopAnimation();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.StopAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayExpression(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				string name = ToLua.CheckString(L, 2);
				// Same pattern as PlayAnimation: the instance at index 1 and a name string at
				// index 2.
				baseCharacter.PlayExpression(name);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.PlayExpression");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				baseCharacter.Reset();
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.Reset");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOpacity(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				// luaL_checknumber yields a double, and the cast to int truncates toward zero. For
				// example, 127.9 becomes 127 and -0.5 becomes 0.
				int value = (int)LuaDLL.luaL_checknumber(L, 2);
				baseCharacter.SetOpacity(value);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.SetOpacity");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DOFade(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three stack values are needed: the instance, the target opacity and the duration.
			if (num == 3)
			{
				Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)ToLua.CheckObject(L, 1, typeof(Minevex.BaseCharacter));
				// Both numbers arrive as doubles and are narrowed to float before the call.
				float targetOpacity = (float)LuaDLL.luaL_checknumber(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				DG.Tweening.Tween o = baseCharacter.DOFade(targetOpacity, duration);
				// The DOTween Tween goes back to Lua as a plain object, so the script can keep a
				// handle to the fade it started.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.BaseCharacter.DOFade");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FlipX(IntPtr L)
	{
		// obj is declared outside the try so the catch can inspect it. If index 1 held nil, the
		// cast gives null and reading FlipX throws; the error then reads as a nil-index message.
		// If index 1 held another type, the cast throws, obj is non-null, and the exception's own
		// message is used.
		object obj = null;
		try
		{
			// Property accessors do not check the argument count and take the instance straight
			// from index 1.
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			bool flipX = baseCharacter.FlipX;
			// The C# bool is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, flipX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index FlipX on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			float scale = baseCharacter.Scale;
			// The float is widened to a Lua number on push.
			LuaDLL.lua_pushnumber(L, scale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Scale on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			UnityEngine.GameObject gameObject = baseCharacter.gameObject;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)gameObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameObject on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AnchorOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			UnityEngine.Vector2 anchorOffset = baseCharacter.AnchorOffset;
			// The Vector2 value is pushed through ToLua's Vector2 overload of Push.
			ToLua.Push(L, anchorOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index AnchorOffset on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReferenceLine(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			float referenceLine = baseCharacter.ReferenceLine;
			LuaDLL.lua_pushnumber(L, referenceLine);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ReferenceLine on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Position(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			UnityEngine.Vector2 position = baseCharacter.Position;
			ToLua.Push(L, position);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Position on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FlipX(IntPtr L)
	{
		object obj = null;
		try
		{
			// Setters follow the getter pattern, and the new value sits at index 2.
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			// luaL_checkboolean reads index 2 as the new FlipX value.
			bool flipX = LuaDLL.luaL_checkboolean(L, 2);
			baseCharacter.FlipX = flipX;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index FlipX on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Scale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			// The Lua number is narrowed from double to float before it is assigned.
			float scale = (float)LuaDLL.luaL_checknumber(L, 2);
			baseCharacter.Scale = scale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Scale on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AnchorOffset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			// ToVector2 reads index 2 as a Vector2. Because Vector2 is a struct, the property
			// receives a value, not a reference to the Lua-side data.
			UnityEngine.Vector2 anchorOffset = ToLua.ToVector2(L, 2);
			baseCharacter.AnchorOffset = anchorOffset;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index AnchorOffset on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ReferenceLine(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			// ReferenceLine takes a float, so the double from Lua is narrowed before it is
			// assigned.
			float referenceLine = (float)LuaDLL.luaL_checknumber(L, 2);
			baseCharacter.ReferenceLine = referenceLine;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ReferenceLine on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Position(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.BaseCharacter baseCharacter = (Minevex.BaseCharacter)obj;
			// Position is read from index 2 in the same way as AnchorOffset and assigned as a
			// struct value.
			UnityEngine.Vector2 position = ToLua.ToVector2(L, 2);
			baseCharacter.Position = position;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Position on a nil value" : e.Message);
		}
	}
}

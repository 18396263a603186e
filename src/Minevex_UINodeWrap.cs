/*
 * Exposes UINode's methods and its gameObject field to Lua through the tolua runtime. Register
 * builds the Lua class table once per LuaState and binds each Lua name to a static callback here.
 * Lua then calls that callback with a raw state pointer. Each callback takes its receiver from
 * stack slot 1 and its arguments from the slots after it. It checks the argument count, forwards
 * the call to the UINode method, pushes any result, and returns how many values it pushed. Bad
 * arguments and C# exceptions become Lua errors instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua bindings for the abstract UI node. It has no New: scripts get nodes from the subclasses,
/// whose wraps name UINode as their base, so these members resolve on them too.
/// </summary>
public class Minevex_UINodeWrap
{
	/// <summary>
	/// Holds no state, and every binding is static; the class is only a namespace for Register and
	/// its callbacks.
	/// </summary>
	public Minevex_UINodeWrap()
	{
	}

	/// <summary>
	/// Must run between the state's module setup calls so the class lands in the Minevex table;
	/// calling it twice on one state would register the class again.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object as the base means these members are the whole Lua-visible surface of
		// UINode beyond what tolua gives every object.
		L.BeginClass(typeof(Minevex.UINode), typeof(System.Object), null);
		L.RegFunction("AddTo", new LuaCSFunction(Minevex_UINodeWrap.AddTo));
		L.RegFunction("Show", new LuaCSFunction(Minevex_UINodeWrap.Show));
		L.RegFunction("Hide", new LuaCSFunction(Minevex_UINodeWrap.Hide));
		L.RegFunction("SetContentSize", new LuaCSFunction(Minevex_UINodeWrap.SetContentSize));
		L.RegFunction("GetContentSize", new LuaCSFunction(Minevex_UINodeWrap.GetContentSize));
		L.RegFunction("SetAnchorPoint", new LuaCSFunction(Minevex_UINodeWrap.SetAnchorPoint));
		L.RegFunction("GetAnchorPoint", new LuaCSFunction(Minevex_UINodeWrap.GetAnchorPoint));
		L.RegFunction("SetPivotPoint", new LuaCSFunction(Minevex_UINodeWrap.SetPivotPoint));
		L.RegFunction("SetNativeSize", new LuaCSFunction(Minevex_UINodeWrap.SetNativeSize));
		L.RegFunction("SetOpacity", new LuaCSFunction(Minevex_UINodeWrap.SetOpacity));
		L.RegFunction("GetOpacity", new LuaCSFunction(Minevex_UINodeWrap.GetOpacity));
		L.RegFunction("SetColor", new LuaCSFunction(Minevex_UINodeWrap.SetColor));
		L.RegFunction("GetColor", new LuaCSFunction(Minevex_UINodeWrap.GetColor));
		L.RegFunction("SetBright", new LuaCSFunction(Minevex_UINodeWrap.SetBright));
		L.RegFunction("DOColor", new LuaCSFunction(Minevex_UINodeWrap.DOColor));
		L.RegFunction("SetPosition", new LuaCSFunction(Minevex_UINodeWrap.SetPosition));
		// Gives Lua's tostring() on a node the C# ToString result instead of a userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Registered as a property, so Lua reads and writes node.gameObject with a dot and no
		// call, and get_gameObject or set_gameObject runs each time.
		L.RegVar("gameObject", new LuaCSFunction(Minevex_UINodeWrap.get_gameObject), new LuaCSFunction(Minevex_UINodeWrap.set_gameObject));
		L.EndClass();
	}

	/// <summary>
	/// Native Lua calls this through a function pointer; on ahead-of-time platforms the attribute
	/// lets the runtime build that entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTo(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop is the count of values Lua passed, and the receiver counts as one:
			// node:AddTo(go) gives 2.
			int num = LuaDLL.lua_gettop(L);
			// A count mismatch goes to the luaL_throw branch, so Lua sees an error and never a
			// silently ignored extra or missing argument.
			if (num == 2)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				UnityEngine.GameObject parent = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				uINode.AddTo(parent);
				result = 0;
			}
			else
			{
				// luaL_throw raises a Lua error, and its return value is only handed back as the
				// callback's result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.AddTo");
			}
		}
		catch (Exception e)
		{
			// Catches any C# exception from the UINode call or the checks. toluaL_exception
			// rethrows it as a Lua error, so it never unwinds through the native Lua frames.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		// The int is the number of values left on the Lua stack as results; 0 means the Lua call
		// returns nothing.
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				uINode.Show();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.Show");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				uINode.Hide();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.Hide");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetContentSize(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				// luaL_checknumber raises a Lua error for a non-numeric argument; Lua numbers are
				// doubles and are narrowed to float here.
				float w = (float)LuaDLL.luaL_checknumber(L, 2);
				float h = (float)LuaDLL.luaL_checknumber(L, 3);
				uINode.SetContentSize(w, h);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetContentSize");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetContentSize(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				UnityEngine.Vector2 o = uINode.GetContentSize();
				// The Vector2 reaches Lua as a tolua Vector2 value, so a Lua change to it does not
				// change the node.
				ToLua.Push(L, o);
				// One value pushed, so the Lua call returns the size.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.GetContentSize");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				float x = (float)LuaDLL.luaL_checknumber(L, 2);
				float y = (float)LuaDLL.luaL_checknumber(L, 3);
				uINode.SetAnchorPoint(x, y);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetAnchorPoint");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				UnityEngine.Vector2 o = uINode.GetAnchorPoint();
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.GetAnchorPoint");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPivotPoint(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				float x = (float)LuaDLL.luaL_checknumber(L, 2);
				float y = (float)LuaDLL.luaL_checknumber(L, 3);
				uINode.SetPivotPoint(x, y);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetPivotPoint");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNativeSize(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				uINode.SetNativeSize();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetNativeSize");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOpacity(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				// The double is cast to int, which drops the fraction toward zero: 127.9 becomes
				// 127 and -0.5 becomes 0.
				int o = (int)LuaDLL.luaL_checknumber(L, 2);
				uINode.SetOpacity(o);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetOpacity");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOpacity(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				int o = uINode.GetOpacity();
				// Pushed as a Lua integer, so a script gets a whole number back even if it set a
				// fraction.
				LuaDLL.lua_pushinteger(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.GetOpacity");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetColor(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				// ToColor reads slot 2 as a Color with no prior type check, unlike the other
				// setters, which use the check functions.
				UnityEngine.Color c = ToLua.ToColor(L, 2);
				uINode.SetColor(c);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetColor");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetColor(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				UnityEngine.Color o = uINode.GetColor();
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.GetColor");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBright(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				// luaL_checkboolean rejects a non-boolean argument with a Lua error, so nil or a
				// number does not pass as false.
				bool b = LuaDLL.luaL_checkboolean(L, 2);
				uINode.SetBright(b);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetBright");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DOColor(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.UINode uINode = (Minevex.UINode)ToLua.CheckObject(L, 1, typeof(Minevex.UINode));
				// Same argument shape as SetBright: the receiver and one required boolean, passed
				// on unchanged.
				bool b = LuaDLL.luaL_checkboolean(L, 2);
				uINode.DOColor(b);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.DOColor");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPosition(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Picks an overload by count and then by types. The branches are tried in order and
			// the first match wins, so the Vector3 form is tried before the Vector2 form for a
			// two-argument call.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(Minevex.UINode),
				typeof(UnityEngine.Vector3)
			}))
			{
				// CheckTypes has already matched slot 1, so the unchecked ToObject read is enough
				// here.
				Minevex.UINode uINode = (Minevex.UINode)ToLua.ToObject(L, 1);
				UnityEngine.Vector3 pos = ToLua.ToVector3(L, 2);
				uINode.SetPosition(pos);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(Minevex.UINode),
				typeof(UnityEngine.Vector2)
			}))
			{
				Minevex.UINode uINode2 = (Minevex.UINode)ToLua.ToObject(L, 1);
				UnityEngine.Vector2 pos2 = ToLua.ToVector2(L, 2);
				uINode2.SetPosition(pos2);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(Minevex.UINode),
				typeof(float),
				typeof(float),
				typeof(float)
			}))
			{
				// Three numbers after the receiver, such as node:SetPosition(1, 2, 0), reach this
				// branch; two numbers reach the next one.
				Minevex.UINode uINode3 = (Minevex.UINode)ToLua.ToObject(L, 1);
				// lua_tonumber does no check of its own; the CheckTypes call above has already
				// confirmed that slots 2 to 4 are numbers.
				float x = (float)LuaDLL.lua_tonumber(L, 2);
				float y = (float)LuaDLL.lua_tonumber(L, 3);
				float z = (float)LuaDLL.lua_tonumber(L, 4);
				uINode3.SetPosition(x, y, z);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(Minevex.UINode),
				typeof(float),
				typeof(float)
			}))
			{
				Minevex.UINode uINode4 = (Minevex.UINode)ToLua.ToObject(L, 1);
				float x2 = (float)LuaDLL.lua_tonumber(L, 2);
				float y2 = (float)LuaDLL.lua_tonumber(L, 3);
				uINode4.SetPosition(x2, y2);
				result = 0;
			}
			else
			{
				// Any other count or type mix, such as one number or five arguments, ends here
				// with a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.UINode.SetPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameObject(IntPtr L)
	{
		object obj = null;
		try
		{
			// ToObject does not check the type: a non-node receiver fails at the cast on the next
			// line and lands in the catch block.
			obj = ToLua.ToObject(L, 1);
			Minevex.UINode uINode = (Minevex.UINode)obj;
			UnityEngine.GameObject gameObject = uINode.gameObject;
			// The cast to UnityEngine.Object selects tolua's Push overload for Unity objects
			// rather than the one for plain objects.
			ToLua.Push(L, (UnityEngine.Object)gameObject);
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver leaves obj null and gives the nil-index message; any other failure
			// passes the exception's own message to Lua.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameObject on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Minevex.UINode uINode = (Minevex.UINode)obj;
			// The new value goes through a type check, so assigning something other than a
			// GameObject raises a Lua error and leaves the field as it was.
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			uINode.gameObject = gameObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameObject on a nil value" : e.Message);
		}
	}
}

/*
 * Exposes a Minevex.HierarchyManager to Lua scripts through the tolua runtime. Register declares
 * the class with ManagerBase as its base and maps each Lua name to one static callback. Each
 * method callback reads its arguments from the Lua stack, forwards them to the manager, pushes any
 * result and returns the pushed count. Wrong arity and C# exceptions both reach the Lua caller as
 * errors. Properties are registered with a getter only, so Lua can read Instance, the Top* objects
 * and Scene but cannot assign them.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Minevex.HierarchyManager to Lua. Each method wrapper checks the exact argument count,
/// with the instance in slot 1 for instance calls, and returns how many values it pushed.
/// </summary>
public class Minevex_HierarchyManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar
		// between them lands on the HierarchyManager class table. Passing ManagerBase links the
		// base type so members bound for it stay reachable from Lua.
		L.BeginClass(typeof(Minevex.HierarchyManager), typeof(Minevex.ManagerBase));
		L.RegFunction("SetInstance", new LuaCSFunction(Minevex_HierarchyManagerWrap.SetInstance));
		L.RegFunction("InitEntry", new LuaCSFunction(Minevex_HierarchyManagerWrap.InitEntry));
		L.RegFunction("InitUpdate", new LuaCSFunction(Minevex_HierarchyManagerWrap.InitUpdate));
		L.RegFunction("InitMain", new LuaCSFunction(Minevex_HierarchyManagerWrap.InitMain));
		L.RegFunction("CreateSceneUnit", new LuaCSFunction(Minevex_HierarchyManagerWrap.CreateSceneUnit));
		L.RegFunction("ChangeSceneUnit", new LuaCSFunction(Minevex_HierarchyManagerWrap.ChangeSceneUnit));
		L.RegFunction("DestroySceneUnit", new LuaCSFunction(Minevex_HierarchyManagerWrap.DestroySceneUnit));
		L.RegFunction("GetSceneUnit", new LuaCSFunction(Minevex_HierarchyManagerWrap.GetSceneUnit));
		L.RegFunction("GetSceneUnitLayer", new LuaCSFunction(Minevex_HierarchyManagerWrap.GetSceneUnitLayer));
		L.RegFunction("GetSortingOrder", new LuaCSFunction(Minevex_HierarchyManagerWrap.GetSortingOrder));
		L.RegFunction("GetTopSortingOrder", new LuaCSFunction(Minevex_HierarchyManagerWrap.GetTopSortingOrder));
		// __eq is the Lua metamethod for ==, so comparing two manager values in Lua runs
		// op_Equality below. __tostring reuses the library's shared ToString helper.
		L.RegFunction("__eq", new LuaCSFunction(Minevex_HierarchyManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter makes each of these names read-only from Lua, because an
		// assignment such as mgr.Scene = x has no C# side to reach.
		L.RegVar("Instance", new LuaCSFunction(Minevex_HierarchyManagerWrap.get_Instance), null);
		L.RegVar("TopEffect", new LuaCSFunction(Minevex_HierarchyManagerWrap.get_TopEffect), null);
		L.RegVar("TopNotify", new LuaCSFunction(Minevex_HierarchyManagerWrap.get_TopNotify), null);
		L.RegVar("TopPopup", new LuaCSFunction(Minevex_HierarchyManagerWrap.get_TopPopup), null);
		L.RegVar("TopLoading", new LuaCSFunction(Minevex_HierarchyManagerWrap.get_TopLoading), null);
		L.RegVar("TopWidget", new LuaCSFunction(Minevex_HierarchyManagerWrap.get_TopWidget), null);
		L.RegVar("Scene", new LuaCSFunction(Minevex_HierarchyManagerWrap.get_Scene), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as callable from native Lua code, which
	/// AOT-compiled Unity builds need for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInstance(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count. Called as mgr:SetInstance(), the colon passes
			// the manager as the only argument, so num is 1. Called as mgr.SetInstance(), num is 0
			// and the call reaches the throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// CheckObject reports a Lua error if slot 1 holds an object of another type,
				// instead of letting a mismatched value reach the method.
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				hierarchyManager.SetInstance();
				// Returning 0 tells Lua that no values were pushed, so the Lua caller receives
				// nothing.
				result = 0;
			}
			else
			{
				// luaL_throw reports this message to the Lua caller as an error instead of calling
				// the method with the wrong arguments.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.SetInstance");
			}
		}
		catch (Exception e)
		{
			// A C# exception thrown by the manager is turned into a Lua error here rather than
			// being left to cross the native boundary.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitEntry(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// This uses the same single-slot pattern as SetInstance: only the instance is passed
			// and nothing is returned.
			if (num == 1)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				hierarchyManager.InitEntry();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.InitEntry");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitUpdate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// This uses the same single-slot pattern: the instance comes in through the colon call
			// and no value goes back.
			if (num == 1)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				hierarchyManager.InitUpdate();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.InitUpdate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitMain(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// This uses the same single-slot pattern as the other Init wrappers.
			if (num == 1)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				hierarchyManager.InitMain();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.InitMain");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateSceneUnit(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three slots are required: the manager, then the name, then the layer, as in
			// mgr:CreateSceneUnit("Battle", 2).
			if (num == 3)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				string name = ToLua.CheckString(L, 2);
				// luaL_checknumber errors on a non-number and yields a double. The C# cast then
				// truncates toward zero, so 2.9 arrives as layer 2 and -1.5 as -1.
				int layer = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.GameObject o = hierarchyManager.CreateSceneUnit(name, layer);
				ToLua.Push(L, o);
				// One value, the GameObject pushed just above, is returned to Lua.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.CreateSceneUnit");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeSceneUnit(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				string name = ToLua.CheckString(L, 2);
				// The layer uses the same truncating number-to-int conversion as in
				// CreateSceneUnit. Unlike that call, nothing is pushed back.
				int layer = (int)LuaDLL.luaL_checknumber(L, 3);
				hierarchyManager.ChangeSceneUnit(name, layer);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.ChangeSceneUnit");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroySceneUnit(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two slots are required: the manager and the unit's name string.
			if (num == 2)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				string name = ToLua.CheckString(L, 2);
				hierarchyManager.DestroySceneUnit(name);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.DestroySceneUnit");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSceneUnit(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				// The key is handed unchanged to the manager. Whatever GameObject value comes back
				// is pushed as the single result.
				string key = ToLua.CheckString(L, 2);
				UnityEngine.GameObject o = hierarchyManager.GetSceneUnit(key);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.GetSceneUnit");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSceneUnitLayer(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three slots are required: the manager, the key, then the name. Both are strings, so
			// swapping them raises no argument error.
			if (num == 3)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				string key = ToLua.CheckString(L, 2);
				string name = ToLua.CheckString(L, 3);
				UnityEngine.GameObject o = hierarchyManager.GetSceneUnitLayer(key, name);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.GetSceneUnitLayer");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSortingOrder(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				string layer = ToLua.CheckString(L, 2);
				int sortingOrder = hierarchyManager.GetSortingOrder(layer);
				// lua_pushinteger sends the int as a Lua number, and result 1 marks it as the only
				// return value.
				LuaDLL.lua_pushinteger(L, sortingOrder);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.GetSortingOrder");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTopSortingOrder(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the instance is taken, so the value depends entirely on the manager's own
			// state.
			if (num == 1)
			{
				Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)ToLua.CheckObject(L, 1, typeof(Minevex.HierarchyManager));
				int topSortingOrder = hierarchyManager.GetTopSortingOrder();
				LuaDLL.lua_pushinteger(L, topSortingOrder);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.GetTopSortingOrder");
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
				// ToObject reads both slots without type checks. A value that is not a
				// UnityEngine.Object makes the cast throw InvalidCastException, which the catch
				// turns into a Lua error.
				UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
				// Unity's overloaded == for UnityEngine.Object is used here, so a destroyed object
				// compares equal to null, and two references to the same object compare true.
				bool b = x == y;
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.HierarchyManager.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// This is a static property, so no stack slot is read, and the same value is returned
			// whichever table it is read through.
			ToLua.Push(L, Minevex.HierarchyManager.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TopEffect(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver apart from other
		// failures.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil slot gives null, and reading TopEffect on it
			// throws NullReferenceException, while a value of another type fails at the cast.
			obj = ToLua.ToObject(L, 1);
			Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)obj;
			UnityEngine.GameObject topEffect = hierarchyManager.TopEffect;
			ToLua.Push(L, topEffect);
			result = 1;
		}
		catch (Exception e)
		{
			// When obj is null, the error mimics Lua's own nil-index message. Otherwise the
			// exception's text, such as an invalid cast, is passed on.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index TopEffect on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TopNotify(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// This follows the same nil-aware getter pattern as get_TopEffect, for TopNotify.
			obj = ToLua.ToObject(L, 1);
			Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)obj;
			UnityEngine.GameObject topNotify = hierarchyManager.TopNotify;
			ToLua.Push(L, topNotify);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index TopNotify on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TopPopup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// This follows the same nil-aware getter pattern, for TopPopup.
			obj = ToLua.ToObject(L, 1);
			Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)obj;
			UnityEngine.GameObject topPopup = hierarchyManager.TopPopup;
			ToLua.Push(L, topPopup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index TopPopup on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TopLoading(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// This follows the same nil-aware getter pattern, for TopLoading.
			obj = ToLua.ToObject(L, 1);
			Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)obj;
			UnityEngine.GameObject topLoading = hierarchyManager.TopLoading;
			ToLua.Push(L, topLoading);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index TopLoading on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TopWidget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// This follows the same nil-aware getter pattern, for TopWidget.
			obj = ToLua.ToObject(L, 1);
			Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)obj;
			UnityEngine.GameObject topWidget = hierarchyManager.TopWidget;
			ToLua.Push(L, topWidget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index TopWidget on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scene(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// This follows the same nil-aware getter pattern. The catch message names Scene, so
			// the Lua error points at the right property.
			obj = ToLua.ToObject(L, 1);
			Minevex.HierarchyManager hierarchyManager = (Minevex.HierarchyManager)obj;
			UnityEngine.GameObject scene = hierarchyManager.Scene;
			ToLua.Push(L, scene);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Scene on a nil value" : e.Message);
		}
		return result;
	}
}

/*
 * Exposes SkeletonDataAsset to Lua through the tolua runtime. Register declares the class and
 * binds a constructor, five instance methods, equality and tostring metamethods, and a
 * getter/setter pair for each of eight fields. Each callback receives the raw Lua state pointer,
 * reads its arguments from the stack, calls the matching member on the asset, pushes any result
 * and returns how many values it pushed. A wrong argument count raises a Lua error through
 * luaL_throw. A managed exception is caught and handed to toluaL_exception, which reports it to
 * Lua as an error.
 */
using System;
using LuaInterface;
using UnityEngine;
using Spine;

public class SkeletonDataAssetWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens a registration scope that EndClass closes, and every RegFunction and
		// RegVar in between attaches to SkeletonDataAsset; naming ScriptableObject as the base
		// ties this class to that type's bindings.
		L.BeginClass(typeof(SkeletonDataAsset), typeof(ScriptableObject));
		L.RegFunction("Reset", Reset);
		L.RegFunction("GetSkeletonData", GetSkeletonData);
		L.RegFunction("PrepareData", PrepareData);
		L.RegFunction("FillStateData", FillStateData);
		L.RegFunction("GetAnimationStateData", GetAnimationStateData);
		// Lua code constructs instances with SkeletonDataAsset.New(), which maps to the private
		// constructor callback below.
		L.RegFunction("New", _CreateSkeletonDataAsset);
		// The __eq metamethod makes Lua's == on two wrapped instances run op_Equality, which uses
		// Unity's object equality instead of Lua's raw userdata comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Reading a field on an instance calls the getter with the instance at stack index 1;
		// assigning calls the setter with the new value at index 2.
		L.RegVar("atlasAssets", get_atlasAssets, set_atlasAssets);
		L.RegVar("skeletonJSON", get_skeletonJSON, set_skeletonJSON);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("fromAnimation", get_fromAnimation, set_fromAnimation);
		L.RegVar("toAnimation", get_toAnimation, set_toAnimation);
		L.RegVar("duration", get_duration, set_duration);
		L.RegVar("defaultMix", get_defaultMix, set_defaultMix);
		L.RegVar("controller", get_controller, set_controller);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets ahead-of-time compiled builds pass the static method to native Lua as a
	/// callback; every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkeletonDataAsset(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop is the number of arguments; only a call with none succeeds, so
			// SkeletonDataAsset.New(x) raises the error below.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SkeletonDataAsset o = new SkeletonDataAsset();
				ToLua.Push(L, o);
				// The return value tells Lua how many results were pushed, here the one new
				// instance.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkeletonDataAsset.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The single expected argument is the instance itself, as passed by colon syntax such
			// as asset:Reset().
			if (num == 1)
			{
				// CheckObject verifies the type of stack slot 1 and raises a Lua error on a
				// mismatch, before any method is called.
				SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)ToLua.CheckObject(L, 1, typeof(SkeletonDataAsset));
				skeletonDataAsset.Reset();
				// Zero results, because Reset returns nothing to Lua.
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkeletonDataAsset.Reset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkeletonData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Overloads are resolved at run time from the argument types. The bool test comes
			// first, so asset:GetSkeletonData(true) picks the bool overload, while any other
			// second argument that passes the object check goes to the object overload.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(SkeletonDataAsset), typeof(bool)))
			{
				// ToObject needs no further check here because CheckTypes has already confirmed
				// slot 1 holds a SkeletonDataAsset.
				SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)ToLua.ToObject(L, 1);
				bool flag = LuaDLL.lua_toboolean(L, 2);
				SkeletonData o = skeletonDataAsset.GetSkeletonData(flag);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(SkeletonDataAsset), typeof(object)))
			{
				SkeletonDataAsset skeletonDataAsset2 = (SkeletonDataAsset)ToLua.ToObject(L, 1);
				object userData = ToLua.ToVarObject(L, 2);
				SkeletonData o2 = skeletonDataAsset2.GetSkeletonData(userData);
				ToLua.PushObject(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkeletonDataAsset.GetSkeletonData");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrepareData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)ToLua.CheckObject(L, 1, typeof(SkeletonDataAsset));
				// The result is pushed through the general Push, so tolua converts it according to
				// whatever runtime type PrepareData returns.
				object o = skeletonDataAsset.PrepareData();
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkeletonDataAsset.PrepareData");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FillStateData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)ToLua.CheckObject(L, 1, typeof(SkeletonDataAsset));
				// FillStateData returns nothing, so the callback reports zero results.
				skeletonDataAsset.FillStateData();
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkeletonDataAsset.FillStateData");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnimationStateData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)ToLua.CheckObject(L, 1, typeof(SkeletonDataAsset));
				// The returned AnimationStateData is pushed as a wrapped object, so Lua holds a
				// reference to it.
				AnimationStateData animationStateData = skeletonDataAsset.GetAnimationStateData();
				ToLua.PushObject(L, animationStateData);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkeletonDataAsset.GetAnimationStateData");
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
				// Both operands are cast to UnityEngine.Object, so the comparison uses Unity's
				// overloaded ==, under which a destroyed asset compares equal to null. If an
				// operand is not a UnityEngine.Object, the cast throws and the catch turns the
				// exception into a Lua error.
				UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
				bool b = @object == object2;
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkeletonDataAsset.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atlasAssets(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell why access failed. If slot 1 was
		// nil, ToObject yields null, the field read throws, and the catch reports "attempt to
		// index ... on a nil value" instead of the exception text. Every getter and setter below
		// follows the same pattern.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			AtlasAsset[] atlasAssets = skeletonDataAsset.atlasAssets;
			// The whole AtlasAsset array is handed to tolua's Push in a single call.
			ToLua.Push(L, atlasAssets);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index atlasAssets on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skeletonJSON(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			TextAsset skeletonJSON = skeletonDataAsset.skeletonJSON;
			ToLua.Push(L, skeletonJSON);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index skeletonJSON on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			float scale = skeletonDataAsset.scale;
			// Lua numbers are doubles, so the float is widened; a scale of 0.01f arrives in Lua as
			// about 0.0099999998.
			LuaDLL.lua_pushnumber(L, (double)scale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fromAnimation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			string[] fromAnimation = skeletonDataAsset.fromAnimation;
			// The cast to Array selects ToLua.Push's array overload for the string array.
			ToLua.Push(L, (Array)fromAnimation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fromAnimation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toAnimation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			string[] toAnimation = skeletonDataAsset.toAnimation;
			// Same array push as fromAnimation, applied to the toAnimation string array.
			ToLua.Push(L, (Array)toAnimation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index toAnimation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			float[] duration = skeletonDataAsset.duration;
			// The float array goes out through the same Array overload as the string arrays above.
			ToLua.Push(L, (Array)duration);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index duration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defaultMix(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			float defaultMix = skeletonDataAsset.defaultMix;
			// Widened from float to double for Lua, exactly as in get_scale.
			LuaDLL.lua_pushnumber(L, (double)defaultMix);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index defaultMix on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_controller(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			RuntimeAnimatorController controller = skeletonDataAsset.controller;
			// The controller is a UnityEngine.Object, so it is pushed through tolua's Push like
			// the other Unity objects here.
			ToLua.Push(L, controller);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index controller on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atlasAssets(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// CheckObjectArray converts the Lua value at index 2 into an AtlasAsset array, or
			// raises an error if it is not one; the result replaces the field outright.
			AtlasAsset[] atlasAssets = ToLua.CheckObjectArray<AtlasAsset>(L, 2);
			skeletonDataAsset.atlasAssets = atlasAssets;
			// Setters push nothing, so they return zero.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index atlasAssets on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skeletonJSON(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// CheckUnityObject confirms the new value is a TextAsset before the field is
			// overwritten.
			TextAsset skeletonJSON = (TextAsset)ToLua.CheckUnityObject(L, 2, typeof(TextAsset));
			skeletonDataAsset.skeletonJSON = skeletonJSON;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index skeletonJSON on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// luaL_checknumber rejects non-numeric values and returns a double. Narrowing it to
			// float can lose precision, so a Lua 0.1 is stored as about 0.100000001.
			float scale = (float)LuaDLL.luaL_checknumber(L, 2);
			skeletonDataAsset.scale = scale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fromAnimation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// CheckStringArray converts the Lua value into a string array, which replaces the
			// stored array instead of being merged with it.
			string[] fromAnimation = ToLua.CheckStringArray(L, 2);
			skeletonDataAsset.fromAnimation = fromAnimation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fromAnimation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toAnimation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// Same conversion and replacement as set_fromAnimation.
			string[] toAnimation = ToLua.CheckStringArray(L, 2);
			skeletonDataAsset.toAnimation = toAnimation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index toAnimation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// CheckNumberArray<float> narrows each Lua number to float as it builds the new array.
			float[] duration = ToLua.CheckNumberArray<float>(L, 2);
			skeletonDataAsset.duration = duration;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index duration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defaultMix(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// Checked and narrowed to float exactly as in set_scale.
			float defaultMix = (float)LuaDLL.luaL_checknumber(L, 2);
			skeletonDataAsset.defaultMix = defaultMix;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index defaultMix on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_controller(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkeletonDataAsset skeletonDataAsset = (SkeletonDataAsset)obj;
			// The value must be a RuntimeAnimatorController, or CheckUnityObject raises an error
			// before the field is touched.
			RuntimeAnimatorController controller = (RuntimeAnimatorController)ToLua.CheckUnityObject(L, 2, typeof(RuntimeAnimatorController));
			skeletonDataAsset.controller = controller;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index controller on a nil value");
		}
		return result;
	}
}

/*
 * Exposes UnityEngine.GameObject to Lua scripts through the ToLua binding layer, covering both the
 * engine's own members and the extra helpers in GameObjectEx for scheduling, fading, visibility,
 * scale, position and child lookup. Register must run against a LuaState before any script touches
 * GameObject; it binds each static callback below under a Lua name, and the getters and setters as
 * variables. Every callback follows one shape: read the argument count, pick the overload whose
 * types match, convert the arguments, call the engine or GameObjectEx, push any results and return
 * how many. Argument mismatches become luaL_throw errors, and C# exceptions are routed through
 * toluaL_exception.
 */
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using LuaInterface;
using Minevex;
using Minevex.Extends;

/// <summary>
/// Holds no state: every member is static and works only on the Lua stack handed to it, so
/// callbacks can be invoked in any order once Register has run.
/// </summary>
public class UnityEngine_GameObjectWrap
{
	public UnityEngine_GameObjectWrap()
	{
	}

	/// <summary>
	/// Builds the Lua-side GameObject type by binding each callback below under its Lua name; the
	/// names are what scripts call, so renaming a string here changes the script API even if the C#
	/// method stays the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class registration with UnityEngine.Object passed as the base type; every
		// RegFunction and RegVar call between here and EndClass attaches to this class, so they
		// must stay inside that pair.
		L.BeginClass(typeof(UnityEngine.GameObject), typeof(UnityEngine.Object));
		L.RegFunction("CreatePrimitive", new LuaCSFunction(UnityEngine_GameObjectWrap.CreatePrimitive));
		L.RegFunction("GetComponent", new LuaCSFunction(UnityEngine_GameObjectWrap.GetComponent));
		L.RegFunction("GetComponentInChildren", new LuaCSFunction(UnityEngine_GameObjectWrap.GetComponentInChildren));
		L.RegFunction("GetComponentInParent", new LuaCSFunction(UnityEngine_GameObjectWrap.GetComponentInParent));
		L.RegFunction("GetComponents", new LuaCSFunction(UnityEngine_GameObjectWrap.GetComponents));
		L.RegFunction("GetComponentsInChildren", new LuaCSFunction(UnityEngine_GameObjectWrap.GetComponentsInChildren));
		L.RegFunction("GetComponentsInParent", new LuaCSFunction(UnityEngine_GameObjectWrap.GetComponentsInParent));
		L.RegFunction("SetActive", new LuaCSFunction(UnityEngine_GameObjectWrap.SetActive));
		L.RegFunction("CompareTag", new LuaCSFunction(UnityEngine_GameObjectWrap.CompareTag));
		L.RegFunction("FindGameObjectWithTag", new LuaCSFunction(UnityEngine_GameObjectWrap.FindGameObjectWithTag));
		L.RegFunction("FindWithTag", new LuaCSFunction(UnityEngine_GameObjectWrap.FindWithTag));
		L.RegFunction("FindGameObjectsWithTag", new LuaCSFunction(UnityEngine_GameObjectWrap.FindGameObjectsWithTag));
		L.RegFunction("SendMessageUpwards", new LuaCSFunction(UnityEngine_GameObjectWrap.SendMessageUpwards));
		L.RegFunction("BroadcastMessage", new LuaCSFunction(UnityEngine_GameObjectWrap.BroadcastMessage));
		L.RegFunction("AddComponent", new LuaCSFunction(UnityEngine_GameObjectWrap.AddComponent));
		L.RegFunction("Find", new LuaCSFunction(UnityEngine_GameObjectWrap.Find));
		L.RegFunction("SendMessage", new LuaCSFunction(UnityEngine_GameObjectWrap.SendMessage));
		L.RegFunction("Unschedule", new LuaCSFunction(UnityEngine_GameObjectWrap.Unschedule));
		L.RegFunction("ScheduleNextFrame", new LuaCSFunction(UnityEngine_GameObjectWrap.ScheduleNextFrame));
		L.RegFunction("ScheduleOnceUnscaled", new LuaCSFunction(UnityEngine_GameObjectWrap.ScheduleOnceUnscaled));
		L.RegFunction("ScheduleOnce", new LuaCSFunction(UnityEngine_GameObjectWrap.ScheduleOnce));
		L.RegFunction("ScheduleUnscaled", new LuaCSFunction(UnityEngine_GameObjectWrap.ScheduleUnscaled));
		L.RegFunction("Schedule", new LuaCSFunction(UnityEngine_GameObjectWrap.Schedule));
		L.RegFunction("GetScheduler", new LuaCSFunction(UnityEngine_GameObjectWrap.GetScheduler));
		// GameObjectEx helpers are registered in the same class as the engine methods, so scripts
		// call them with the same colon syntax as SetActive or GetComponent.
		L.RegFunction("WorldToLocal", new LuaCSFunction(UnityEngine_GameObjectWrap.WorldToLocal));
		L.RegFunction("FadeOutAndRemove", new LuaCSFunction(UnityEngine_GameObjectWrap.FadeOutAndRemove));
		L.RegFunction("DOFadeOut", new LuaCSFunction(UnityEngine_GameObjectWrap.DOFadeOut));
		L.RegFunction("DOFadeIn", new LuaCSFunction(UnityEngine_GameObjectWrap.DOFadeIn));
		L.RegFunction("DOFade", new LuaCSFunction(UnityEngine_GameObjectWrap.DOFade));
		L.RegFunction("SetOpacity", new LuaCSFunction(UnityEngine_GameObjectWrap.SetOpacity));
		L.RegFunction("Show", new LuaCSFunction(UnityEngine_GameObjectWrap.Show));
		L.RegFunction("Hide", new LuaCSFunction(UnityEngine_GameObjectWrap.Hide));
		L.RegFunction("DOHide", new LuaCSFunction(UnityEngine_GameObjectWrap.DOHide));
		L.RegFunction("DOShow", new LuaCSFunction(UnityEngine_GameObjectWrap.DOShow));
		L.RegFunction("SetVisible", new LuaCSFunction(UnityEngine_GameObjectWrap.SetVisible));
		L.RegFunction("IsVisible", new LuaCSFunction(UnityEngine_GameObjectWrap.IsVisible));
		L.RegFunction("Rotate", new LuaCSFunction(UnityEngine_GameObjectWrap.Rotate));
		L.RegFunction("GetScaleY", new LuaCSFunction(UnityEngine_GameObjectWrap.GetScaleY));
		L.RegFunction("GetScaleX", new LuaCSFunction(UnityEngine_GameObjectWrap.GetScaleX));
		L.RegFunction("GetScale", new LuaCSFunction(UnityEngine_GameObjectWrap.GetScale));
		L.RegFunction("SetScaleY", new LuaCSFunction(UnityEngine_GameObjectWrap.SetScaleY));
		L.RegFunction("SetScaleX", new LuaCSFunction(UnityEngine_GameObjectWrap.SetScaleX));
		L.RegFunction("SetScale", new LuaCSFunction(UnityEngine_GameObjectWrap.SetScale));
		L.RegFunction("GetUIID", new LuaCSFunction(UnityEngine_GameObjectWrap.GetUIID));
		L.RegFunction("GetPositionZ", new LuaCSFunction(UnityEngine_GameObjectWrap.GetPositionZ));
		L.RegFunction("GetPositionY", new LuaCSFunction(UnityEngine_GameObjectWrap.GetPositionY));
		L.RegFunction("GetPositionX", new LuaCSFunction(UnityEngine_GameObjectWrap.GetPositionX));
		L.RegFunction("GetPosition", new LuaCSFunction(UnityEngine_GameObjectWrap.GetPosition));
		L.RegFunction("SetPositionZ", new LuaCSFunction(UnityEngine_GameObjectWrap.SetPositionZ));
		L.RegFunction("SetPositionY", new LuaCSFunction(UnityEngine_GameObjectWrap.SetPositionY));
		L.RegFunction("SetPositionX", new LuaCSFunction(UnityEngine_GameObjectWrap.SetPositionX));
		L.RegFunction("SetPosition", new LuaCSFunction(UnityEngine_GameObjectWrap.SetPosition));
		L.RegFunction("FindChild", new LuaCSFunction(UnityEngine_GameObjectWrap.FindChild));
		L.RegFunction("GetOrAddComponent", new LuaCSFunction(UnityEngine_GameObjectWrap.GetOrAddComponent));
		L.RegFunction("Clear", new LuaCSFunction(UnityEngine_GameObjectWrap.Clear));
		L.RegFunction("GetChildCollection", new LuaCSFunction(UnityEngine_GameObjectWrap.GetChildCollection));
		L.RegFunction("GetChildCount", new LuaCSFunction(UnityEngine_GameObjectWrap.GetChildCount));
		L.RegFunction("GetChild", new LuaCSFunction(UnityEngine_GameObjectWrap.GetChild));
		L.RegFunction("GetParent", new LuaCSFunction(UnityEngine_GameObjectWrap.GetParent));
		L.RegFunction("AddTo", new LuaCSFunction(UnityEngine_GameObjectWrap.AddTo));
		// Lua's GameObject.New is mapped to the constructor wrapper; there is no C# method named
		// New.
		L.RegFunction("New", new LuaCSFunction(UnityEngine_GameObjectWrap._CreateUnityEngine_GameObject));
		// Binding __eq makes Lua's == operator between two GameObject values run op_Equality
		// instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_GameObjectWrap.op_Equality));
		// __tostring reuses ToLua's shared converter, so printing a GameObject in Lua gives the
		// same text as other wrapped engine objects.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes transform read-only from Lua; assigning to it from a script does not
		// reach any C# code in this class.
		L.RegVar("transform", new LuaCSFunction(UnityEngine_GameObjectWrap.get_transform), null);
		// layer, isStatic and tag get both a getter and a setter, so these three are the only
		// variables here that scripts can write.
		L.RegVar("layer", new LuaCSFunction(UnityEngine_GameObjectWrap.get_layer), new LuaCSFunction(UnityEngine_GameObjectWrap.set_layer));
		L.RegVar("activeSelf", new LuaCSFunction(UnityEngine_GameObjectWrap.get_activeSelf), null);
		L.RegVar("activeInHierarchy", new LuaCSFunction(UnityEngine_GameObjectWrap.get_activeInHierarchy), null);
		L.RegVar("isStatic", new LuaCSFunction(UnityEngine_GameObjectWrap.get_isStatic), new LuaCSFunction(UnityEngine_GameObjectWrap.set_isStatic));
		L.RegVar("tag", new LuaCSFunction(UnityEngine_GameObjectWrap.get_tag), new LuaCSFunction(UnityEngine_GameObjectWrap.set_tag));
		L.RegVar("scene", new LuaCSFunction(UnityEngine_GameObjectWrap.get_scene), null);
		L.RegVar("gameObject", new LuaCSFunction(UnityEngine_GameObjectWrap.get_gameObject), null);
		// Closes the registration opened by BeginClass; nothing registered after this line would
		// belong to GameObject.
		L.EndClass();
	}

	/// <summary>
	/// Backs GameObject.New, choosing one of three engine constructors from the argument count and
	/// types and returning the new object as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_GameObject(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// No arguments gives the engine's default unnamed GameObject.
			if (num == 0)
			{
				UnityEngine.GameObject o = new UnityEngine.GameObject();
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(string)
			}))
			{
				string name = ToLua.CheckString(L, 1);
				UnityEngine.GameObject o2 = new UnityEngine.GameObject(name);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(string)
			}) && TypeChecker.CheckParamsType(L, typeof(Type), 2, num - 1))
			{
				string name2 = ToLua.CheckString(L, 1);
				Type[] components = ToLua.CheckParamsObject<Type>(L, 2, num - 1);
				UnityEngine.GameObject o3 = new UnityEngine.GameObject(name2, components);
				ToLua.Push(L, o3);
				result = 1;
			}
			else
			{
				// luaL_throw's return value becomes this function's result, the same shape every
				// wrapper here uses for unmatched arguments.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.GameObject.New");
			}
		}
		catch (Exception e)
		{
			// A C# exception raised inside the try, such as a failed cast, is handed to
			// toluaL_exception so the script sees a Lua error; its return value is used as the
			// result count.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static engine call that takes one PrimitiveType; CheckObject checks the argument's type
	/// before it is unboxed to the enum, so a wrong value raises an error through the check rather
	/// than reaching the engine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreatePrimitive(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.PrimitiveType type = (UnityEngine.PrimitiveType)ToLua.CheckObject(L, 1, typeof(UnityEngine.PrimitiveType));
				UnityEngine.GameObject o = UnityEngine.GameObject.CreatePrimitive(type);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.CreatePrimitive");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two overloads share the Lua name: a component type given as a string name, or as a Type
	/// value. The string form is tested first, so a Lua string always takes that route.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetComponent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string)
			}))
			{
				// ToObject does no type check of its own; it is safe here only because CheckTypes
				// has already confirmed both argument types for this branch.
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string type = ToLua.ToString(L, 2);
				UnityEngine.Component o = gameObject.GetComponent(type);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				// A Type argument reaches this branch only when the second value is not a string,
				// since the string overload was tried first.
				Type type2 = (Type)ToLua.ToObject(L, 2);
				UnityEngine.Component o2 = gameObject2.GetComponent(type2);
				ToLua.Push(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetComponent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Accepts the object and a Type, with an optional third argument for including inactive
	/// children; the argument count alone separates the two forms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetComponentInChildren(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type type = (Type)ToLua.ToObject(L, 2);
				UnityEngine.Component o = gameObject.GetComponentInChildren(type);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type),
				typeof(bool)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type type2 = (Type)ToLua.ToObject(L, 2);
				// lua_toboolean uses Lua truthiness, so nil or false give false and any other
				// value, including 0, gives true.
				bool includeInactive = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Component o2 = gameObject2.GetComponentInChildren(type2, includeInactive);
				ToLua.Push(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetComponentInChildren");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Only one overload exists, so there is no TypeChecker step; CheckObject validates each
	/// argument as it reads it and reports its own error on a mismatch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetComponentInParent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				Type t = (Type)ToLua.CheckObject(L, 2, typeof(Type));
				UnityEngine.Component o = gameObject.GetComponentInParent(t);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetComponentInParent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two forms: with two arguments it returns a new array of matching components; with a third
	/// argument it fills the given List instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetComponents(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type type = (Type)ToLua.ToObject(L, 2);
				// The array is pushed as one value, so Lua receives a single result rather than
				// one result per component.
				UnityEngine.Component[] components = gameObject.GetComponents(type);
				ToLua.Push(L, components);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type),
				typeof(List<UnityEngine.Component>)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type type2 = (Type)ToLua.ToObject(L, 2);
				// The caller's List is filled in place by the engine call and nothing is pushed,
				// so the function returns 0 results; the script reads the matches from the same
				// List it passed in.
				List<UnityEngine.Component> results = (List<UnityEngine.Component>)ToLua.ToObject(L, 3);
				gameObject2.GetComponents(type2, results);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetComponents");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same two-form pattern as GetComponentInChildren, but every match is collected into an array
	/// pushed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetComponentsInChildren(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type type = (Type)ToLua.ToObject(L, 2);
				UnityEngine.Component[] components = gameObject.GetComponentsInChildren(type);
				ToLua.Push(L, components);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type),
				typeof(bool)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type type2 = (Type)ToLua.ToObject(L, 2);
				// As elsewhere, any truthy third argument asks for inactive objects to be
				// included.
				bool includeInactive = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Component[] components2 = gameObject2.GetComponentsInChildren(type2, includeInactive);
				ToLua.Push(L, components2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetComponentsInChildren");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Walks toward the parents rather than the children; the optional third argument again selects
	/// whether inactive objects are included.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetComponentsInParent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type type = (Type)ToLua.ToObject(L, 2);
				UnityEngine.Component[] components = gameObject.GetComponentsInParent(type);
				ToLua.Push(L, components);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(Type),
				typeof(bool)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				Type t = (Type)ToLua.ToObject(L, 2);
				bool includeInactive = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Component[] inParents = gameObject2.GetComponentsInParent(t, includeInactive);
				ToLua.Push(L, inParents);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetComponentsInParent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Single overload with a checked boolean, unlike the lua_toboolean reads used by the optional
	/// flags above, so the second argument has to be an actual boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetActive(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				// Reads the new active state; the call returns no values, hence result 0 below.
				bool value = LuaDLL.luaL_checkboolean(L, 2);
				gameObject.SetActive(value);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetActive");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the engine's tag comparison result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CompareTag(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string text = ToLua.CheckString(L, 2);
				bool value = gameObject.CompareTag(text);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.CompareTag");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static lookup with no object argument, so exactly one string is expected and the found
	/// object, if any, is the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindGameObjectWithTag(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string tag = ToLua.CheckString(L, 1);
				UnityEngine.GameObject o = UnityEngine.GameObject.FindGameObjectWithTag(tag);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.FindGameObjectWithTag");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as FindGameObjectWithTag, calling the engine's FindWithTag with the checked tag
	/// string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindWithTag(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string tag = ToLua.CheckString(L, 1);
				UnityEngine.GameObject o = UnityEngine.GameObject.FindWithTag(tag);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.FindWithTag");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Returns every object carrying the tag as one pushed array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindGameObjectsWithTag(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string tag = ToLua.CheckString(L, 1);
				UnityEngine.GameObject[] array = UnityEngine.GameObject.FindGameObjectsWithTag(tag);
				ToLua.Push(L, array);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.FindGameObjectsWithTag");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Four overloads over two to four arguments, all returning nothing. With three arguments, the
	/// SendMessageOptions test comes before the object test because object accepts any value;
	/// swapping them would send an options enum as the message argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SendMessageUpwards(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName = ToLua.ToString(L, 2);
				gameObject.SendMessageUpwards(methodName);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(UnityEngine.SendMessageOptions)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName2 = ToLua.ToString(L, 2);
				// Example: SendMessageUpwards(go, "Hit", SendMessageOptions.DontRequireReceiver)
				// matches here, while SendMessageUpwards(go, "Hit", 10) fails the enum test and
				// falls to the object overload below.
				UnityEngine.SendMessageOptions options = (UnityEngine.SendMessageOptions)ToLua.ToObject(L, 3);
				gameObject2.SendMessageUpwards(methodName2, options);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(object)
			}))
			{
				UnityEngine.GameObject gameObject3 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName3 = ToLua.ToString(L, 2);
				// ToVarObject converts whatever Lua value is at index 3 into a C# object, which is
				// why this branch accepts any type.
				object value = ToLua.ToVarObject(L, 3);
				gameObject3.SendMessageUpwards(methodName3, value);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(object),
				typeof(UnityEngine.SendMessageOptions)
			}))
			{
				UnityEngine.GameObject gameObject4 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName4 = ToLua.ToString(L, 2);
				object value2 = ToLua.ToVarObject(L, 3);
				UnityEngine.SendMessageOptions options2 = (UnityEngine.SendMessageOptions)ToLua.ToObject(L, 4);
				gameObject4.SendMessageUpwards(methodName4, value2, options2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SendMessageUpwards");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Mirrors SendMessageUpwards with the same four overloads and the same rule of testing
	/// SendMessageOptions before object; only the engine method differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BroadcastMessage(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName = ToLua.ToString(L, 2);
				gameObject.BroadcastMessage(methodName);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(UnityEngine.SendMessageOptions)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName2 = ToLua.ToString(L, 2);
				UnityEngine.SendMessageOptions options = (UnityEngine.SendMessageOptions)ToLua.ToObject(L, 3);
				gameObject2.BroadcastMessage(methodName2, options);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(object)
			}))
			{
				UnityEngine.GameObject gameObject3 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName3 = ToLua.ToString(L, 2);
				object value = ToLua.ToVarObject(L, 3);
				gameObject3.BroadcastMessage(methodName3, value);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(object),
				typeof(UnityEngine.SendMessageOptions)
			}))
			{
				UnityEngine.GameObject gameObject4 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName4 = ToLua.ToString(L, 2);
				object value2 = ToLua.ToVarObject(L, 3);
				UnityEngine.SendMessageOptions options2 = (UnityEngine.SendMessageOptions)ToLua.ToObject(L, 4);
				gameObject4.BroadcastMessage(methodName4, value2, options2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.BroadcastMessage");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes a Type checked by CheckObject and pushes the component the engine adds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddComponent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				Type t = (Type)ToLua.CheckObject(L, 2, typeof(Type));
				UnityEngine.Component o = gameObject.AddComponent(t);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.AddComponent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static name lookup; the one argument must be a string and the found object, if any, is the
	/// single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string name = ToLua.CheckString(L, 1);
				UnityEngine.GameObject o = UnityEngine.GameObject.Find(name);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.Find");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same four overloads as SendMessageUpwards, but each call is bracketed by
	/// LuaException.SendMsgCount and followed by a check of this closure's first upvalue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SendMessage(IntPtr L)
	{
		int result;
		try
		{
			// The counter is raised before any argument checks, so every exit path below lowers it
			// again, including the invalid-arguments branch just before its throw.
			LuaException.SendMsgCount++;
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName = ToLua.ToString(L, 2);
				gameObject.SendMessage(methodName);
				LuaException.SendMsgCount--;
				// After the engine call returns, a truthy first upvalue makes the value on top of
				// the stack into a message; it is popped and rethrown as a LuaException together
				// with LuaException.GetLastError.
				if (LuaDLL.lua_toboolean(L, LuaDLL.lua_upvalueindex(1)))
				{
					string s = LuaDLL.lua_tostring(L, -1);
					LuaDLL.lua_pop(L, 1);
					// The thrown LuaException is caught by the catch below and reaches Lua through
					// toluaL_exception like any other C# exception.
					throw new LuaException(s, LuaException.GetLastError(), 1);
				}
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(UnityEngine.SendMessageOptions)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName2 = ToLua.ToString(L, 2);
				UnityEngine.SendMessageOptions options = (UnityEngine.SendMessageOptions)ToLua.ToObject(L, 3);
				gameObject2.SendMessage(methodName2, options);
				// Lowered right after the engine call and before the upvalue test, so the counter
				// is already back down when the exception is thrown.
				LuaException.SendMsgCount--;
				if (LuaDLL.lua_toboolean(L, LuaDLL.lua_upvalueindex(1)))
				{
					string s2 = LuaDLL.lua_tostring(L, -1);
					LuaDLL.lua_pop(L, 1);
					throw new LuaException(s2, LuaException.GetLastError(), 1);
				}
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(object)
			}))
			{
				UnityEngine.GameObject gameObject3 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName3 = ToLua.ToString(L, 2);
				object value = ToLua.ToVarObject(L, 3);
				gameObject3.SendMessage(methodName3, value);
				LuaException.SendMsgCount--;
				if (LuaDLL.lua_toboolean(L, LuaDLL.lua_upvalueindex(1)))
				{
					string s3 = LuaDLL.lua_tostring(L, -1);
					LuaDLL.lua_pop(L, 1);
					throw new LuaException(s3, LuaException.GetLastError(), 1);
				}
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(string),
				typeof(object),
				typeof(UnityEngine.SendMessageOptions)
			}))
			{
				UnityEngine.GameObject gameObject4 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string methodName4 = ToLua.ToString(L, 2);
				object value2 = ToLua.ToVarObject(L, 3);
				UnityEngine.SendMessageOptions options2 = (UnityEngine.SendMessageOptions)ToLua.ToObject(L, 4);
				gameObject4.SendMessage(methodName4, value2, options2);
				LuaException.SendMsgCount--;
				if (LuaDLL.lua_toboolean(L, LuaDLL.lua_upvalueindex(1)))
				{
					string s4 = LuaDLL.lua_tostring(L, -1);
					LuaDLL.lua_pop(L, 1);
					throw new LuaException(s4, LuaException.GetLastError(), 1);
				}
				result = 0;
			}
			else
			{
				// This branch does no send, but the counter was raised at entry, so it is lowered
				// here before luaL_throw.
				LuaException.SendMsgCount--;
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SendMessage");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes an integer key read as a number and cast to int, which truncates toward zero: 3.9
	/// becomes 3 and -2.5 becomes -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Unschedule(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				int hashCodeOrTag = (int)LuaDLL.luaL_checknumber(L, 2);
				GameObjectEx.Unschedule(gameObject, hashCodeOrTag);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.Unschedule");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires a Lua function as the second argument; CheckLuaFunction wraps it as a LuaFunction
	/// for GameObjectEx, and the integer returned by the scheduling call is pushed as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScheduleNextFrame(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				LuaFunction func = ToLua.CheckLuaFunction(L, 2);
				int num2 = GameObjectEx.ScheduleNextFrame(gameObject, func);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.ScheduleNextFrame");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Three arguments in a fixed order: object, interval, function. The interval is a Lua number
	/// narrowed to float, so a value such as 0.1 arrives as the nearest float rather than the exact
	/// double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScheduleOnceUnscaled(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float interval = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaFunction func = ToLua.CheckLuaFunction(L, 3);
				int num2 = GameObjectEx.ScheduleOnceUnscaled(gameObject, interval, func);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.ScheduleOnceUnscaled");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same argument order and float narrowing as ScheduleOnceUnscaled, calling
	/// GameObjectEx.ScheduleOnce and pushing the integer it returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScheduleOnce(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float interval = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaFunction func = ToLua.CheckLuaFunction(L, 3);
				int num2 = GameObjectEx.ScheduleOnce(gameObject, interval, func);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.ScheduleOnce");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Four arguments: object, interval, a second number named hashCodeOrTag, then the function.
	/// Both numbers are narrowed to float before GameObjectEx.ScheduleUnscaled receives them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ScheduleUnscaled(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float interval = (float)LuaDLL.luaL_checknumber(L, 2);
				// This value is read as float; Unschedule reads its key through an int cast
				// instead.
				float hashCodeOrTag = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaFunction func = ToLua.CheckLuaFunction(L, 4);
				int num2 = GameObjectEx.ScheduleUnscaled(gameObject, interval, hashCodeOrTag, func);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.ScheduleUnscaled");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same four-argument layout and float narrowing as ScheduleUnscaled, calling
	/// GameObjectEx.Schedule and pushing its integer result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Schedule(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float interval = (float)LuaDLL.luaL_checknumber(L, 2);
				float hashCodeOrTag = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaFunction func = ToLua.CheckLuaFunction(L, 4);
				int num2 = GameObjectEx.Schedule(gameObject, interval, hashCodeOrTag, func);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.Schedule");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the Scheduler object that GameObjectEx returns for the given GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetScheduler(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				Scheduler scheduler = GameObjectEx.GetScheduler(go);
				ToLua.Push(L, scheduler);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetScheduler");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Converts a world position to this object's local space through GameObjectEx.WorldToLocal.
	/// The Vector3 is read with ToVector3 without a preceding TypeChecker test, and the result is
	/// pushed back as a Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WorldToLocal(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 o = GameObjectEx.WorldToLocal(gameObject, position);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.WorldToLocal");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The duration is narrowed to float; the returned DOTween Tween is pushed with PushObject so
	/// the script receives the tween itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FadeOutAndRemove(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float duration = (float)LuaDLL.luaL_checknumber(L, 2);
				DG.Tweening.Tween o = GameObjectEx.FadeOutAndRemove(gameObject, duration);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.FadeOutAndRemove");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as FadeOutAndRemove: object plus float duration, with the Tween from GameObjectEx
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOFadeOut(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float duration = (float)LuaDLL.luaL_checknumber(L, 2);
				DG.Tweening.Tween o = GameObjectEx.DOFadeOut(gameObject, duration);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.DOFadeOut");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as DOFadeOut, calling GameObjectEx.DOFadeIn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOFadeIn(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float duration = (float)LuaDLL.luaL_checknumber(L, 2);
				DG.Tweening.Tween o = GameObjectEx.DOFadeIn(gameObject, duration);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.DOFadeIn");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Three arguments: object, opacity and duration. Opacity is cast to int, so 127.8 becomes 127,
	/// while duration keeps its fraction as a float; the resulting Tween is the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOFade(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				int opacity = (int)LuaDLL.luaL_checknumber(L, 2);
				float duration = (float)LuaDLL.luaL_checknumber(L, 3);
				DG.Tweening.Tween o = GameObjectEx.DOFade(gameObject, opacity, duration);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.DOFade");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Opacity is truncated to int as in DOFade; the GameObject returned by GameObjectEx is pushed
	/// as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetOpacity(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				int opacity = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetOpacity(gameObject, opacity);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetOpacity");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the object and pushes the GameObject that GameObjectEx.Show returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject o = GameObjectEx.Show(gameObject);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.Show");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the object and pushes the GameObject that GameObjectEx.Hide returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject o = GameObjectEx.Hide(gameObject);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.Hide");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One argument; unlike Hide, the result pushed is the Tween from GameObjectEx.DOHide, pushed
	/// with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOHide(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				DG.Tweening.Tween o = GameObjectEx.DOHide(gameObject);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.DOHide");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One argument; pushes the Tween from GameObjectEx.DOShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DOShow(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				DG.Tweening.Tween o = GameObjectEx.DOShow(gameObject);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.DOShow");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The flag is read with luaL_checkboolean, so it must be a real boolean; the GameObject
	/// returned by GameObjectEx is the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetVisible(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				bool isVisible = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetVisible(gameObject, isVisible);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetVisible");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the boolean from GameObjectEx.IsVisible as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsVisible(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				bool value = GameObjectEx.IsVisible(gameObject);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.IsVisible");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes the Vector3 read from argument 2 to GameObjectEx.Rotate and returns 0 results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Rotate(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Vector3 r = ToLua.ToVector3(L, 2);
				GameObjectEx.Rotate(gameObject, r);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.Rotate");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The float from GameObjectEx is pushed with lua_pushnumber, which widens it to a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetScaleY(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float scaleY = GameObjectEx.GetScaleY(gameObject);
				LuaDLL.lua_pushnumber(L, scaleY);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetScaleY");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same as GetScaleY for the X component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetScaleX(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float scaleX = GameObjectEx.GetScaleX(gameObject);
				LuaDLL.lua_pushnumber(L, scaleX);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetScaleX");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes a Vector2 rather than a Vector3, so a script reading the result gets two components.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetScale(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Vector2 scale = GameObjectEx.GetScale(gameObject);
				ToLua.Push(L, scale);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetScale");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The new Y scale is narrowed to float; the GameObject from GameObjectEx is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetScaleY(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float scaleY = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetScaleY(gameObject, scaleY);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetScaleY");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same as SetScaleY for the X component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetScaleX(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float scaleX = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetScaleX(gameObject, scaleX);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetScaleX");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Four overloads, tested in order: one number, a Vector2, a Vector3, or two numbers. Example:
	/// SetScale(go, 2) takes the first branch, SetScale(go, 2, 3) the last, and a Vector2 argument
	/// fails the float test and matches the second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetScale(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(float)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				// lua_tonumber is unchecked here because CheckTypes already confirmed a number at
				// index 2.
				float scale = (float)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetScale(gameObject, scale);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(UnityEngine.Vector2)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				UnityEngine.Vector2 scale2 = ToLua.ToVector2(L, 2);
				UnityEngine.GameObject o2 = GameObjectEx.SetScale(gameObject2, scale2);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(UnityEngine.Vector3)
			}))
			{
				UnityEngine.GameObject gameObject3 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				UnityEngine.Vector3 scale3 = ToLua.ToVector3(L, 2);
				UnityEngine.GameObject o3 = GameObjectEx.SetScale(gameObject3, scale3);
				ToLua.Push(L, o3);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(float),
				typeof(float)
			}))
			{
				UnityEngine.GameObject gameObject4 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				// The two numbers go to the separate X and Y parameters of GameObjectEx.SetScale.
				float scaleX = (float)LuaDLL.lua_tonumber(L, 2);
				float scaleY = (float)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.GameObject o4 = GameObjectEx.SetScale(gameObject4, scaleX, scaleY);
				ToLua.Push(L, o4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetScale");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the integer from GameObjectEx.GetUIID as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetUIID(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				int uiid = GameObjectEx.GetUIID(gameObject);
				LuaDLL.lua_pushinteger(L, uiid);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetUIID");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Like the scale getters, the float from GameObjectEx is pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPositionZ(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float positionZ = GameObjectEx.GetPositionZ(gameObject);
				LuaDLL.lua_pushnumber(L, positionZ);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetPositionZ");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same as GetPositionZ for the Y component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPositionY(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float positionY = GameObjectEx.GetPositionY(gameObject);
				LuaDLL.lua_pushnumber(L, positionY);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetPositionY");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same as GetPositionZ for the X component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPositionX(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float positionX = GameObjectEx.GetPositionX(gameObject);
				LuaDLL.lua_pushnumber(L, positionX);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetPositionX");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes a Vector2, so the Z component is not part of this result; GetPositionZ reads it
	/// separately.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPosition(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.Vector2 position = GameObjectEx.GetPosition(gameObject);
				ToLua.Push(L, position);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Narrows the number to float and pushes the GameObject that GameObjectEx returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPositionZ(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float positionZ = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetPositionZ(gameObject, positionZ);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetPositionZ");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same as SetPositionZ for the Y component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPositionY(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float positionY = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetPositionY(gameObject, positionY);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetPositionY");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same as SetPositionZ for the X component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPositionX(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				float positionX = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetPositionX(gameObject, positionX);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetPositionX");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Four overloads: a Vector2, a Vector3, two numbers, or three numbers. Example:
	/// SetPosition(go, 1, 2) has num 3 and reaches the two-float branch, while SetPosition(go, 1,
	/// 2, 3) has num 4 and reaches the three-float branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPosition(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(UnityEngine.Vector2)
			}))
			{
				// The Vector2 test comes before the Vector3 test, so a value that passes both
				// checks is handled as a Vector2.
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				UnityEngine.Vector2 position = ToLua.ToVector2(L, 2);
				UnityEngine.GameObject o = GameObjectEx.SetPosition(gameObject, position);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(UnityEngine.Vector3)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				UnityEngine.Vector3 position2 = ToLua.ToVector3(L, 2);
				UnityEngine.GameObject o2 = GameObjectEx.SetPosition(gameObject2, position2);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(float),
				typeof(float)
			}))
			{
				UnityEngine.GameObject gameObject3 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float positionX = (float)LuaDLL.lua_tonumber(L, 2);
				float positionY = (float)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.GameObject o3 = GameObjectEx.SetPosition(gameObject3, positionX, positionY);
				ToLua.Push(L, o3);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(float),
				typeof(float),
				typeof(float)
			}))
			{
				UnityEngine.GameObject gameObject4 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float positionX2 = (float)LuaDLL.lua_tonumber(L, 2);
				float positionY2 = (float)LuaDLL.lua_tonumber(L, 3);
				float positionZ = (float)LuaDLL.lua_tonumber(L, 4);
				// All three numbers are narrowed to float before the three-coordinate
				// GameObjectEx.SetPosition.
				UnityEngine.GameObject o4 = GameObjectEx.SetPosition(gameObject4, positionX2, positionY2, positionZ);
				ToLua.Push(L, o4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.SetPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The child name is a checked string; the GameObject from GameObjectEx.FindChild is pushed as
	/// the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FindChild(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string childName = ToLua.CheckString(L, 2);
				UnityEngine.GameObject o = GameObjectEx.FindChild(gameObject, childName);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.FindChild");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Checks the Type argument and pushes the Component that GameObjectEx.GetOrAddComponent
	/// returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetOrAddComponent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				Type type = (Type)ToLua.CheckObject(L, 2, typeof(Type));
				UnityEngine.Component o = GameObjectEx.GetOrAddComponent(gameObject, type);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetOrAddComponent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One argument; pushes the GameObject that GameObjectEx.Clear returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject o = GameObjectEx.Clear(gameObject);
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.Clear");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The List from GameObjectEx is pushed with PushObject, the same call used for tweens, while
	/// the engine component arrays above go through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetChildCollection(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				List<UnityEngine.GameObject> childCollection = GameObjectEx.GetChildCollection(go);
				ToLua.PushObject(L, childCollection);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetChildCollection");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the integer count from GameObjectEx.GetChildCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetChildCount(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				int childCount = GameObjectEx.GetChildCount(go);
				LuaDLL.lua_pushinteger(L, childCount);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetChildCount");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The index is cast to int, so 1.7 becomes 1; the GameObject from GameObjectEx.GetChild is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetChild(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.GameObject child = GameObjectEx.GetChild(go, index);
				ToLua.Push(L, child);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetChild");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the GameObject from GameObjectEx.GetParent as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetParent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				UnityEngine.GameObject parent = GameObjectEx.GetParent(go);
				ToLua.Push(L, parent);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.GetParent");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two overloads: object plus owner, or object plus owner plus a number passed as position.
	/// Both object arguments must be GameObjects for either branch to match.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddTo(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(UnityEngine.GameObject)
			}))
			{
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				UnityEngine.GameObject owner = (UnityEngine.GameObject)ToLua.ToObject(L, 2);
				UnityEngine.GameObject o = GameObjectEx.AddTo(gameObject, owner);
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, new Type[]
			{
				typeof(UnityEngine.GameObject),
				typeof(UnityEngine.GameObject),
				typeof(float)
			}))
			{
				UnityEngine.GameObject gameObject2 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				UnityEngine.GameObject owner2 = (UnityEngine.GameObject)ToLua.ToObject(L, 2);
				// The third value is narrowed to float before the three-argument
				// GameObjectEx.AddTo.
				float position = (float)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.GameObject o2 = GameObjectEx.AddTo(gameObject2, owner2, position);
				ToLua.Push(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.AddTo");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both values are cast to UnityEngine.Object and compared with that
	/// type's == operator, so the engine's equality rules apply rather than C# reference identity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
				bool value = obj == obj2;
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.GameObject.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getter bound to the transform variable. Unlike the method wrappers it does not check the
	/// argument count; it reads index 1 and pushes the engine property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_transform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is kept outside the try so the catch can tell a nil receiver from a failure on a
			// real object.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			UnityEngine.Transform o = gameObject.transform;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// A nil receiver gives a null obj and a null-reference failure on member access,
			// reported as indexing transform on a nil value; otherwise the exception's own message
			// is used. obj is typed object, so this test is a plain reference comparison.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index transform on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern as transform; the int layer is pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_layer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			int layer = gameObject.layer;
			LuaDLL.lua_pushinteger(L, layer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index layer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern; pushes the object's own active flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_activeSelf(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			bool activeSelf = gameObject.activeSelf;
			LuaDLL.lua_pushboolean(L, activeSelf);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index activeSelf on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern; pushes activeInHierarchy as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_activeInHierarchy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			bool activeInHierarchy = gameObject.activeInHierarchy;
			LuaDLL.lua_pushboolean(L, activeInHierarchy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index activeInHierarchy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern for isStatic, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isStatic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			bool isStatic = gameObject.isStatic;
			LuaDLL.lua_pushboolean(L, isStatic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isStatic on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern; the tag string is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			string tag = gameObject.tag;
			LuaDLL.lua_pushstring(L, tag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index tag on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Scene is a struct, so it is pushed with PushValue rather than the Push overloads used for
	/// engine objects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_scene(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			UnityEngine.SceneManagement.Scene o = gameObject.scene;
			ToLua.PushValue(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index scene on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the object's own gameObject property; same nil-receiver message rule as the other
	/// getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			UnityEngine.GameObject o = gameObject.gameObject;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index gameObject on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for layer. The Lua value is cast to int, so 5.9 becomes layer 5; no result is pushed,
	/// hence 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_layer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			int layer = (int)LuaDLL.luaL_checknumber(L, 2);
			gameObject.layer = layer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index layer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for isStatic; luaL_checkboolean requires a boolean value and nothing is returned to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isStatic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			bool isStatic = LuaDLL.luaL_checkboolean(L, 2);
			gameObject.isStatic = isStatic;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isStatic on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for tag; CheckString requires a string, and any exception raised while assigning the
	/// tag goes through the same catch with the receiver's message rule.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)obj;
			string tag = ToLua.CheckString(L, 2);
			gameObject.tag = tag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index tag on a nil value");
		}
		return result;
	}
}

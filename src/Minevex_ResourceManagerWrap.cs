/// <summary>
/// Exposes Minevex.ResourceManager to Lua through ToLua. Every entry point follows the same
/// pattern: read the Lua stack, check the argument count and types, call the manager, push any
/// result, and return how many values were pushed. Managed exceptions are turned into Lua errors
/// and never propagate into native code.
/// </summary>
public class Minevex_ResourceManagerWrap
{
	/// <summary>
	/// Builds the Lua-side class table for ResourceManager. Every RegFunction and RegVar call must
	/// sit between BeginClass and EndClass, because the class being filled is the one BeginClass
	/// opened. Each Lua name is bound to the static callback of the same name here, except the two
	/// metamethods.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing ManagerBase as the base type links this Lua class to the base type's
		// registration. The null third argument supplies no explicit Lua-side name.
		L.BeginClass(typeof(Minevex.ResourceManager), typeof(Minevex.ManagerBase), null);
		L.RegFunction("SetInstance", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.SetInstance));
		L.RegFunction("SetCurrentCacheCatalog", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.SetCurrentCacheCatalog));
		L.RegFunction("ClearCacheByCatalog", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.ClearCacheByCatalog));
		L.RegFunction("ClearCachedResourceByCatalog", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.ClearCachedResourceByCatalog));
		L.RegFunction("ClearCache", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.ClearCache));
		L.RegFunction("LoadPrefab", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadPrefab));
		L.RegFunction("LoadPrefabAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadPrefabAsync));
		L.RegFunction("LoadString", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadString));
		L.RegFunction("LoadStringAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadStringAsync));
		L.RegFunction("LoadBinary", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadBinary));
		L.RegFunction("LoadBinaryAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadBinaryAsync));
		L.RegFunction("LoadTexture2D", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadTexture2D));
		L.RegFunction("LoadTexture2DAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadTexture2DAsync));
		L.RegFunction("LoadQRCode", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadQRCode));
		L.RegFunction("LoadAudio", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadAudio));
		L.RegFunction("LoadAudioAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadAudioAsync));
		L.RegFunction("LoadSkeletonDataAsset", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadSkeletonDataAsset));
		L.RegFunction("IsSkeletonDataAssetExist", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.IsSkeletonDataAssetExist));
		L.RegFunction("LoadSkeletonDataAssetAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadSkeletonDataAssetAsync));
		L.RegFunction("LoadAssetBundle", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadAssetBundle));
		L.RegFunction("IsAssetExist", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.IsAssetExist));
		L.RegFunction("LoadFontAsset", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadFontAsset));
		L.RegFunction("LoadFontAssetAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadFontAssetAsync));
		L.RegFunction("LoadSprite", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadSprite));
		L.RegFunction("LoadAnimatorController", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadAnimatorController));
		L.RegFunction("LoadSpriteAsync", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadSpriteAsync));
		L.RegFunction("LoadMaterial", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.LoadMaterial));
		L.RegFunction("InitResPlace", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.InitResPlace));
		// Binds Lua's equality metamethod to op_Equality below. Lua only consults __eq when both
		// operands are tables or both are userdata, so comparing a wrapped manager with nil or a
		// number never reaches that callback.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.op_Equality));
		// String conversion is not handled in this class. It is delegated to the library's shared
		// ToString helper, so tostring(manager) in Lua shows whatever that helper produces for the
		// underlying object.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Instance is exposed as a property with a getter only. The null setter means Lua code can
		// read ResourceManager.Instance but has no registered way to assign it through this
		// binding.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(Minevex_ResourceManagerWrap.get_Instance), null);
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks this static method as a native callback, which ahead-of-time compiled
	/// Unity builds need before Lua's C side can call it through a LuaCSFunction pointer. Every
	/// other entry point below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetInstance(System.IntPtr L)
	{
		int result;
		try
		{
			// The stack height is the full argument count including the receiver. A colon call
			// such as mgr:SetInstance() gives 1, and a dot call with no receiver gives 0 and is
			// rejected.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// Slot 1 is the receiver. CheckObject validates it against ResourceManager before
				// the cast, so a wrong value is reported to Lua instead of reaching the manager.
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				resourceManager.SetInstance();
				// Zero tells Lua that nothing was pushed, so the Lua call returns no values.
				result = 0;
			}
			else
			{
				// Any count other than exactly one falls here, including extra trailing arguments.
				// Those are not ignored but treated as an error.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.SetInstance");
			}
		}
		catch (System.Exception e)
		{
			// Everything above, including argument checks, runs inside this try. An exception from
			// the manager or from a failed conversion is turned into a Lua error here rather than
			// escaping through the native boundary.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCurrentCacheCatalog(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Exactly two stack slots are accepted: the receiver and one catalog string.
			// mgr:SetCurrentCacheCatalog("ui") gives num == 2 and proceeds, while omitting the
			// string gives 1 and errors.
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				// CheckString requires slot 2 to be usable as a string. A table or boolean there
				// fails before SetCurrentCacheCatalog is called, so the manager's state is left
				// untouched on bad input.
				string text = LuaInterface.ToLua.CheckString(L, 2);
				resourceManager.SetCurrentCacheCatalog(text);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.SetCurrentCacheCatalog");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearCacheByCatalog(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Same two-slot shape as SetCurrentCacheCatalog: receiver plus one string. No overload
			// without a catalog is accepted.
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// Nothing is pushed afterwards, so callers cannot tell from the return values
				// whether anything was actually cleared.
				resourceManager.ClearCacheByCatalog(c);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.ClearCacheByCatalog");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearCachedResourceByCatalog(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// The argument count selects the overload. With two slots only the catalog is supplied
			// and the second parameter is passed as null. For example,
			// mgr:ClearCachedResourceByCatalog("ui") reaches ClearCachedResourceByCatalog("ui",
			// null).
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// The explicit null stands in for the omitted second string, so both Lua forms
				// reach the same two-parameter method.
				resourceManager.ClearCachedResourceByCatalog(c, null);
				result = 0;
			}
			else if (num == 3)
			{
				Minevex.ResourceManager resourceManager2 = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c2 = LuaInterface.ToLua.CheckString(L, 2);
				// Slot 3 goes through CheckString, so a nil third argument is checked as a string
				// rather than being treated like the two-argument form.
				string c3 = LuaInterface.ToLua.CheckString(L, 3);
				resourceManager2.ClearCachedResourceByCatalog(c2, c3);
				result = 0;
			}
			else
			{
				// Only counts 2 and 3 are valid here. A bare receiver (1) or four or more slots
				// end up here.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.ClearCachedResourceByCatalog");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearCache(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Clearing the whole cache takes only the receiver, so any argument after it makes the
			// call fail rather than being ignored.
			if (num == 1)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				resourceManager.ClearCache();
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.ClearCache");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadPrefab(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Synchronous loads take the receiver and one path or name string and return one
			// value.
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.GameObject o = resourceManager.LoadPrefab(c);
				// The loaded GameObject is pushed as a single result. Whatever LoadPrefab returns,
				// including null, is what Lua receives.
				LuaInterface.ToLua.Push(L, o);
				// One result was pushed, so the Lua call yields exactly one value.
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadPrefab");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadPrefabAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Async loads need exactly three slots: receiver, name and a completion callback.
			// There is no two-argument form, so a callback must always be supplied.
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				// The callback's Lua type decides how it becomes a UnityAction. A plain Lua
				// function is wrapped, and any other value must already be a UnityAction object.
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					// Non-function values go through CheckObject, so passing a number or string as
					// the callback is rejected before the load starts.
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					// A Lua function is first taken as a LuaFunction reference and then wrapped by
					// DelegateFactory into a UnityAction. When Unity invokes the action, the Lua
					// function runs.
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					// UnityAction takes no parameters, so the callback receives nothing from this
					// binding. A Lua caller that needs the loaded prefab must obtain it by other
					// means after the callback fires.
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				resourceManager.LoadPrefabAsync(c, unityAction);
				// Zero results: the load is only started here, and LoadPrefabAsync's outcome
				// reaches Lua only through the callback.
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadPrefabAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadString(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// The two-slot form passes null for the optional second string, mirroring
				// ClearCachedResourceByCatalog. mgr:LoadString("cfg") becomes LoadString("cfg",
				// null).
				string s = resourceManager.LoadString(c, null);
				// The text is pushed as a native Lua string rather than a wrapped object, so Lua
				// code can use string functions on it directly.
				LuaInterface.LuaDLL.lua_pushstring(L, s);
				result = 1;
			}
			else if (num == 3)
			{
				Minevex.ResourceManager resourceManager2 = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c2 = LuaInterface.ToLua.CheckString(L, 2);
				string c3 = LuaInterface.ToLua.CheckString(L, 3);
				string s2 = resourceManager2.LoadString(c2, c3);
				LuaInterface.LuaDLL.lua_pushstring(L, s2);
				result = 1;
			}
			else
			{
				// Any count other than 2 or 3 is rejected, so LoadString has exactly two accepted
				// Lua call shapes.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadString");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadStringAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				// Callback conversion follows the same rule as LoadPrefabAsync: a Lua function is
				// wrapped through DelegateFactory, and anything else must already be a
				// UnityAction.
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				// The loaded text is not handed back. The zero-argument callback only signals that
				// the operation has progressed, and the Lua call itself returns nothing.
				resourceManager.LoadStringAsync(c, unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadStringAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadBinary(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// LoadBinary returns the raw bytes as a byte array. ToLua's byte-array Push
				// overload decides how they appear in Lua.
				byte[] array = resourceManager.LoadBinary(c);
				// The array is pushed through the typed overload for byte[], so the conversion
				// chosen is the one ToLua defines for byte arrays rather than the generic object
				// path.
				LuaInterface.ToLua.Push(L, array);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadBinary");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadBinaryAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Three slots again: receiver, name and callback. The binary data itself never comes
			// back through the Lua return values of this async call.
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				// As with the other async bindings, the callback is built before this call. A bad
				// callback therefore fails before LoadBinaryAsync starts anything.
				resourceManager.LoadBinaryAsync(c, unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadBinaryAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTexture2D(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// Texture2D is a UnityEngine.Object, so Push wraps it as userdata. Comparisons
				// between two such wrappers go through the __eq binding registered above.
				UnityEngine.Texture2D o = resourceManager.LoadTexture2D(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadTexture2D");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTexture2DAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Same three-slot contract as the other async loaders. A missing callback gives num ==
			// 2 and raises the invalid-arguments error.
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				// Zero results: the texture is not returned here, and the wrapped callback takes
				// no arguments, so the texture does not reach Lua through this path.
				resourceManager.LoadTexture2DAsync(c, unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadTexture2DAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadQRCode(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// LoadQRCode takes one string and yields a Sprite. Only the Sprite result is
				// visible here, not how the string is turned into it.
				UnityEngine.Sprite o = resourceManager.LoadQRCode(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadQRCode");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAudio(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Audio loading follows the single-string synchronous shape: two slots in, one
			// AudioClip pushed out.
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AudioClip o = resourceManager.LoadAudio(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadAudio");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAudioAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Three slots: receiver, clip name and a no-argument completion callback.
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				// Nothing is pushed afterwards. The Lua caller gets no handle to the pending load.
				resourceManager.LoadAudioAsync(c, unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadAudioAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSkeletonDataAsset(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Two slots: receiver plus the skeleton data name. The result type is the unqualified
			// SkeletonDataAsset, pushed like the other Unity asset results.
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				SkeletonDataAsset o = resourceManager.LoadSkeletonDataAsset(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadSkeletonDataAsset");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsSkeletonDataAssetExist(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// The existence check is passed to Lua as a real boolean rather than a wrapped
				// object, so it can be used directly in an if statement.
				bool b = resourceManager.IsSkeletonDataAssetExist(c);
				// lua_pushboolean converts the C# bool to Lua true or false. A name that does not
				// exist gives false rather than nil.
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.IsSkeletonDataAssetExist");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSkeletonDataAssetAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Same three-slot contract as the other async loaders. An existence check through
			// IsSkeletonDataAssetExist can precede this call, but nothing here requires it.
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				// Like every async binding here, this returns immediately with zero results and
				// relies on the callback for completion.
				resourceManager.LoadSkeletonDataAssetAsync(c, unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadSkeletonDataAssetAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetBundle(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// The AssetBundle returned by the manager is pushed as userdata. Its lifetime is
				// governed by the manager and Unity, not by this wrapper.
				UnityEngine.AssetBundle o = resourceManager.LoadAssetBundle(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadAssetBundle");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsAssetExist(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// General asset existence check, with the same boolean push as
				// IsSkeletonDataAssetExist. It takes two slots, and any other count errors.
				bool b = resourceManager.IsAssetExist(c);
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.IsAssetExist");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadFontAsset(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// LoadFontAsset returns a UnityEngine.Font, pushed as one userdata result.
				UnityEngine.Font o = resourceManager.LoadFontAsset(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadFontAsset");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadFontAssetAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Three slots are required: receiver, font name and callback. A non-function callback
			// must be an existing UnityAction.
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				resourceManager.LoadFontAssetAsync(c, unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadFontAssetAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSprite(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// Synchronous sprite load, with two slots in and one Sprite out. It has the same
				// return shape as LoadQRCode.
				UnityEngine.Sprite o = resourceManager.LoadSprite(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadSprite");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAnimatorController(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// The result is typed as RuntimeAnimatorController and pushed as such, so Lua sees
				// whatever controller object the manager returns.
				UnityEngine.RuntimeAnimatorController o = resourceManager.LoadAnimatorController(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadAnimatorController");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSpriteAsync(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Three slots: receiver, sprite name and the no-argument callback.
			if (num == 3)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.Events.UnityAction unityAction = null;
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				resourceManager.LoadSpriteAsync(c, unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadSpriteAsync");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadMaterial(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				string c = LuaInterface.ToLua.CheckString(L, 2);
				// The material is pushed as returned. The binding does no copying or instantiation
				// of its own.
				UnityEngine.Material o = resourceManager.LoadMaterial(c);
				LuaInterface.ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.LoadMaterial");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitResPlace(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// InitResPlace takes no name. Its two slots are the receiver and the callback, so the
			// callback sits at slot 2 here rather than slot 3 as in the loaders.
			if (num == 2)
			{
				Minevex.ResourceManager resourceManager = (Minevex.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ResourceManager));
				UnityEngine.Events.UnityAction unityAction = null;
				// The same function-or-UnityAction choice is made as in the loaders, but it reads
				// stack slot 2.
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					unityAction = (UnityEngine.Events.UnityAction)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
					unityAction = (DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), func) as UnityEngine.Events.UnityAction);
				}
				// Zero results: Lua learns of completion only through the wrapped callback.
				resourceManager.InitResPlace(unityAction);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.InitResPlace");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// __eq always arrives with two operands. Any other count is reported as invalid
			// arguments.
			if (num == 2)
			{
				// ToObject is used instead of CheckObject, so no type check happens before the
				// cast. A wrapped value that is not a UnityEngine.Object throws
				// InvalidCastException, and the catch below turns that into a Lua error.
				UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object object3 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				// This uses UnityEngine.Object's overloaded ==, which compares the underlying
				// engine objects. A destroyed object also compares equal to null under that
				// operator.
				bool b = object2 == object3;
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ResourceManager.op_Equality");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		int result;
		try
		{
			// The getter needs no argument-count check. It pushes the current static Instance, so
			// the value Lua sees follows whatever ResourceManager.Instance holds at the moment of
			// the read.
			LuaInterface.ToLua.Push(L, Minevex.ResourceManager.Instance);
			// Exactly one value is pushed, so reading ResourceManager.Instance in Lua yields a
			// single result.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

/// <summary>
/// Lets Lua scripts use a NicerOutline outline effect: add its methods, operators and properties to
/// a Lua class table, then answer each call from Lua through a static callback. Register must run
/// first, inside the BeginClass/EndClass pair, so the callbacks are reachable from Lua. Each
/// callback reads the instance from Lua stack slot 1 and any argument or new value from slot 2. It
/// calls the matching C# member, pushes any result and returns how many values it pushed. Any
/// exception becomes a Lua error through toluaL_exception instead of crossing back into native
/// code.
/// </summary>
public class UnityEngine_UI_Extensions_NicerOutlineWrap
{
	private static LuaInterface.LuaCSFunction modifyMeshFunction;
	private static LuaInterface.LuaCSFunction equalityFunction;
	private static LuaInterface.LuaCSFunction toStringFunction;
	private static LuaInterface.LuaCSFunction getEffectColorFunction;
	private static LuaInterface.LuaCSFunction setEffectColorFunction;
	private static LuaInterface.LuaCSFunction getEffectDistanceFunction;
	private static LuaInterface.LuaCSFunction setEffectDistanceFunction;
	private static LuaInterface.LuaCSFunction getUseGraphicAlphaFunction;
	private static LuaInterface.LuaCSFunction setUseGraphicAlphaFunction;

	public static void Register(LuaInterface.LuaState L)
	{
		// Naming BaseMeshEffect as the base type lets Lua look up members not registered here on
		// that class; the null third argument passes no extra table.
		L.BeginClass(typeof(UnityEngine.UI.Extensions.NicerOutline), typeof(UnityEngine.UI.BaseMeshEffect), null);
		L.RegFunction("ModifyMesh", UnityEngine_UI_Extensions_NicerOutlineWrap.ModifyMesh);
		L.RegFunction("__eq", UnityEngine_UI_Extensions_NicerOutlineWrap.op_Equality);
		// The __tostring metamethod uses the shared ToLua.op_ToString helper instead of a callback
		// from this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and a setter, so reading or assigning `outline.effectColor` in Lua
		// calls get_effectColor or set_effectColor.
		L.RegVar("effectColor", UnityEngine_UI_Extensions_NicerOutlineWrap.get_effectColor, UnityEngine_UI_Extensions_NicerOutlineWrap.set_effectColor);
		L.RegVar("effectDistance", UnityEngine_UI_Extensions_NicerOutlineWrap.get_effectDistance, UnityEngine_UI_Extensions_NicerOutlineWrap.set_effectDistance);
		L.RegVar("useGraphicAlpha", UnityEngine_UI_Extensions_NicerOutlineWrap.get_useGraphicAlpha, UnityEngine_UI_Extensions_NicerOutlineWrap.set_useGraphicAlpha);
		L.EndClass();
	}

	/// <summary>
	/// Picks a C# overload from the count and types of the Lua arguments. It returns 0 because
	/// ModifyMesh pushes nothing back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ModifyMesh(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Branches are tried in order and the first match wins. An object whose type passes
			// neither check, or any call without exactly 2 arguments, reaches the throw below.
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.UI.Extensions.NicerOutline), typeof(UnityEngine.Mesh)))
			{
				UnityEngine.UI.Extensions.NicerOutline nicerOutline = (UnityEngine.UI.Extensions.NicerOutline)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)LuaInterface.ToLua.ToObject(L, 2);
				nicerOutline.ModifyMesh(mesh);
				return 0;
			}
			else if (num == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.UI.Extensions.NicerOutline), typeof(UnityEngine.UI.VertexHelper)))
			{
				UnityEngine.UI.Extensions.NicerOutline nicerOutline2 = (UnityEngine.UI.Extensions.NicerOutline)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.UI.VertexHelper vh = (UnityEngine.UI.VertexHelper)LuaInterface.ToLua.ToObject(L, 2);
				nicerOutline2.ModifyMesh(vh);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Extensions.NicerOutline.ModifyMesh");
			}
		}
		catch (System.Exception ex)
		{
			// Turns a C# exception from the call or the casts into a Lua error; the null message
			// argument is passed unchanged.
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	/// <summary>
	/// Backs Lua's == for two values of this class and pushes one boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				// Both sides are typed as UnityEngine.Object, so Unity's overloaded == is used.
				// Under that operator, a destroyed object compares equal to null.
				bool b = obj == obj2;
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.Extensions.NicerOutline.op_Equality");
			}
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
	}

	/// <summary>
	/// Getters follow one pattern: fetch slot 1, cast it, read the property, push it and return 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effectColor(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.NicerOutline nicerOutline = (UnityEngine.UI.Extensions.NicerOutline)obj;
			UnityEngine.Color effectColor = nicerOutline.effectColor;
			LuaInterface.ToLua.Push(L, effectColor);
			return 1;
		}
		catch (System.Exception ex)
		{
			// obj stays null when slot 1 gave no object. Then the property access throws, and the
			// error reads as a nil index instead of the raw exception text.
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, (null == obj) ? "attempt to index effectColor on a nil value" : ex.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effectDistance(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.NicerOutline nicerOutline = (UnityEngine.UI.Extensions.NicerOutline)obj;
			UnityEngine.Vector2 effectDistance = nicerOutline.effectDistance;
			LuaInterface.ToLua.Push(L, effectDistance);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, (null == obj) ? "attempt to index effectDistance on a nil value" : ex.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_useGraphicAlpha(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.NicerOutline nicerOutline = (UnityEngine.UI.Extensions.NicerOutline)obj;
			bool useGraphicAlpha = nicerOutline.useGraphicAlpha;
			LuaInterface.LuaDLL.lua_pushboolean(L, useGraphicAlpha);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, (null == obj) ? "attempt to index useGraphicAlpha on a nil value" : ex.Message);
		}
	}

	/// <summary>
	/// Setters take the new value from slot 2 and return 0, since an assignment leaves nothing on
	/// the stack for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_effectColor(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.NicerOutline nicerOutline = (UnityEngine.UI.Extensions.NicerOutline)obj;
			// The Lua value in slot 2 is converted to a Color struct, and that struct is assigned
			// to the property.
			UnityEngine.Color effectColor = LuaInterface.ToLua.ToColor(L, 2);
			nicerOutline.effectColor = effectColor;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, (null == obj) ? "attempt to index effectColor on a nil value" : ex.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_effectDistance(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.NicerOutline nicerOutline = (UnityEngine.UI.Extensions.NicerOutline)obj;
			UnityEngine.Vector2 effectDistance = LuaInterface.ToLua.ToVector2(L, 2);
			nicerOutline.effectDistance = effectDistance;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, (null == obj) ? "attempt to index effectDistance on a nil value" : ex.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_useGraphicAlpha(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.NicerOutline nicerOutline = (UnityEngine.UI.Extensions.NicerOutline)obj;
			// luaL_checkboolean checks slot 2 before the assignment.
			bool useGraphicAlpha = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			nicerOutline.useGraphicAlpha = useGraphicAlpha;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, ex, (null == obj) ? "attempt to index useGraphicAlpha on a nil value" : ex.Message);
		}
	}
}

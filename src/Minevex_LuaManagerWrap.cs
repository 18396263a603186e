/// <summary>
/// Exposes Minevex.LuaManager to Lua. Every entry point reads its arguments off the Lua stack and
/// returns how many results it pushed back.
/// </summary>
public class Minevex_LuaManagerWrap
{
	public Minevex_LuaManagerWrap()
	{
	}
	/// <summary>
	/// Registers the LuaManager class in the given state. Every RegFunction and RegVar call must
	/// sit between BeginClass and EndClass, and ManagerBase is passed as the base type, so this
	/// class is linked to the one that Minevex_ManagerBaseWrap registers.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Minevex.LuaManager), typeof(Minevex.ManagerBase), null);
		L.RegFunction("SetInstance", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.SetInstance));
		L.RegFunction("StartLua", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.StartLua));
		L.RegFunction("CallFunction", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.CallFunction));
		L.RegFunction("CallStaticMethod", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.CallStaticMethod));
		L.RegFunction("CallObjectMethod", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.CallObjectMethod));
		L.RegFunction("AddBundleName", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.AddBundleName));
		// Lua calls __eq only when both operands of == are userdata, so op_Equality handles
		// comparisons between two managers and is not reached when a manager is compared with nil.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Instance and LuaState get a getter and a null setter, so Lua can read them but this wrap
		// gives no way to assign them.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.get_Instance), null);
		L.RegVar("LuaState", new LuaInterface.LuaCSFunction(Minevex_LuaManagerWrap.get_LuaState), null);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetInstance(System.IntPtr L)
	{
		int result;
		try
		{
			// Only one stack value is accepted, the manager as self, so the call needs colon
			// syntax. Any other count skips the call and reaches luaL_throw.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// CheckObject rejects a value at index 1 that is not a LuaManager.
				Minevex.LuaManager luaManager = (Minevex.LuaManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaManager));
				luaManager.SetInstance();
				// Nothing is pushed, so the Lua call returns no values.
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaManager.SetInstance");
		}
		catch (System.Exception e)
		{
			// Any C# exception from the call is turned into a Lua error instead of leaving the
			// callback.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StartLua(System.IntPtr L)
	{
		int result;
		try
		{
			// Uses the same one-argument contract as SetInstance: only the manager as self.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.LuaManager luaManager = (Minevex.LuaManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaManager));
				luaManager.StartLua();
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaManager.StartLua");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CallFunction(System.IntPtr L)
	{
		int result;
		try
		{
			// Unlike the fixed-arity methods, this one does not check the count. The manager and a
			// function name are required, and every value after them is forwarded.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			Minevex.LuaManager luaManager = (Minevex.LuaManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaManager));
			string fn = LuaInterface.ToLua.CheckString(L, 2);
			// For example, mgr:CallFunction("f", 1, 2) leaves 4 values on the stack, so
			// ToParamsObject reads 4 - 2 = 2 values starting at index 3.
			object[] args = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			object[] array = luaManager.CallFunction(fn, args);
			// The returned object[] is pushed as a single value, so the result count is 1 however
			// many elements it holds.
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CallStaticMethod(System.IntPtr L)
	{
		int result;
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			Minevex.LuaManager luaManager = (Minevex.LuaManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaManager));
			string typeName = LuaInterface.ToLua.CheckString(L, 2);
			string methodName = LuaInterface.ToLua.CheckString(L, 3);
			// Two strings come before the varargs, so the varargs start at index 4. For example,
			// mgr:CallStaticMethod("T", "M", x) gives a top of 4 and 4 - 3 = 1 argument.
			object[] args = LuaInterface.ToLua.ToParamsObject(L, 4, count - 3);
			object[] array = luaManager.CallStaticMethod(typeName, methodName, args);
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CallObjectMethod(System.IntPtr L)
	{
		int result;
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			Minevex.LuaManager luaManager = (Minevex.LuaManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaManager));
			string param = LuaInterface.ToLua.CheckString(L, 2);
			string methodName = LuaInterface.ToLua.CheckString(L, 3);
			// The layout matches CallStaticMethod: the first string becomes param, the second
			// becomes methodName, and the remaining count - 3 values become args.
			object[] args = LuaInterface.ToLua.ToParamsObject(L, 4, count - 3);
			object[] array = luaManager.CallObjectMethod(param, methodName, args);
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddBundleName(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the manager and one string are accepted; a call with no name or with extra
			// values reaches luaL_throw.
			if (num == 2)
			{
				Minevex.LuaManager luaManager = (Minevex.LuaManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaManager));
				string item = LuaInterface.ToLua.CheckString(L, 2);
				luaManager.AddBundleName(item);
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaManager.AddBundleName");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Both operands are cast to UnityEngine.Object so that Unity's == runs, which
				// treats a destroyed object as equal to null. An operand of any other type makes
				// the cast throw, and the catch reports it.
				UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				bool b = x == y;
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				result = 1;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaManager.op_Equality");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		int result;
		try
		{
			// This is a static getter. It reads no stack argument and pushes whatever
			// LuaManager.Instance holds at the moment of the call.
			LuaInterface.ToLua.Push(L, Minevex.LuaManager.Instance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LuaState(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver apart from other
		// failures.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If index 1 held nil, the cast gives null and reading LuaState throws. The catch then
			// reports "attempt to index LuaState on a nil value"; for any other failure it passes
			// the exception's own message.
			Minevex.LuaManager luaManager = (Minevex.LuaManager)obj;
			LuaInterface.LuaState luaState = luaManager.LuaState;
			LuaInterface.ToLua.PushObject(L, luaState);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index LuaState on a nil value");
		}
		return result;
	}
}

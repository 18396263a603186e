/// <summary>
/// Exposes Minevex.ManagerBase to Lua as a class whose base type is UnityEngine.MonoBehaviour, with
/// one method, SetInstance, plus the __eq and __tostring metamethods, all registered between
/// BeginClass and EndClass. SetInstance accepts exactly one stack value, the manager itself, so Lua
/// has to call it with colon syntax, as in mgr:SetInstance(); any other count raises a Lua error
/// naming the method. op_Equality casts both operands to UnityEngine.Object and applies Unity's ==
/// operator. Any C# exception in either function is passed to toluaL_exception and becomes a Lua
/// error.
/// </summary>
public class Minevex_ManagerBaseWrap
{
	public Minevex_ManagerBaseWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Minevex.ManagerBase), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetInstance", new LuaInterface.LuaCSFunction(Minevex_ManagerBaseWrap.SetInstance));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Minevex_ManagerBaseWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetInstance(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Minevex.ManagerBase managerBase = (Minevex.ManagerBase)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.ManagerBase));
				managerBase.SetInstance();
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ManagerBase.SetInstance");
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
				UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				bool b = x == y;
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				result = 1;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.ManagerBase.op_Equality");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

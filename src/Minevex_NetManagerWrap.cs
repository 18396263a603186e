/// <summary>
/// Exposes Minevex.NetManager to Lua. It covers credentials, timeout, user agent, requests with a
/// completion callback, and a constructor for that callback type.
/// </summary>
public class Minevex_NetManagerWrap
{
	public Minevex_NetManagerWrap()
	{
	}
	/// <summary>
	/// Registers NetManager with ManagerBase as its base type. Instance is read-only from Lua.
	/// Complete is registered as a function on the class, so Lua can build a NetManager.Complete
	/// delegate from a Lua function and pass it to Request.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Minevex.NetManager), typeof(Minevex.ManagerBase), null);
		L.RegFunction("SetInstance", new LuaInterface.LuaCSFunction(Minevex_NetManagerWrap.SetInstance));
		L.RegFunction("SetOptions", new LuaInterface.LuaCSFunction(Minevex_NetManagerWrap.SetOptions));
		L.RegFunction("SetUserAgent", new LuaInterface.LuaCSFunction(Minevex_NetManagerWrap.SetUserAgent));
		L.RegFunction("Request", new LuaInterface.LuaCSFunction(Minevex_NetManagerWrap.Request));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Minevex_NetManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(Minevex_NetManagerWrap.get_Instance), null);
		L.RegFunction("Complete", new LuaInterface.LuaCSFunction(Minevex_NetManager_Complete));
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
				Minevex.NetManager netManager = (Minevex.NetManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.NetManager));
				netManager.SetInstance();
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.NetManager.SetInstance");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetOptions(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly four values are required: the manager, username, password and timeout. Any
			// other count skips the call.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				Minevex.NetManager netManager = (Minevex.NetManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.NetManager));
				string username = LuaInterface.ToLua.CheckString(L, 2);
				string password = LuaInterface.ToLua.CheckString(L, 3);
				// luaL_checknumber returns a double, and the int cast drops the fraction toward
				// zero, so 2.9 becomes 2 and -1.5 becomes -1.
				int timeout = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				netManager.SetOptions(username, password, timeout);
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.NetManager.SetOptions");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetUserAgent(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the manager and one string are accepted.
			if (num == 2)
			{
				Minevex.NetManager netManager = (Minevex.NetManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.NetManager));
				string userAgent = LuaInterface.ToLua.CheckString(L, 2);
				netManager.SetUserAgent(userAgent);
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.NetManager.SetUserAgent");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Request(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Five values are required: the manager, method, uri, content and a callback. The
			// callback must always be passed, because a four-value call reaches luaL_throw.
			if (num == 5)
			{
				Minevex.NetManager netManager = (Minevex.NetManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.NetManager));
				string method = LuaInterface.ToLua.CheckString(L, 2);
				string uri = LuaInterface.ToLua.CheckString(L, 3);
				string content = LuaInterface.ToLua.CheckString(L, 4);
				Minevex.NetManager.Complete onFinish = null;
				// The callback slot accepts two forms. A plain Lua function is wrapped below, and
				// any other value must pass CheckObject as an existing Complete delegate, such as
				// one made by the Complete function this class registers.
				LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 5);
				if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
				{
					onFinish = (Minevex.NetManager.Complete)LuaInterface.ToLua.CheckObject(L, 5, typeof(Minevex.NetManager.Complete));
				}
				else
				{
					LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 5);
					// DelegateFactory builds a Complete delegate that invokes func when the
					// delegate is called.
					onFinish = (DelegateFactory.CreateDelegate(typeof(Minevex.NetManager.Complete), func) as Minevex.NetManager.Complete);
				}
				// In Lua, method comes before uri, but this call passes uri first. The two strings
				// trade places here, so a change to either argument order must be matched on the
				// other side.
				netManager.Request(uri, method, content, onFinish);
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.NetManager.Request");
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
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.NetManager.op_Equality");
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
			// This is a static getter. It reads no stack value and pushes the current
			// NetManager.Instance.
			LuaInterface.ToLua.Push(L, Minevex.NetManager.Instance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Minevex_NetManager_Complete(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// The first argument is checked as a Lua function before the count is looked at, so a
			// non-function value fails in both forms.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			// With one value the delegate calls func alone, as in NetManager.Complete(fn).
			if (num == 1)
			{
				System.Delegate d = DelegateFactory.CreateDelegate(typeof(Minevex.NetManager.Complete), func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				// Any count other than 1 takes this branch and requires a table at index 2, which
				// is bound as self, as in NetManager.Complete(fn, obj). Values after the table are
				// never read.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d2 = DelegateFactory.CreateDelegate(typeof(Minevex.NetManager.Complete), func, self);
				LuaInterface.ToLua.Push(L, d2);
			}
			// Both branches push exactly one delegate, so the result count is 1.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

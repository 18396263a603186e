/*
 * Exposes a set of Minevex.Channel members to Lua scripts through ToLua. Register adds each static
 * bridge function to the Channel class table under a Lua name. Every bridge is called
 * method-style, so the Channel object sits at stack index 1 and the real arguments follow it. Each
 * bridge chooses a branch from the stack size and converts each argument with a ToLua check call.
 * It then invokes the Channel member, pushes any result, and returns how many values Lua should
 * receive. A wrong argument count is raised as a Lua error by luaL_throw, and any C# exception is
 * turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// This class is the ToLua binding for Minevex.Channel. Each static method reads arguments from
/// the Lua stack, calls the matching Channel member, and returns how many values it pushed back to
/// Lua.
/// </summary>
public class Minevex_ChannelWrap
{	
	/// <summary>
	/// Must run on a LuaState before any script can reach these names. The registrations take
	/// effect only inside the BeginClass/EndClass bracket, so new entries belong between those two
	/// calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares System.Object as the base type, so Lua sees Channel as deriving from nothing
		// more specific than object.
		L.BeginClass(typeof(Minevex.Channel), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("Login", Login);
		L.RegFunction("LoginVerify", LoginVerify);
		L.RegFunction("RegisterLogout", RegisterLogout);
		L.RegFunction("RegisterSwitchUser", RegisterSwitchUser);
		L.RegFunction("Logout", Logout);
		L.RegFunction("GetHost", GetHost);
		L.RegFunction("EnterServer", EnterServer);
		L.RegFunction("EnterGame", EnterGame);
		L.RegFunction("RoleCreate", RoleCreate);
		L.RegFunction("RoleUpgrade", RoleUpgrade);
		L.RegFunction("GameEvent", GameEvent);
		L.RegFunction("Quit", Quit);
		L.RegFunction("CanLogout", CanLogout);
		L.RegFunction("SwitchUser", SwitchUser);
		L.RegFunction("GetChannelId", GetChannelId);
		L.RegFunction("GetUID", GetUID);
		L.RegFunction("GetDeviceID", GetDeviceID);
		L.RegFunction("GetGoodsData", GetGoodsData);
		L.RegFunction("GetVersionName", GetVersionName);
		L.RegFunction("Pay", Pay);
		L.RegFunction("ParseInfo", ParseInfo);
		L.RegFunction("GetRechargeChannelId", GetRechargeChannelId);
		L.RegFunction("ReplaceOrder", ReplaceOrder);
		L.RegFunction("ShareToSNS", ShareToSNS);
		L.RegFunction("GetEnviorment", GetEnviorment);
		L.RegFunction("SetEnviorment", SetEnviorment);
		L.RegFunction("OnResultCallback", OnResultCallback);
		// The __tostring metamethod uses ToLua's generic converter, so printing a Channel from Lua
		// yields the C# object's string form.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Instance gets a getter and a null setter, so scripts can read the shared Channel but no
		// write path to C# is registered.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-to-managed callback, which AOT platforms
	/// such as IL2CPP need so Lua can call back into C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes the Channel at index 1, so a Lua call channel:Init(cb) gives a
			// count of 2.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				UnityEngine.Events.UnityAction<bool, string> arg0 = null;
				// The callback may arrive as either a plain Lua function or an existing
				// UnityAction<bool, string> userdata, so its Lua type is checked before
				// conversion.
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
				
				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					 // This branch handles a non-function value. CheckObject accepts it only if it
					 // is already the expected delegate type and otherwise raises a Lua error.
					 arg0 = (UnityEngine.Events.UnityAction<bool, string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<bool, string>));
				}
				else
				{
					LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
					// DelegateFactory wraps the Lua function in a C# UnityAction<bool, string>.
					// When Channel invokes that delegate, the Lua function runs with the bool and
					// the string as its arguments.
					arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<bool, string>), func) as UnityEngine.Events.UnityAction<bool, string>;
				}
				
				obj.Init(arg0);
				// Returns 0 because Init pushes nothing, so the Lua caller receives no values.
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.Init");
			}
		}
		catch(Exception e)
		{
			// Exceptions must not unwind through native Lua frames. toluaL_exception converts the
			// exception into a Lua error and supplies the return value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Login accepts three stack sizes, and missing trailing strings are filled with
			// string.Empty. For example, channel:Login(cb, 7) has a count of 3 and calls Login(cb,
			// 7, "", "").
			if (count == 3)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// Unlike Init, the callback is kept as a raw LuaFunction reference and handed to
				// Channel unwrapped. CheckLuaFunction raises a Lua error if index 2 is not a
				// function.
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
				// luaL_checknumber returns a double, and the cast truncates toward zero, so 3.9
				// becomes 3 and -1.5 becomes -1. A non-number raises a Lua error.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.Login(arg0, arg1, string.Empty, string.Empty);
				// The bool returned by Login is pushed as a Lua boolean, and the method returns 1
				// for that single value.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// With four stack slots, only the first string is taken from Lua and the second is
				// still string.Empty.
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				bool o = obj.Login(arg0, arg1, arg2, string.Empty);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				string arg3 = LuaInterface.ToLua.CheckString(L, 5);
				bool o = obj.Login(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 2 or 6, raises a Lua error naming Channel.Login.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.Login");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginVerify(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// CheckString raises a Lua error when index 2 cannot be read as a string, so
				// LoginVerify is reached only with a converted value.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.LoginVerify(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.LoginVerify");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// The logout handler is passed to Channel as a LuaFunction reference, and Channel
				// keeps it for later use.
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
				obj.RegisterLogout(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.RegisterLogout");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterSwitchUser(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// RegisterSwitchUser follows the same pattern as RegisterLogout: exactly one
				// function argument after the Channel.
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
				obj.RegisterSwitchUser(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.RegisterSwitchUser");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// A count of 1 means only the Channel itself was passed. Calling with extra arguments
			// fails here instead of ignoring them.
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				obj.Logout();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.Logout");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetHost(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				UnityEngine.Events.UnityAction<string,string,string,string> arg0 = null;
				// GetHost takes the same two-way conversion as Init, but the delegate has four
				// string parameters, so the wrapped Lua function receives four strings.
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
				
				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					 arg0 = (UnityEngine.Events.UnityAction<string,string,string,string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Events.UnityAction<string,string,string,string>));
				}
				else
				{
					LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
					arg0 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string,string,string,string>), func) as UnityEngine.Events.UnityAction<string,string,string,string>;
				}
				
				obj.GetHost(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetHost");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnterServer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				obj.EnterServer();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.EnterServer");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnterGame(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// EnterGame takes a single string after the Channel, and any other count is
				// rejected.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.EnterGame(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.EnterGame");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RoleCreate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// RoleCreate takes one string, converted the same way as in EnterGame.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.RoleCreate(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.RoleCreate");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RoleUpgrade(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// The level-like argument goes through the same double-to-int truncation as Login,
				// so 10.5 becomes 10.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RoleUpgrade(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.RoleUpgrade");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// GameEvent forwards a single string unchanged.
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.GameEvent(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GameEvent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Quit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Quit has two forms: with no argument it calls the parameterless overload, and with
			// one argument it calls the bool overload.
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				obj.Quit();
				return 0;
			}
			else if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// luaL_checkboolean requires a Lua boolean at index 2 and raises a Lua error for
				// other types.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Quit(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.Quit");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CanLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// The bool returned by CanLogout goes back to Lua as one boolean value.
				bool o = obj.CanLogout();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.CanLogout");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwitchUser(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// SwitchUser takes no arguments beyond the Channel and returns nothing to Lua.
				obj.SwitchUser();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.SwitchUser");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChannelId(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// The string returned by GetChannelId is pushed as one Lua value, and the method
				// returns 1.
				string o = obj.GetChannelId();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetChannelId");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetUID(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// GetUID uses the same single-string-result pattern as GetChannelId.
				string o = obj.GetUID();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetUID");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDeviceID(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// GetDeviceID uses the same single-string-result pattern, with nothing read
				// besides the Channel.
				string o = obj.GetDeviceID();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetDeviceID");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetGoodsData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// The callback is passed as a raw LuaFunction, so Channel decides when, and with
				// what, it is invoked.
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
				obj.GetGoodsData(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetGoodsData");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetVersionName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// GetVersionName takes no arguments and returns one string to Lua.
				string o = obj.GetVersionName();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetVersionName");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Pay(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Pay expects six stack slots: the Channel, two strings at indices 2 and 3, two
			// numbers at indices 4 and 5, and a Lua function at index 6.
			if (count == 6)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// Both numeric arguments are truncated to int, so passing 6.0 and 1.99 gives 6 and
				// 1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				// The result handler is required at index 6; a nil or non-function value raises a
				// Lua error before Pay is called.
				LuaInterface.LuaFunction arg4 = LuaInterface.ToLua.CheckLuaFunction(L, 6);
				obj.Pay(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.Pay");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// ParseInfo maps one input string to one output string, which is pushed back as a
				// single Lua value.
				string o = obj.ParseInfo(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.ParseInfo");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRechargeChannelId(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// GetRechargeChannelId returns one string, following the same pattern as
				// GetChannelId.
				string o = obj.GetRechargeChannelId();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetRechargeChannelId");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReplaceOrder(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// ReplaceOrder takes no arguments and pushes nothing.
				obj.ReplaceOrder();
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.ReplaceOrder");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShareToSNS(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// ShareToSNS expects seven stack slots: the Channel, an int at index 2, four strings
			// at indices 3 to 6, and a callback at index 7.
			if (count == 7)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// The first argument is truncated to int like every other numeric parameter in
				// this class.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				string arg2 = LuaInterface.ToLua.CheckString(L, 4);
				string arg3 = LuaInterface.ToLua.CheckString(L, 5);
				string arg4 = LuaInterface.ToLua.CheckString(L, 6);
				UnityEngine.Events.UnityAction<string> arg5 = null;
				LuaTypes funcType7 = LuaDLL.lua_type(L, 7);
				
				// The callback at index 7 is converted like Init's: a Lua function is wrapped into
				// a UnityAction<string>, and anything else must already be that delegate type.
				if (funcType7 != LuaTypes.LUA_TFUNCTION)
				{
					 arg5 = (UnityEngine.Events.UnityAction<string>)LuaInterface.ToLua.CheckObject(L, 7, typeof(UnityEngine.Events.UnityAction<string>));
				}
				else
				{
					LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 7);
					// The wrapped Lua function receives the single string Channel passes when it
					// invokes the delegate.
					arg5 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction<string>), func) as UnityEngine.Events.UnityAction<string>;
				}
				
				obj.ShareToSNS(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.ShareToSNS");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnviorment(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				// GetEnviorment returns one string read from the Channel.
				string o = obj.GetEnviorment();
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.GetEnviorment");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnviorment(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// SetEnviorment forwards one string to the Channel and returns nothing to Lua.
				obj.SetEnviorment(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.SetEnviorment");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnResultCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.Channel obj = (Minevex.Channel)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.Channel));
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// OnResultCallback is exposed so Lua can hand a result string directly to the
				// Channel.
				obj.OnResultCallback(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.Channel.OnResultCallback");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter for the read-only Instance variable registered in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// No argument count is checked here. Each read pushes whatever
			// Minevex.Channel.Instance currently holds as one value.
			LuaInterface.ToLua.PushObject(L, Minevex.Channel.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

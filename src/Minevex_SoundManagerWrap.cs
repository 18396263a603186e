/// <summary>
/// Exposes Minevex.SoundManager to Lua through ToLua. Register binds Lua names to the static
/// callbacks below. Each callback reads its arguments from the Lua stack, with the manager object
/// at index 1, converts them to C# values, calls the matching SoundManager member, pushes any
/// result and returns the number of values it pushed. Overloaded methods are picked by argument
/// count, and PlayEffect and PlayTalk also check argument types. A C# exception never crosses into
/// Lua; it is turned into a Lua error, and the property callbacks give a clearer message when the
/// manager value was nil.
/// </summary>
public class Minevex_SoundManagerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call between BeginClass and EndClass attaches to the
	/// SoundManager class table, so EndClass must stay last. BeginClass also names ManagerBase as
	/// the parent type of that Lua class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Minevex.SoundManager), typeof(Minevex.ManagerBase));
		L.RegFunction("SetInstance", SetInstance);
		L.RegFunction("PlayMusic", PlayMusic);
		L.RegFunction("SwitchMusic", SwitchMusic);
		L.RegFunction("PlayEffectMusic", PlayEffectMusic);
		L.RegFunction("PlayEffect", PlayEffect);
		L.RegFunction("PlayTalk", PlayTalk);
		L.RegFunction("StopTalk", StopTalk);
		L.RegFunction("StopEffect", StopEffect);
		L.RegFunction("StopMusic", StopMusic);
		L.RegFunction("StopEffectMusic", StopEffectMusic);
		// Lua's == on two wrapped objects is routed to op_Equality, and tostring() uses ToLua's
		// shared helper rather than a SoundManager-specific one.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter for property-style access from Lua. The lower-case
		// names (musicVolume and the others) and the capitalized names (MusicVolume and the
		// others) are separate members, and both sets are exposed.
		L.RegVar("musicVolume", get_musicVolume, set_musicVolume);
		L.RegVar("talkVolume", get_talkVolume, set_talkVolume);
		L.RegVar("effectVolume", get_effectVolume, set_effectVolume);
		// Passing null as the setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("IsStopMusic", get_IsStopMusic, set_IsStopMusic);
		L.RegVar("MusicVolume", get_MusicVolume, set_MusicVolume);
		L.RegVar("TalkVolume", get_TalkVolume, set_TalkVolume);
		L.RegVar("EffectVolume", get_EffectVolume, set_EffectVolume);
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback so native Lua can call
	/// it. The int it returns is the number of values left on the stack as results; zero means
	/// nothing is returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetInstance(System.IntPtr L)
	{
		try
		{
			// The count includes the manager itself at index 1, so a count of 1 means a colon call
			// such as sm:SetInstance() with no further arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				// CheckObject raises a Lua error if index 1 does not hold a SoundManager.
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				obj.SetInstance();
				return 0;
			}
			else
			{
				// A wrong argument count raises a Lua error with this message, and no SoundManager
				// method runs.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.SetInstance");
			}
		}
		catch(System.Exception e)
		{
			// A C# exception thrown by the call becomes a Lua error here, so it does not unwind
			// through the native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayMusic(System.IntPtr L)
	{
		try
		{
			// There are three overloads, chosen only by count: 2 passes the clip alone, 3 adds a
			// number, and 4 adds a number and then a boolean. For example, sm:PlayMusic(clip, 0.5)
			// has count 3 (self, clip, 0.5), so it takes the second branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				obj.PlayMusic(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				// luaL_checknumber raises a Lua error for a non-numeric value and returns a
				// double, which is narrowed to float here.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.PlayMusic(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean accepts only a real Lua boolean, not any truthy value.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.PlayMusic(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.PlayMusic");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SwitchMusic(System.IntPtr L)
	{
		try
		{
			// The overloads follow the PlayMusic pattern but with a different order: the boolean
			// is argument 3 and the number is argument 4. So sm:SwitchMusic(clip, true, 2) takes
			// the count 4 branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				obj.SwitchMusic(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SwitchMusic(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SwitchMusic(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.SwitchMusic");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayEffectMusic(System.IntPtr L)
	{
		try
		{
			// This dispatch is the same as PlayMusic: clip, then an optional number, then an
			// optional boolean.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				obj.PlayEffectMusic(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.PlayEffectMusic(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.PlayEffectMusic(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.PlayEffectMusic");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayEffect(System.IntPtr L)
	{
		try
		{
			// These branches check every argument type with TypeChecker.CheckTypes before
			// converting anything. A mismatch therefore drops to the luaL_throw branch instead of
			// failing inside a Check call. For example, sm:PlayEffect(clip, 1) has count 3 but a
			// number where a boolean is required, so it ends in the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Minevex.SoundManager), typeof(UnityEngine.AudioClip)))
			{
				// After CheckTypes has passed, ToObject converts without checking again.
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				obj.PlayEffect(arg0);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Minevex.SoundManager), typeof(UnityEngine.AudioClip), typeof(bool)))
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				// lua_toboolean is enough here because CheckTypes has already confirmed that index
				// 3 is a boolean.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.PlayEffect(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.PlayEffect");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayTalk(System.IntPtr L)
	{
		try
		{
			// This uses the same type-checked two-branch dispatch as PlayEffect: the clip alone,
			// or the clip plus a boolean.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Minevex.SoundManager), typeof(UnityEngine.AudioClip)))
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				obj.PlayTalk(arg0);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Minevex.SoundManager), typeof(UnityEngine.AudioClip), typeof(bool)))
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.AudioClip arg0 = (UnityEngine.AudioClip)LuaInterface.ToLua.ToObject(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				obj.PlayTalk(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.PlayTalk");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopTalk(System.IntPtr L)
	{
		try
		{
			// Like the other Stop methods below, this accepts only the manager itself and passes
			// no arguments to the call.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				obj.StopTalk();
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.StopTalk");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopEffect(System.IntPtr L)
	{
		try
		{
			// Any extra argument makes the count differ from 1, so the call raises the error below
			// instead of ignoring the extra value.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				obj.StopEffect();
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.StopEffect");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopMusic(System.IntPtr L)
	{
		try
		{
			// Only the sm:StopMusic() form is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				obj.StopMusic();
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.StopMusic");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopEffectMusic(System.IntPtr L)
	{
		try
		{
			// Only the sm:StopEffectMusic() form is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				Minevex.SoundManager obj = (Minevex.SoundManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.SoundManager));
				obj.StopEffectMusic();
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.StopEffectMusic");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua calls __eq with exactly the two operands, so a count other than 2 only happens
			// on a direct call.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				// Both operands are converted with ToObject and cast to UnityEngine.Object with no
				// type check. A value of any other type makes the cast throw, which the catch
				// turns into a Lua error.
				UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				// Both operands are typed UnityEngine.Object, so this uses Unity's overloaded
				// equality, which also treats a destroyed object as equal to null.
				bool o = arg0 == arg1;
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				// This returns 1 because exactly one boolean was pushed.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SoundManager.op_Equality");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_musicVolume(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether index 1 was nil. If ToObject
		// gives null, the cast still succeeds, but reading the member then throws. The catch then
		// reports "attempt to index ... on a nil value" instead of the exception's own message.
		object o = null;
		
		try
		{
			// Getters read only index 1 and do not check the argument count.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			float ret = obj.musicVolume;
			// The float is pushed as a Lua number, and the 1 below tells Lua that one result was
			// pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index musicVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_talkVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// This reads the lower-case talkVolume member, which is separate from the TalkVolume
			// getter further down.
			float ret = obj.talkVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index talkVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effectVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// The same nil handling as get_musicVolume applies when index 1 holds nil.
			float ret = obj.effectVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index effectVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance is static, so nothing is read from the stack. Whatever it currently holds
			// is pushed, which lets scripts read it from the class table.
			LuaInterface.ToLua.Push(L, Minevex.SoundManager.Instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsStopMusic(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// The result is pushed as a Lua boolean.
			bool ret = obj.IsStopMusic;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsStopMusic on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MusicVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// This reads the capitalized MusicVolume member, which is separate from musicVolume.
			float ret = obj.MusicVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MusicVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TalkVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// This uses the same pattern as the other getters: read self at index 1, then push one
			// number.
			float ret = obj.TalkVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TalkVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EffectVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// A nil receiver leads to the "attempt to index EffectVolume on a nil value" message
			// in the catch below.
			float ret = obj.EffectVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index EffectVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_musicVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// A setter receives the manager at index 1 and the assigned value at index 2, as in
			// sm.musicVolume = 0.8.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// A non-numeric value raises a Lua error before anything is assigned. A number is
			// narrowed to float and stored as given, and this wrapper applies no range limit.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.musicVolume = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// If o was set, the exception's own message is kept, so a failure from
			// luaL_checknumber or from the assignment is not mislabelled as a nil index.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index musicVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_talkVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// This uses the same conversion as set_musicVolume: index 2 must be a number and is
			// narrowed to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.talkVolume = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index talkVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_effectVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// This assigns only the lower-case effectVolume member. EffectVolume has its own
			// setter below.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.effectVolume = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index effectVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsStopMusic(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// Assigning anything but a real boolean, such as nil or 0, raises a Lua error instead
			// of being coerced.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsStopMusic = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsStopMusic on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MusicVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// This writes the capitalized MusicVolume member and leaves the separate musicVolume
			// member to its own setter.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MusicVolume = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MusicVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TalkVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// A non-numeric value for TalkVolume raises a Lua error, and the member is left
			// unchanged.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TalkVolume = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TalkVolume on a nil value" : e.Message);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_EffectVolume(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.SoundManager obj = (Minevex.SoundManager)o;
			// This ends the setter set, using the same checknumber-and-narrow step as the other
			// volume setters.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EffectVolume = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index EffectVolume on a nil value" : e.Message);
		}
	}
}

/// <summary>
/// Exposes Minevex.LuaTouchListener to Lua. It covers the press and release handlers and the Lua
/// callbacks stored on the listener.
/// </summary>
public class Minevex_LuaTouchListenerWrap
{
	public Minevex_LuaTouchListenerWrap()
	{
	}
	/// <summary>
	/// Registers LuaTouchListener with MonoBehaviour as its base type. Both callback fields get a
	/// getter and a setter, so Lua can read them and replace them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Minevex.LuaTouchListener), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnPointerDown", new LuaInterface.LuaCSFunction(Minevex_LuaTouchListenerWrap.OnPointerDown));
		L.RegFunction("OnPointerUp", new LuaInterface.LuaCSFunction(Minevex_LuaTouchListenerWrap.OnPointerUp));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(Minevex_LuaTouchListenerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("onPointerDown", new LuaInterface.LuaCSFunction(Minevex_LuaTouchListenerWrap.get_onPointerDown), new LuaInterface.LuaCSFunction(Minevex_LuaTouchListenerWrap.set_onPointerDown));
		L.RegVar("onPointerUp", new LuaInterface.LuaCSFunction(Minevex_LuaTouchListenerWrap.get_onPointerUp), new LuaInterface.LuaCSFunction(Minevex_LuaTouchListenerWrap.set_onPointerUp));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerDown(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the listener and one PointerEventData are accepted. Any other count, such as a
			// call without the event, reaches luaL_throw.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.LuaTouchListener luaTouchListener = (Minevex.LuaTouchListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaTouchListener));
				// CheckObject rejects a second value that is not a PointerEventData.
				UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				luaTouchListener.OnPointerDown(eventData);
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaTouchListener.OnPointerDown");
		}
		catch (System.Exception e)
		{
			// An exception from the handler becomes a Lua error rather than escaping the callback.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPointerUp(System.IntPtr L)
	{
		int result;
		try
		{
			// Uses the same contract as OnPointerDown: exactly the listener and one
			// PointerEventData.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Minevex.LuaTouchListener luaTouchListener = (Minevex.LuaTouchListener)LuaInterface.ToLua.CheckObject(L, 1, typeof(Minevex.LuaTouchListener));
				UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				luaTouchListener.OnPointerUp(eventData);
				result = 0;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaTouchListener.OnPointerUp");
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
				// Both operands are cast to UnityEngine.Object so Unity's equality applies. A
				// non-Unity operand makes the cast throw, and the catch reports it.
				UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
				bool b = x == y;
				LuaInterface.LuaDLL.lua_pushboolean(L, b);
				result = 1;
				return result;
			}
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.LuaTouchListener.op_Equality");
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onPointerDown(System.IntPtr L)
	{
		// obj is declared before the try so the catch can choose between the nil-receiver message
		// and the exception's own message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.LuaTouchListener luaTouchListener = (Minevex.LuaTouchListener)obj;
			LuaInterface.LuaFunction luaFunction = luaTouchListener.onPointerDown;
			// Pushes the stored LuaFunction back to Lua as the single result of the field read.
			LuaInterface.ToLua.Push(L, luaFunction);
			result = 1;
		}
		catch (System.Exception e)
		{
			// A nil receiver gives a null cast and a NullReferenceException on the field read,
			// which is reported as indexing onPointerDown on nil.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPointerDown on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onPointerUp(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.LuaTouchListener luaTouchListener = (Minevex.LuaTouchListener)obj;
			LuaInterface.LuaFunction luaFunction = luaTouchListener.onPointerUp;
			LuaInterface.ToLua.Push(L, luaFunction);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPointerUp on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onPointerDown(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.LuaTouchListener luaTouchListener = (Minevex.LuaTouchListener)obj;
			// The new value is the right-hand side of the Lua assignment at index 2 and must pass
			// CheckLuaFunction. The setter returns 0 because it pushes nothing.
			LuaInterface.LuaFunction onPointerDown = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			luaTouchListener.onPointerDown = onPointerDown;
			result = 0;
		}
		catch (System.Exception e)
		{
			// The message depends on obj: if obj is null the receiver was nil; otherwise the
			// exception's message is used, for example when the assigned value is not a function.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPointerDown on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onPointerUp(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Minevex.LuaTouchListener luaTouchListener = (Minevex.LuaTouchListener)obj;
			// Mirrors set_onPointerDown: index 2 must pass CheckLuaFunction before it replaces
			// onPointerUp.
			LuaInterface.LuaFunction onPointerUp = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			luaTouchListener.onPointerUp = onPointerUp;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onPointerUp on a nil value");
		}
		return result;
	}
}

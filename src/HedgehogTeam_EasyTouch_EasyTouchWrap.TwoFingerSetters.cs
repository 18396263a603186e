/*
 * Lua-callable setters for twelve static EasyTouch gesture events, added to the partial wrapper
 * class. Each setter reads the value assigned from Lua and branches on its op. On Add, it wraps
 * the carried Lua function in a delegate of the event's handler type and subscribes it. On Sub, it
 * searches the event's current invocation list for the entry wrapping that same function and
 * unsubscribes it. Anything other than such an object raises a Lua error, and managed exceptions
 * are turned into Lua errors instead of crossing the native boundary. Every setter follows the
 * same steps and shares no state beyond the static events and the LuaState found from L.
 */
using System;
using HedgehogTeam.EasyTouch;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Marks the method as a Lua C function that native code can call back into under ahead-of-time
	/// compilation. The int result is the number of values pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_TouchUp2Fingers(IntPtr L)
	{
		// The whole body is guarded so that no managed exception unwinds through the Lua C stack;
		// the catch below reports it to Lua instead.
		try
		{
			// The assigned value sits at stack index 2. Non-userdata yields null without calling
			// ToObject. Userdata is cast to EventObject, so userdata of another type throws
			// InvalidCastException, which the catch turns into a Lua error.
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			// A null here means Lua assigned something other than an EventObject, for example a
			// bare function or nil. The assignment is rejected with a Lua error and no
			// subscription changes.
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			// Add path: DelegateFactory builds a TouchUp2FingersHandler whose invocation calls the
			// Lua function, and that delegate is appended to the static event.
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.TouchUp2FingersHandler value = (EasyTouch.TouchUp2FingersHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.TouchUp2FingersHandler), eventObject.func);
				EasyTouch.On_TouchUp2Fingers += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Sub path: the event's current combined delegate is fetched by name, with a null
				// target because the event is static. The search below therefore sees exactly the
				// subscribers present at this moment.
				EasyTouch.TouchUp2FingersHandler touchUp2FingersHandler = (EasyTouch.TouchUp2FingersHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_TouchUp2Fingers");
				// The invocation list is a separate array of single subscribers in subscription
				// order, so removing from the event inside the loop does not disturb the
				// iteration.
				Delegate[] invocationList = touchUp2FingersHandler.GetInvocationList();
				// The state owning L is needed only to schedule disposal of the matched function.
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					// The variable is reassigned to one list entry, so the -= below removes just
					// that subscriber and not the whole combined delegate.
					touchUp2FingersHandler = (EasyTouch.TouchUp2FingersHandler)invocationList[i];
					// Only entries whose target is a LuaDelegate can match; entries with any other
					// target are skipped.
					LuaDelegate luaDelegate = touchUp2FingersHandler.Target as LuaDelegate;
					// A match is an entry wrapping the same Lua function that came with the -=
					// request, compared with ==.
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Only the first match is removed because of the break. If one function
						// was added twice, each -= removes one entry, so two are needed to remove
						// both.
						EasyTouch.On_TouchUp2Fingers -= touchUp2FingersHandler;
						// The function held by the removed entry is handed to the state for
						// deferred disposal rather than disposed here.
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The function carried by the request is disposed on every Sub path, including
				// when no entry matched. A -= for a function that was never added therefore
				// changes no subscription and only releases this reference.
				eventObject.func.Dispose();
			}
			// Zero values are pushed back. An op that is neither Add nor Sub also arrives here
			// without touching the event.
			return 0;
		}
		catch (Exception exception)
		{
			// Converts the managed exception into a Lua error, so a failed add or remove surfaces
			// in the calling Lua code.
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same steps as set_On_TouchUp2Fingers, applied to the simple two-finger tap event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_SimpleTap2Fingers(IntPtr L)
	{
		try
		{
			// Only an EventObject at index 2 gets past the null check; other userdata fails the
			// cast and is caught below.
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.SimpleTap2FingersHandler value = (EasyTouch.SimpleTap2FingersHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.SimpleTap2FingersHandler), eventObject.func);
				EasyTouch.On_SimpleTap2Fingers += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Fetches the live On_SimpleTap2Fingers delegate so that the search compares
				// against current subscribers.
				EasyTouch.SimpleTap2FingersHandler simpleTap2FingersHandler = (EasyTouch.SimpleTap2FingersHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_SimpleTap2Fingers");
				Delegate[] invocationList = simpleTap2FingersHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					simpleTap2FingersHandler = (EasyTouch.SimpleTap2FingersHandler)invocationList[i];
					LuaDelegate luaDelegate = simpleTap2FingersHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Removes only this single entry, then stops, leaving any duplicate
						// subscriptions of the same function in place.
						EasyTouch.On_SimpleTap2Fingers -= simpleTap2FingersHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// Runs whether or not a subscriber was found, so the request's function reference
				// is always released on Sub.
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same add and remove logic, bound to the two-finger double-tap event and its handler type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_DoubleTap2Fingers(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.DoubleTap2FingersHandler value = (EasyTouch.DoubleTap2FingersHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.DoubleTap2FingersHandler), eventObject.func);
				EasyTouch.On_DoubleTap2Fingers += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// The value is cast to DoubleTap2FingersHandler, the event's delegate type, so its
				// invocation list can be split into single handlers.
				EasyTouch.DoubleTap2FingersHandler doubleTap2FingersHandler = (EasyTouch.DoubleTap2FingersHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_DoubleTap2Fingers");
				Delegate[] invocationList = doubleTap2FingersHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					doubleTap2FingersHandler = (EasyTouch.DoubleTap2FingersHandler)invocationList[i];
					LuaDelegate luaDelegate = doubleTap2FingersHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Unsubscribes the single matched entry; the invocation list array being
						// iterated is not affected.
						EasyTouch.On_DoubleTap2Fingers -= doubleTap2FingersHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the start of a two-finger long tap.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_LongTapStart2Fingers(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.LongTapStart2FingersHandler value = (EasyTouch.LongTapStart2FingersHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.LongTapStart2FingersHandler), eventObject.func);
				EasyTouch.On_LongTapStart2Fingers += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// The current subscribers of On_LongTapStart2Fingers are read at call time, so an
				// Add made earlier in the same frame is visible here.
				EasyTouch.LongTapStart2FingersHandler longTapStart2FingersHandler = (EasyTouch.LongTapStart2FingersHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_LongTapStart2Fingers");
				Delegate[] invocationList = longTapStart2FingersHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					longTapStart2FingersHandler = (EasyTouch.LongTapStart2FingersHandler)invocationList[i];
					LuaDelegate luaDelegate = longTapStart2FingersHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Removal and deferred disposal happen together, so a removed entry's
						// function is not left registered with the state after it stops being
						// called.
						EasyTouch.On_LongTapStart2Fingers -= longTapStart2FingersHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the ongoing two-finger long-tap event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_LongTap2Fingers(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.LongTap2FingersHandler value = (EasyTouch.LongTap2FingersHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.LongTap2FingersHandler), eventObject.func);
				EasyTouch.On_LongTap2Fingers += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EasyTouch.LongTap2FingersHandler longTap2FingersHandler = (EasyTouch.LongTap2FingersHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_LongTap2Fingers");
				Delegate[] invocationList = longTap2FingersHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					longTap2FingersHandler = (EasyTouch.LongTap2FingersHandler)invocationList[i];
					LuaDelegate luaDelegate = longTap2FingersHandler.Target as LuaDelegate;
					// Entries not created from Lua, or wrapping a different function, fail this
					// test and stay subscribed.
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						EasyTouch.On_LongTap2Fingers -= longTap2FingersHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the end of a two-finger long tap.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_LongTapEnd2Fingers(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.LongTapEnd2FingersHandler value = (EasyTouch.LongTapEnd2FingersHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.LongTapEnd2FingersHandler), eventObject.func);
				EasyTouch.On_LongTapEnd2Fingers += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EasyTouch.LongTapEnd2FingersHandler longTapEnd2FingersHandler = (EasyTouch.LongTapEnd2FingersHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_LongTapEnd2Fingers");
				Delegate[] invocationList = longTapEnd2FingersHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					longTapEnd2FingersHandler = (EasyTouch.LongTapEnd2FingersHandler)invocationList[i];
					LuaDelegate luaDelegate = longTapEnd2FingersHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Only the first matching subscriber in subscription order is detached by
						// each -= call.
						EasyTouch.On_LongTapEnd2Fingers -= longTapEnd2FingersHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the twist gesture event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_Twist(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Twist' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				// The Lua function is wrapped as a TwistHandler, so EasyTouch invokes it like any
				// C# subscriber.
				EasyTouch.TwistHandler value = (EasyTouch.TwistHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.TwistHandler), eventObject.func);
				EasyTouch.On_Twist += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// The fetched delegate combines every current twist subscriber, both Lua-created
				// and otherwise.
				EasyTouch.TwistHandler twistHandler = (EasyTouch.TwistHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_Twist");
				Delegate[] invocationList = twistHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					twistHandler = (EasyTouch.TwistHandler)invocationList[i];
					LuaDelegate luaDelegate = twistHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						EasyTouch.On_Twist -= twistHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the event raised when a twist ends.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_TwistEnd(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.TwistEndHandler value = (EasyTouch.TwistEndHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.TwistEndHandler), eventObject.func);
				EasyTouch.On_TwistEnd += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EasyTouch.TwistEndHandler twistEndHandler = (EasyTouch.TwistEndHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_TwistEnd");
				Delegate[] invocationList = twistEndHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					twistEndHandler = (EasyTouch.TwistEndHandler)invocationList[i];
					LuaDelegate luaDelegate = twistEndHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Breaking after one removal means a second identical subscription needs
						// its own -=.
						EasyTouch.On_TwistEnd -= twistEndHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the general pinch event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_Pinch(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Pinch' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.PinchHandler value = (EasyTouch.PinchHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.PinchHandler), eventObject.func);
				EasyTouch.On_Pinch += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Reads the current On_Pinch delegate by name to find the subscriber to remove.
				EasyTouch.PinchHandler pinchHandler = (EasyTouch.PinchHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_Pinch");
				Delegate[] invocationList = pinchHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					pinchHandler = (EasyTouch.PinchHandler)invocationList[i];
					LuaDelegate luaDelegate = pinchHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Unsubscribes just the matched single delegate, leaving other pinch
						// subscribers untouched.
						EasyTouch.On_Pinch -= pinchHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the inward pinch event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_PinchIn(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.PinchInHandler value = (EasyTouch.PinchInHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.PinchInHandler), eventObject.func);
				EasyTouch.On_PinchIn += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// The search runs over every current On_PinchIn subscriber in order until the
				// first match.
				EasyTouch.PinchInHandler pinchInHandler = (EasyTouch.PinchInHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_PinchIn");
				Delegate[] invocationList = pinchInHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					pinchInHandler = (EasyTouch.PinchInHandler)invocationList[i];
					LuaDelegate luaDelegate = pinchInHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// The removed entry's function goes to deferred disposal; the request's
						// own function is disposed after the loop.
						EasyTouch.On_PinchIn -= pinchInHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the outward pinch event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_PinchOut(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.PinchOutHandler value = (EasyTouch.PinchOutHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.PinchOutHandler), eventObject.func);
				EasyTouch.On_PinchOut += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EasyTouch.PinchOutHandler pinchOutHandler = (EasyTouch.PinchOutHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_PinchOut");
				Delegate[] invocationList = pinchOutHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					// Each entry is cast back to PinchOutHandler so it can be compared and removed
					// on its own.
					pinchOutHandler = (EasyTouch.PinchOutHandler)invocationList[i];
					LuaDelegate luaDelegate = pinchOutHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						EasyTouch.On_PinchOut -= pinchOutHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}

	/// <summary>
	/// Same pattern for the event raised when a pinch ends, the last of the setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_On_PinchEnd(IntPtr L)
	{
		try
		{
			EventObject eventObject = (LuaDLL.lua_isuserdata(L, 2) == 0) ? null : ((EventObject)ToLua.ToObject(L, 2));
			if (eventObject == null)
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (eventObject.op == EventOp.Add)
			{
				EasyTouch.PinchEndHandler value = (EasyTouch.PinchEndHandler)DelegateFactory.CreateDelegate(typeof(EasyTouch.PinchEndHandler), eventObject.func);
				EasyTouch.On_PinchEnd += value;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				EasyTouch.PinchEndHandler pinchEndHandler = (EasyTouch.PinchEndHandler)LuaMisc.GetEventHandler(null, typeof(EasyTouch), "On_PinchEnd");
				Delegate[] invocationList = pinchEndHandler.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					pinchEndHandler = (EasyTouch.PinchEndHandler)invocationList[i];
					LuaDelegate luaDelegate = pinchEndHandler.Target as LuaDelegate;
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						// Removes the first pinch-end subscriber wrapping the requested Lua
						// function, then leaves the loop.
						EasyTouch.On_PinchEnd -= pinchEndHandler;
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The request's function is disposed even if no pinch-end subscriber matched it.
				eventObject.func.Dispose();
			}
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception, null);
		}
	}
}

/*
 * Lets Lua scripts attach and detach Lua functions on nine static events of
 * HedgehogTeam.EasyTouch.EasyTouch, and build typed delegates for seven of its handler types. Each
 * set_ method reads an EventObject from Lua stack index 2 and branches on its op. Add wraps the
 * Lua function in a delegate through DelegateFactory and subscribes it. Sub fetches the event's
 * current delegate, scans its invocation list for an entry whose LuaDelegate target holds the same
 * function, and unsubscribes the first match. The handler-building methods push one new delegate
 * back to Lua. Every method catches .NET exceptions and passes them to toluaL_exception, so they
 * are reported to Lua as errors.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Marks the method as a LuaCSFunction callback so native Lua code can call it under
	/// ahead-of-time compilation. The int it returns is the number of results left on the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_DragStart2Fingers(IntPtr L)
	{
		try
		{
			// obj stays null only briefly: the else branch below returns before obj could be
			// dereferenced.
			EventObject obj = null;

			// Index 2 holds the value being assigned to the event field. Anything that is not
			// userdata is rejected, such as a plain function assigned directly. The event can
			// therefore change only through an EventObject that carries an op and a func.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// luaL_throw raises a Lua error with this message, and its result is returned as
				// this callback's result.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			// Only Add and Sub do anything. An EventObject with any other op falls through to
			// return 0 without touching the event.
			if (obj.op == EventOp.Add)
			{
				// DelegateFactory wraps obj.func in a delegate of the exact handler type the event
				// needs. The Sub branch later finds such wrappers by checking for a LuaDelegate
				// target holding the same func.
				HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				// Reads the event's current backing delegate by name. The null target fits a
				// static event, reached here through the type rather than an instance.
				HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_DragStart2Fingers");
				// Splits the multicast delegate into single subscribers, in invocation order.
				Delegate[] ds = ev.GetInvocationList();
				// The state is fetched only for the deferred disposal of a matched function below.
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)ds[i];
					// Subscribers added from C# code do not have a LuaDelegate target, so `as`
					// yields null and the check below skips them.
					LuaDelegate ld = ev.Target as LuaDelegate;

					// A match needs the stored function to equal, by ==, the function passed in
					// the EventObject.
					if (ld != null && ld.func == obj.func)
					{
						// Removes only this one wrapper from the event, leaving every other
						// subscriber in place.
						HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers -= ev;
						// The removed wrapper's own function reference goes to the state for later
						// disposal, not immediate disposal.
						state.DelayDispose(ld.func);
						// Stops at the first match. If the same function f was added twice, the
						// list is [w1, w2], and one Sub removes w1 and leaves w2 subscribed.
						break;
					}
				}

				// obj.func is used here only as the lookup key, so it is disposed whether or not a
				// matching subscriber was found.
				obj.func.Dispose();
			}

			// Assignment yields no values to Lua, so zero results are reported.
			return 0;
		}
		catch (Exception e)
		{
			// Turns any .NET exception from the steps above into a Lua error instead of letting it
			// escape this callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Drag2Fingers(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			// Same guard as the other setters: only userdata, which is expected to be an
			// EventObject, is accepted at index 2.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			// Add builds a Drag2FingersHandler wrapper. Sub searches the existing subscribers for
			// a wrapper holding the same Lua function.
			if (obj.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				// The lookup is by the event's name string, so that string must match the event's
				// declared name exactly.
				HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Drag2Fingers");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// Entries with a non-Lua target, or holding a different function, are passed
					// over and stay subscribed.
					if (ld != null && ld.func == obj.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Runs after the loop whether or not anything was removed, releasing the
				// EventObject's own function reference.
				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_DragEnd2Fingers(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			// The value must arrive as userdata at index 2; other types end in the Lua error
			// below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				// Each Add creates a fresh wrapper, so adding the same function twice gives two
				// separate subscribers that each run.
				HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_DragEnd2Fingers");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				// Loops over the snapshot from GetInvocationList, so unsubscribing inside the loop
				// does not alter the array being walked.
				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == obj.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Disposing here affects only the reference passed in for this call. The
				// subscribed wrapper's reference was handled by DelayDispose.
				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_SwipeStart2Fingers(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			// The guard and the Add/Sub handling match the other setters; only the event and
			// handler type change.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				// The retrieved delegate is cast straight to SwipeStart2FingersHandler, the
				// event's declared handler type.
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_SwipeStart2Fingers");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == obj.func)
					{
						// Detaches just the matched wrapper. Removal uses the exact delegate
						// object taken from the invocation list.
						HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				// Releases the lookup function once the search is done, whether or not a
				// subscriber matched.
				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Swipe2Fingers(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				// The wrapper must be of type Swipe2FingersHandler, because the event accepts only
				// that delegate type.
				HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_Swipe2Fingers");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// Both conditions are needed: the target must come from Lua, and its function
					// must equal the one being removed.
					if (ld != null && ld.func == obj.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_SwipeEnd2Fingers(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				// Subscribes a new SwipeEnd2FingersHandler wrapper around the Lua function.
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd2Fingers += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_SwipeEnd2Fingers");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == obj.func)
					{
						// Only the first wrapper whose function matches is removed. Later
						// duplicates remain.
						HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd2Fingers -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_EasyTouchIsReady(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_EasyTouchIsReady' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				// Subscribes a wrapper for the readiness event in the same way as the other
				// events.
				HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_EasyTouchIsReady += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_EasyTouchIsReady");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					// Matches on the stored function only, so any wrapper built around the same
					// function can be removed.
					if (ld != null && ld.func == obj.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_EasyTouchIsReady -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_OverUIElement(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_OverUIElement' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				// Wraps the Lua function as an OverUIElementHandler before adding it to the event.
				HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_OverUIElement += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_OverUIElement");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == obj.func)
					{
						// Removes the matched wrapper; an unmatched Sub changes nothing apart from
						// disposing obj.func.
						HedgehogTeam.EasyTouch.EasyTouch.On_OverUIElement -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_UIElementTouchUp(IntPtr L)
	{
		try
		{
			EventObject obj = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				obj = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_UIElementTouchUp' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (obj.op == EventOp.Add)
			{
				// Wraps the Lua function as a UIElementTouchUpHandler before adding it.
				HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler), obj.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_UIElementTouchUp += ev;
			}
			else if (obj.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler)LuaMisc.GetEventHandler(null, typeof(HedgehogTeam.EasyTouch.EasyTouch), "On_UIElementTouchUp");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler)ds[i];
					LuaDelegate ld = ev.Target as LuaDelegate;

					if (ld != null && ld.func == obj.func)
					{
						// Unsubscribes the matched wrapper and then defers disposal of its
						// function on the next line.
						HedgehogTeam.EasyTouch.EasyTouch.On_UIElementTouchUp -= ev;
						state.DelayDispose(ld.func);
						break;
					}
				}

				obj.func.Dispose();
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(IntPtr L)
	{
		try
		{
			// The number of arguments decides whether the delegate is bound to a function alone or
			// to a function plus a self table.
			int count = LuaDLL.lua_gettop(L);

			// Exactly one argument means the delegate wraps the function alone.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler), func);
				// Pushes the new delegate to Lua as this call's single result, which matches the
				// returned 1.
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Every count other than 1, including 0 or more than 2, takes this branch. It
				// reads only indexes 1 and 2, so any further arguments are ignored.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Passing self as well binds the delegate to the table along with the function.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument gives an OverUIElementHandler built from the function alone.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Two or more arguments give a delegate built from the function plus the table at
				// index 2.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The single-argument form creates an EasyTouchIsReadyHandler around just the
			// function.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Otherwise, argument 2 is read as the self table to bind alongside the function.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument gives an unbound SwipeEnd2FingersHandler.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Any other count builds the delegate from arguments 1 and 2.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument gives a Swipe2FingersHandler built from the function only.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Any other count reads argument 2 as the self table for the delegate.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument gives a SwipeStart2FingersHandler built from the function only.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Any other count uses the function at index 1 and the table at index 2.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument gives a DragEnd2FingersHandler built from the function alone.
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler), func);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				// Any other count binds the delegate to the self table at index 2 as well.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler), func, self);
				ToLua.Push(L, arg0);
				return 1;
			}
		}
		catch (Exception e)
		{
			// Reports a failure from reading the arguments or creating the delegate as a Lua
			// error, instead of pushing a result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Lets Lua scripts subscribe to and unsubscribe from the static touch events of
 * HedgehogTeam.EasyTouch.EasyTouch through assignment callbacks. Each method reads an EventObject
 * from Lua stack slot 2, which carries an operation and a Lua function. For Add, it wraps the
 * function in a delegate of that event's handler type and subscribes it. For Sub, it searches the
 * event's current invocation list for a handler whose LuaDelegate target holds the same function,
 * unsubscribes it and releases the function handles. The methods share only the static events and
 * the LuaState that owns the function handles. A Sub can only find handlers whose target is a
 * LuaDelegate, such as the ones Add creates.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Same rules as set_On_DoubleTap, for On_Cancel. A -= detaches at most one script handler and
	/// always frees the passed function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Cancel(IntPtr L)
	{
		// Every step runs inside this try so that any C# exception, including a failed cast or a
		// null dereference, is turned into a Lua error by toluaL_exception instead of leaving the
		// callback.
		try
		{
			EventObject arg0=null;

			// Only a userdata value at stack slot 2 is accepted. Any other value, such as a plain
			// function assigned with =, goes to the error below.
			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			// If the userdata is not an EventObject, the cast throws and the catch block reports
			// it to Lua.
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				// luaL_throw raises the Lua error. Its return value is only handed back as the
				// callback's result.
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Cancel' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			// Only Add and Sub do anything. Any other op falls through both branches, returns 0,
			// leaves the event unchanged and does not dispose arg0.func.
			if (arg0.op==EventOp.Add)
			{
				// CreateDelegate returns the Delegate base type, so the cast to the exact handler
				// type is needed before it can be combined with the event. Adding the same Lua
				// function twice subscribes two separate delegates.
				HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler),arg0.func);
				// arg0.func is not disposed on this path. The new delegate's LuaDelegate target
				// keeps the function, and the Sub branch compares against it.
				HedgehogTeam.EasyTouch.EasyTouch.On_Cancel+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				// Reads the current value of the event by name, with a null instance because the
				// event is static. The string must match the event name exactly.
				HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_Cancel");
				// ds is a snapshot array, so unsubscribing inside the loop does not shift the
				// elements still being visited.
				Delegate[] ds=da1.GetInvocationList();
				// The LuaState that owns L is fetched once, before the loop, so it can receive the
				// matched handle for deferred disposal.
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler)ds[i];
					// Handlers subscribed directly from C# have no LuaDelegate target and are
					// skipped. Example: with the list [C# handler, Lua f, Lua f] and arg0.func
					// equal to f, only index 1 is removed and index 2 stays subscribed, so two +=
					// need two -=.
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Cancel-=da1;
						// The handle stored in the removed delegate is queued through DelayDispose
						// on the owning LuaState rather than disposed at once.
						ls.DelayDispose(ld.func);
						// Stopping at the first match is what limits one -= to a single removal.
						break;
					}
				}

				// The handle passed with -= serves only as the lookup key, so it is disposed
				// whether or not a match was found.
				arg0.func.Dispose();
			}

			// Zero means the assignment pushes no values back onto the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception converts the caught exception into a Lua error, and its result
			// becomes the callback's return value.
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same rules as set_On_DoubleTap, for On_Cancel2Fingers. A -= detaches at most one script handler and
	/// always frees the passed function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Cancel2Fingers(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			// Same dispatch as On_Cancel. Only EventOp.Add and EventOp.Sub change
			// On_Cancel2Fingers, and any other op returns 0 without touching it.
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_Cancel2Fingers");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					// A match needs both a LuaDelegate target and a func equal to the one passed
					// in. Delegates added from C# stay subscribed.
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				// Released even when the loop finds nothing, because this handle was only the key
				// for the search.
				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same rules as set_On_DoubleTap, for On_TouchStart. A -= detaches at most one script handler and
	/// always frees the passed function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_TouchStart(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			// Each += on On_TouchStart builds a new TouchStartHandler around the function.
			// Repeated adds of one function therefore stack as separate subscribers.
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_TouchStart");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					// Matching uses the stored func, not delegate identity, because the delegate
					// built by a += is never returned to the script.
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart-=da1;
						// Deferred disposal of the stored handle happens only for the one handler
						// removed here.
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same rules as set_On_DoubleTap, for On_TouchDown. A -= detaches at most one script handler and
	/// always frees the passed function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_TouchDown(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			// On_TouchDown follows the same add and remove rules. The event type passed to
			// CreateDelegate must be TouchDownHandler, or the cast on this line fails and the
			// catch reports it.
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_TouchDown");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						// Removing via -= with the exact delegate taken from the invocation list
						// detaches that one entry only.
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same rules as set_On_DoubleTap, for On_TouchUp. A -= detaches at most one script handler and
	/// always frees the passed function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_TouchUp(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			// Same Add and Sub handling for On_TouchUp, keyed on the EventObject's op field.
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_TouchUp");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						// The snapshot in ds stays valid after this removal, though the loop exits
						// right after it anyway.
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same rules as set_On_DoubleTap, for On_SimpleTap. A -= detaches at most one script handler and
	/// always frees the passed function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_SimpleTap(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			// Same rules for On_SimpleTap. Note that the Add path keeps arg0.func alive while the
			// Sub path always disposes it.
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_SimpleTap");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					// With no Lua-backed handler wrapping this function, the loop ends without a
					// removal and only the passed handle is disposed below.
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Handles Lua += and -= on the static On_DoubleTap event. Non-userdata values are rejected
	/// with a Lua error. Add wraps the passed function in a DoubleTapHandler and subscribes it. Sub
	/// removes the first handler whose LuaDelegate target holds an equal function, queues that
	/// stored handle for deferred disposal and then disposes the passed handle. Exceptions become
	/// Lua errors, and the method pushes no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_DoubleTap(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_DoubleTap");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				// Scans in invocation order, so the earliest subscription of a duplicated function
				// is the one removed.
				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_LongTapStart, with LongTapStartHandler as the delegate type for both
	/// creation and the invocation-list casts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_LongTapStart(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_LongTapStart");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					// Equality is tested with == on the function objects. A handler wrapping a
					// different Lua function is left alone even if it behaves the same.
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_LongTap with LongTapHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_LongTap(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTap' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTap+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_LongTap");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_LongTap-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				// Disposed unconditionally on the Sub path, after any match has already been
				// unsubscribed.
				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_LongTapEnd with LongTapEndHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_LongTapEnd(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_LongTapEnd");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						// Only the matched entry leaves the event. Other Lua and C# subscribers
						// keep their order.
						HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_DragStart with DragStartHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_DragStart(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DragStart+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_DragStart");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DragStart-=da1;
						// The stored handle is handed to the LuaState for later disposal. The
						// passed handle is disposed separately below.
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_Drag with DragHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Drag(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Drag' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DragHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				// The name string and the cast type must both refer to On_Drag and DragHandler for
				// the lookup and the casts in the loop to succeed.
				HedgehogTeam.EasyTouch.EasyTouch.DragHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DragHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_Drag");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.DragHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Drag-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_DragEnd with DragEndHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_DragEnd(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_DragEnd");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					// Entries whose target is not a LuaDelegate fail the null check and are
					// skipped.
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_SwipeStart with SwipeStartHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_SwipeStart(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler),arg0.func);
				// The function handle stays referenced by the new delegate's target and is not
				// disposed on this path.
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_SwipeStart");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_Swipe with SwipeHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_Swipe(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Swipe' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_Swipe");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					// The first entry that satisfies both conditions ends the search through the
					// break below.
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_Swipe-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_SwipeEnd with SwipeEndHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_SwipeEnd(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_SwipeEnd");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				// Releases the lookup handle regardless of the loop's outcome.
				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_TouchStart2Fingers with TouchStart2FingersHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_TouchStart2Fingers(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_TouchStart2Fingers");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					if (ld!=null && ld.func==arg0.func)
					{
						// Unsubscribes exactly this delegate instance taken from the snapshot.
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// Same pattern for On_TouchDown2Fingers with TouchDown2FingersHandler, the last of the event
	/// setters here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_On_TouchDown2Fingers(IntPtr L)
	{
		try
		{
			EventObject arg0=null;

			if (LuaDLL.lua_isuserdata(L,2)!=0)
			{
			arg0=(EventObject)ToLua.ToObject(L,2);
			}
			else
			{
				return LuaDLL.luaL_throw(L,"The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}
			if (arg0.op==EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)DelegateFactory.CreateDelegate(typeof(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler),arg0.func);
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers+=da1;

			}
			else if (arg0.op==EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)LuaMisc.GetEventHandler(null,typeof(HedgehogTeam.EasyTouch.EasyTouch),"On_TouchDown2Fingers");
				Delegate[] ds=da1.GetInvocationList();
				LuaState ls=LuaState.Get(L);

				for (int i=0;i<ds.Length;i++)
				{
					da1=(HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)ds[i];
					LuaDelegate ld=da1.Target as LuaDelegate;
					// Two += of one function need two -= here, since each call removes at most one
					// matching entry.
					if (ld!=null && ld.func==arg0.func)
					{
						HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers-=da1;
						ls.DelayDispose(ld.func);
						break;
					}
				}

				arg0.func.Dispose();
			}

			// As in every setter, a handled assignment returns 0 and pushes nothing onto the Lua
			// stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}
}

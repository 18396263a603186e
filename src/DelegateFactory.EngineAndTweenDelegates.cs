/*
 * Builds typed delegates around Lua functions so that engine, UI, network, animation, touch, video
 * and tween callbacks can run script code. For a null function, each factory returns a delegate
 * that does nothing or returns a zero or null default. Otherwise it binds Call on a new wrapper
 * that holds the function, or, when flag is true, CallWithSelf on a wrapper that also holds the
 * table. The nested wrappers derive from LuaDelegate and mostly follow one order: BeginPCall, push
 * self if bound, push the arguments left to right, PCall, read any result, EndPCall. Each factory
 * call with a function makes a fresh wrapper, so two delegates built from the same function
 * compare unequal.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using LuaInterface;
using Minevex;

// The factories and _Event classes that Register names and the other parts lack. Each group keeps the
// form of the part it continues: the factories of DelegateFactory.cs and DelegateFactory.EasyTouchFactories.cs,
// then the _Event classes of DelegateFactory.CallbackEvents.cs and DelegateFactory.EasyTouchEvents.cs.
public static partial class DelegateFactory
{
	/// <summary>
	/// The wrapper forwards the advertising id, the tracking flag and the error message, in that
	/// order.
	/// </summary>
	public static Delegate UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		// With a null function, none of the other arguments are used. A table or a true flag
		// passed alongside it is dropped without any error.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The empty method matches the callback's (string, bool, string) signature and ignores
			// all three values. Callers therefore always get a delegate they can invoke, never
			// null.
			Application.AdvertisingIdentifierCallback advertisingIdentifierCallback = delegate(string param0, bool param1, string param2)
			{
			};
			result = advertisingIdentifierCallback;
		}
		else
		{
			// Only flag decides the binding. A non-null self is ignored when flag is false, and a
			// null self is still handed to the wrapper when flag is true.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper is created on each call that has a function, so the returned
				// delegate has its own target. Removing it from an event later needs this same
				// delegate, not one built again from the same function.
				DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event unityEngine_Application_AdvertisingIdentifierCallback_Event = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
				// Binding the wrapper's Call method gives the engine a callback of the exact
				// delegate type, while everything about the Lua call stays inside the wrapper.
				Application.AdvertisingIdentifierCallback callDelegate = new Application.AdvertisingIdentifierCallback(unityEngine_Application_AdvertisingIdentifierCallback_Event.Call);
				result = callDelegate;
			}
			else
			{
				// This wrapper is built with both the function and the table, which is what gives
				// CallWithSelf a table to pass on.
				DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event unityEngine_Application_AdvertisingIdentifierCallback_Event2 = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
				Application.AdvertisingIdentifierCallback selfDelegate = new Application.AdvertisingIdentifierCallback(unityEngine_Application_AdvertisingIdentifierCallback_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// The declared return type is Delegate, so the caller casts the result back to
		// Application.AdvertisingIdentifierCallback. All three branches produce that type, so the
		// cast succeeds whichever path ran.
		return result;
	}

	/// <summary>
	/// The log message, its stack trace and its LogType reach Lua in that order.
	/// </summary>
	public static Delegate UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		// The checks run in a fixed order. A null function wins over flag, and flag is read only
		// once a function is present.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback takes the message, the stack trace and the LogType and does nothing
			// with them, so no script runs for any log entry.
			Application.LogCallback logCallback = delegate(string param0, string param1, LogType param2)
			{
			};
			result = logCallback;
		}
		else
		{
			// With flag false, Call is bound and any table passed as self is not stored anywhere.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Each call with a function builds a separate wrapper. Subscribing the results of
				// two factory calls to a log event therefore registers two independent handlers.
				DelegateFactory.UnityEngine_Application_LogCallback_Event unityEngine_Application_LogCallback_Event = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
				Application.LogCallback callDelegate = new Application.LogCallback(unityEngine_Application_LogCallback_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The table is kept by this wrapper for CallWithSelf, so a function written as a
				// method can receive it.
				DelegateFactory.UnityEngine_Application_LogCallback_Event unityEngine_Application_LogCallback_Event2 = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
				Application.LogCallback selfDelegate = new Application.LogCallback(unityEngine_Application_LogCallback_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// The runtime type is Application.LogCallback in every branch, so casting this Delegate
		// back to that type cannot fail.
		return result;
	}

	/// <summary>
	/// The sample buffer is passed to Lua as one array. The no-op form leaves it untouched.
	/// </summary>
	public static Delegate UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function takes priority. Only a real function leads to a wrapper being made.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			AudioClip.PCMReaderCallback pcmReaderCallback = delegate(float[] param0)
			{
			};
			result = pcmReaderCallback;
		}
		else
		{
			// flag false binds Call on a wrapper that holds no table. flag true binds CallWithSelf
			// on a wrapper that also holds self.
			bool noSelf = !flag;
			if (noSelf)
			{
				// The returned delegate keeps this wrapper as its target. The wrapper, and the
				// function it was given, stay reachable for as long as the delegate is referenced.
				DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event unityEngine_AudioClip_PCMReaderCallback_Event = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
				AudioClip.PCMReaderCallback callDelegate = new AudioClip.PCMReaderCallback(unityEngine_AudioClip_PCMReaderCallback_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The table given to this factory is passed to the wrapper unchanged, even when it
				// is null.
				DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event unityEngine_AudioClip_PCMReaderCallback_Event2 = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
				AudioClip.PCMReaderCallback selfDelegate = new AudioClip.PCMReaderCallback(unityEngine_AudioClip_PCMReaderCallback_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// All three branches produce an AudioClip.PCMReaderCallback, so casting the result to that
		// type succeeds whichever path was taken.
		return result;
	}

	/// <summary>
	/// The wrapper forwards the new sample position.
	/// </summary>
	public static Delegate UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		// The null-function test is the same as in the sample-reader factory, here applied to the
		// position callback and its single int.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The no-op form accepts the position and ignores it.
			AudioClip.PCMSetPositionCallback pcmSetPositionCallback = delegate(int param0)
			{
			};
			result = pcmSetPositionCallback;
		}
		else
		{
			// Only flag is consulted. self is never checked for null here.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Each call with a function makes a new wrapper and a new delegate, so two results
				// built from the same function are not equal.
				DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event unityEngine_AudioClip_PCMSetPositionCallback_Event = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
				AudioClip.PCMSetPositionCallback callDelegate = new AudioClip.PCMSetPositionCallback(unityEngine_AudioClip_PCMSetPositionCallback_Event.Call);
				result = callDelegate;
			}
			else
			{
				// With flag true, both func and self go to the wrapper, and CallWithSelf is the
				// method that gets bound.
				DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event unityEngine_AudioClip_PCMSetPositionCallback_Event2 = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
				AudioClip.PCMSetPositionCallback selfDelegate = new AudioClip.PCMSetPositionCallback(unityEngine_AudioClip_PCMSetPositionCallback_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// The RectTransform whose driven properties are reapplied is the only argument.
	/// </summary>
	public static Delegate UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function returns the empty handler below. In that case flag and self are not
		// read.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// With no function, the RectTransform argument is ignored and no script runs for it.
			RectTransform.ReapplyDrivenProperties reapplyDrivenProperties = delegate(RectTransform param0)
			{
			};
			result = reapplyDrivenProperties;
		}
		else
		{
			// flag picks Call or CallWithSelf. self matters only in the second case.
			bool noSelf = !flag;
			if (noSelf)
			{
				// The wrapper here holds just the function.
				DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event unityEngine_RectTransform_ReapplyDrivenProperties_Event = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
				RectTransform.ReapplyDrivenProperties callDelegate = new RectTransform.ReapplyDrivenProperties(unityEngine_RectTransform_ReapplyDrivenProperties_Event.Call);
				result = callDelegate;
			}
			else
			{
				// Both the function and the table go into this wrapper.
				DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event unityEngine_RectTransform_ReapplyDrivenProperties_Event2 = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
				RectTransform.ReapplyDrivenProperties selfDelegate = new RectTransform.ReapplyDrivenProperties(unityEngine_RectTransform_ReapplyDrivenProperties_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// The result is a RectTransform.ReapplyDrivenProperties in each branch, returned typed as
		// Delegate.
		return result;
	}

	/// <summary>
	/// The validator must return a character, so the no-function case cannot be an empty body.
	/// </summary>
	public static Delegate UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		// Only a null function selects the fallback. A function that is present still gets a
		// wrapper, whatever it returns.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			InputField.OnValidateInput onValidateInput = delegate(string param0, int param1, char param2)
			{
				// With no Lua function every typed character is replaced by '\0', which the field
				// treats as rejected input.
				return '\0';
			};
			result = onValidateInput;
		}
		else
		{
			// flag chooses the binding only after a function is known to exist, the same as in the
			// void callbacks above.
			bool noSelf = !flag;
			if (noSelf)
			{
				// The bound method has to match InputField.OnValidateInput: it takes the current
				// text, the insertion index and the added character, and returns the character to
				// insert.
				DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event unityEngine_UI_InputField_OnValidateInput_Event = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func);
				InputField.OnValidateInput callDelegate = new InputField.OnValidateInput(unityEngine_UI_InputField_OnValidateInput_Event.Call);
				result = callDelegate;
			}
			else
			{
				// With flag true the table is stored in the wrapper, and CallWithSelf must still
				// return a char to the field.
				DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event unityEngine_UI_InputField_OnValidateInput_Event2 = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
				InputField.OnValidateInput selfDelegate = new InputField.OnValidateInput(unityEngine_UI_InputField_OnValidateInput_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// Cast the result to InputField.OnValidateInput before assigning it. The fallback and both
		// wrapper forms share that type.
		return result;
	}

	/// <summary>
	/// The canvas callback takes no arguments, so Lua receives only self when one is bound.
	/// </summary>
	public static Delegate UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a parameterless empty delegate. Otherwise one of the two wrapper
		// methods is bound.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// With no function given, nothing from script runs before canvases render.
			Canvas.WillRenderCanvases willRenderCanvases = delegate()
			{
			};
			result = willRenderCanvases;
		}
		else
		{
			// flag false binds Call on a wrapper that holds only the function. flag true binds
			// CallWithSelf on a wrapper that also holds the table.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Each call creates its own wrapper. Subscribing this result and then a second
				// result built from the same function adds two separate handlers.
				DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event unityEngine_Canvas_WillRenderCanvases_Event = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func);
				Canvas.WillRenderCanvases callDelegate = new Canvas.WillRenderCanvases(unityEngine_Canvas_WillRenderCanvases_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The table is captured by this wrapper for use by CallWithSelf.
				DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event unityEngine_Canvas_WillRenderCanvases_Event2 = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
				Canvas.WillRenderCanvases selfDelegate = new Canvas.WillRenderCanvases(unityEngine_Canvas_WillRenderCanvases_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Maps an item index to the name of the prefab to use for it. The no-function form answers
	/// null.
	/// </summary>
	public static Delegate UnityEngine_UI_LoopScrollRect_prefabNameDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// Only a null function selects the fallback. A function that is present still gets a
		// wrapper, whatever it returns.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			LoopScrollRect.prefabNameDelegate prefabNameDelegate = delegate(int param0)
			{
				// With no Lua function there is no prefab name for any index.
				return null;
			};
			result = prefabNameDelegate;
		}
		else
		{
			// The delegate must return a string, so whichever method is bound has to hand back a
			// name for the int it receives.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Built from func alone. The returned delegate keeps this wrapper alive.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabNameDelegate_Event unityEngine_UI_LoopScrollRect_prefabNameDelegate_Event = new DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabNameDelegate_Event(func);
				LoopScrollRect.prefabNameDelegate callDelegate = new LoopScrollRect.prefabNameDelegate(unityEngine_UI_LoopScrollRect_prefabNameDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// With flag true, self is stored here for CallWithSelf even when it is null.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabNameDelegate_Event unityEngine_UI_LoopScrollRect_prefabNameDelegate_Event2 = new DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabNameDelegate_Event(func, self);
				LoopScrollRect.prefabNameDelegate selfDelegate = new LoopScrollRect.prefabNameDelegate(unityEngine_UI_LoopScrollRect_prefabNameDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// The caller casts this result to LoopScrollRect.prefabNameDelegate. Each branch produced
		// that type.
		return result;
	}

	/// <summary>
	/// Maps an index to a count chosen by Lua. The no-function form answers 0.
	/// </summary>
	public static Delegate UnityEngine_UI_LoopScrollRect_prefabCountDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// The null test is the same as in the name factory, but here the fallback returns an int.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			LoopScrollRect.prefabCountDelegate prefabCountDelegate = delegate(int param0)
			{
				return 0;
			};
			result = prefabCountDelegate;
		}
		else
		{
			// flag false gives Call and flag true gives CallWithSelf. Either one must return an
			// int for the index passed in.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper, created fresh for this call.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabCountDelegate_Event unityEngine_UI_LoopScrollRect_prefabCountDelegate_Event = new DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabCountDelegate_Event(func);
				LoopScrollRect.prefabCountDelegate callDelegate = new LoopScrollRect.prefabCountDelegate(unityEngine_UI_LoopScrollRect_prefabCountDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A function-and-table wrapper, used when flag is true.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabCountDelegate_Event unityEngine_UI_LoopScrollRect_prefabCountDelegate_Event2 = new DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabCountDelegate_Event(func, self);
				LoopScrollRect.prefabCountDelegate selfDelegate = new LoopScrollRect.prefabCountDelegate(unityEngine_UI_LoopScrollRect_prefabCountDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Lets Lua supply the GameObject for an item index.
	/// </summary>
	public static Delegate UnityEngine_UI_LoopScrollRect_itemInstanceDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function selects the fallback, whatever values flag and self have.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			LoopScrollRect.itemInstanceDelegate itemInstanceDelegate = delegate(int param0)
			{
				// A null GameObject tells the scroll rect to make the cell from its own prefab.
				return null;
			};
			result = itemInstanceDelegate;
		}
		else
		{
			// Either bound method must return a GameObject for the index it receives.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper is made on each call, so repeated calls with one function give
				// unequal delegates.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event unityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event = new DelegateFactory.UnityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event(func);
				LoopScrollRect.itemInstanceDelegate callDelegate = new LoopScrollRect.itemInstanceDelegate(unityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The table goes into the wrapper alongside the function.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event unityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event2 = new DelegateFactory.UnityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event(func, self);
				LoopScrollRect.itemInstanceDelegate selfDelegate = new LoopScrollRect.itemInstanceDelegate(unityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Hands a cell that left the view back to Lua. The no-op form discards it.
	/// </summary>
	public static Delegate UnityEngine_UI_LoopScrollRect_itemReleaseDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function leads to the empty handler. flag and self are only read once a function
		// exists.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			LoopScrollRect.itemReleaseDelegate itemReleaseDelegate = delegate(GameObject param0)
			{
			};
			result = itemReleaseDelegate;
		}
		else
		{
			// flag false binds Call and flag true binds CallWithSelf. Both take the released
			// GameObject.
			bool noSelf = !flag;
			if (noSelf)
			{
				// The wrapper gets only func, so no table is available to it.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event unityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event = new DelegateFactory.UnityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event(func);
				LoopScrollRect.itemReleaseDelegate callDelegate = new LoopScrollRect.itemReleaseDelegate(unityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// Built with the table, so CallWithSelf has a table to pass.
				DelegateFactory.UnityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event unityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event2 = new DelegateFactory.UnityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event(func, self);
				LoopScrollRect.itemReleaseDelegate selfDelegate = new LoopScrollRect.itemReleaseDelegate(unityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// The runtime type is LoopScrollRect.itemReleaseDelegate whichever branch ran.
		return result;
	}

	/// <summary>
	/// The wrapper forwards the float argument to Lua, widened to double.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gets the empty UnityAction<float> below. flag and self are then unused.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The empty body accepts the float and returns, so an event that invokes it runs no
			// script.
			UnityAction<float> unityAction = delegate(float param0)
			{
			};
			result = unityAction;
		}
		else
		{
			// Only flag picks between Call and CallWithSelf.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper. RemoveListener on a UnityEvent matches delegates by equality,
				// so removing a listener needs this exact returned delegate.
				DelegateFactory.UnityEngine_Events_UnityAction_float_Event unityEngine_Events_UnityAction_float_Event = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func);
				UnityAction<float> callDelegate = new UnityAction<float>(unityEngine_Events_UnityAction_float_Event.Call);
				result = callDelegate;
			}
			else
			{
				// Built with both func and self for the form that passes self.
				DelegateFactory.UnityEngine_Events_UnityAction_float_Event unityEngine_Events_UnityAction_float_Event2 = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func, self);
				UnityAction<float> selfDelegate = new UnityAction<float>(unityEngine_Events_UnityAction_float_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// The four strings are forwarded in their declared order.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction_string_string_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		// The null-function check comes first, before flag is looked at.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The empty fallback takes four strings and discards them all.
			UnityAction<string, string, string, string> unityAction = delegate(string param0, string param1, string param2, string param3)
			{
			};
			result = unityAction;
		}
		else
		{
			// flag false binds Call. flag true binds CallWithSelf, with the table kept in the
			// wrapper.
			bool noSelf = !flag;
			if (noSelf)
			{
				// One new wrapper is made per call, so results from repeated calls are distinct
				// delegates.
				DelegateFactory.UnityEngine_Events_UnityAction_string_string_string_string_Event unityEngine_Events_UnityAction_string_string_string_string_Event = new DelegateFactory.UnityEngine_Events_UnityAction_string_string_string_string_Event(func);
				UnityAction<string, string, string, string> callDelegate = new UnityAction<string, string, string, string>(unityEngine_Events_UnityAction_string_string_string_string_Event.Call);
				result = callDelegate;
			}
			else
			{
				// In this wrapper the table travels together with the function.
				DelegateFactory.UnityEngine_Events_UnityAction_string_string_string_string_Event unityEngine_Events_UnityAction_string_string_string_string_Event2 = new DelegateFactory.UnityEngine_Events_UnityAction_string_string_string_string_Event(func, self);
				UnityAction<string, string, string, string> selfDelegate = new UnityAction<string, string, string, string>(unityEngine_Events_UnityAction_string_string_string_string_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// The wrapper forwards the bool argument to Lua.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives the empty handler. Otherwise flag chooses the wrapper method.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the bool, so an event that invokes it runs no script.
			UnityAction<bool> unityAction = delegate(bool param0)
			{
			};
			result = unityAction;
		}
		else
		{
			// flag false binds Call on a function-only wrapper. flag true binds CallWithSelf on a
			// wrapper that holds the table too.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Each call builds its own wrapper and delegate.
				DelegateFactory.UnityEngine_Events_UnityAction_bool_Event unityEngine_Events_UnityAction_bool_Event = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func);
				UnityAction<bool> callDelegate = new UnityAction<bool>(unityEngine_Events_UnityAction_bool_Event.Call);
				result = callDelegate;
			}
			else
			{
				// self is passed along even if it is null. Only flag was tested.
				DelegateFactory.UnityEngine_Events_UnityAction_bool_Event unityEngine_Events_UnityAction_bool_Event2 = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func, self);
				UnityAction<bool> selfDelegate = new UnityAction<bool>(unityEngine_Events_UnityAction_bool_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// The completion of a NetManager request: the status code, then the response text.
	/// </summary>
	public static Delegate Minevex_NetManager_Complete(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function means the request's completion runs no script, through the empty
		// delegate below.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback receives the int and the string and drops both.
			NetManager.Complete complete = delegate(int param0, string param1)
			{
			};
			result = complete;
		}
		else
		{
			// Once a function is present, flag picks between the two wrapper methods.
			bool noSelf = !flag;
			if (noSelf)
			{
				// The wrapper is new for each call, so each request set up with its own factory
				// call gets its own delegate.
				DelegateFactory.Minevex_NetManager_Complete_Event minevex_NetManager_Complete_Event = new DelegateFactory.Minevex_NetManager_Complete_Event(func);
				NetManager.Complete callDelegate = new NetManager.Complete(minevex_NetManager_Complete_Event.Call);
				result = callDelegate;
			}
			else
			{
				// func and self both go into the wrapper for the form that passes self.
				DelegateFactory.Minevex_NetManager_Complete_Event minevex_NetManager_Complete_Event2 = new DelegateFactory.Minevex_NetManager_Complete_Event(func, self);
				NetManager.Complete selfDelegate = new NetManager.Complete(minevex_NetManager_Complete_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// The SkeletonRenderer that raised the callback is the only argument.
	/// </summary>
	public static Delegate SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function returns a handler that ignores the SkeletonRenderer. Otherwise a wrapper
		// is bound according to flag.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The empty body leaves the SkeletonRenderer argument unused.
			SkeletonRenderer.SkeletonRendererDelegate skeletonRendererDelegate = delegate(SkeletonRenderer param0)
			{
			};
			result = skeletonRendererDelegate;
		}
		else
		{
			// flag false binds Call, and flag true binds CallWithSelf on a wrapper that also holds
			// self.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper is made per call, so two results from one function are not equal.
				DelegateFactory.SkeletonRenderer_SkeletonRendererDelegate_Event skeletonRenderer_SkeletonRendererDelegate_Event = new DelegateFactory.SkeletonRenderer_SkeletonRendererDelegate_Event(func);
				SkeletonRenderer.SkeletonRendererDelegate callDelegate = new SkeletonRenderer.SkeletonRendererDelegate(skeletonRenderer_SkeletonRendererDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The table is stored in this wrapper even when it is null.
				DelegateFactory.SkeletonRenderer_SkeletonRendererDelegate_Event skeletonRenderer_SkeletonRendererDelegate_Event2 = new DelegateFactory.SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
				SkeletonRenderer.SkeletonRendererDelegate selfDelegate = new SkeletonRenderer.SkeletonRendererDelegate(skeletonRenderer_SkeletonRendererDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Same shape as the SkeletonRenderer delegate, but a distinct global delegate type with its own
	/// entry.
	/// </summary>
	public static Delegate UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// The logic is the same as in the SkeletonRenderer factory, but it produces the global
		// UpdateBonesDelegate type.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// In this declaration the name resolves to the delegate type, because lookup in a type
			// position considers only types and not the method of the same name.
			UpdateBonesDelegate updateBonesDelegate = delegate(SkeletonRenderer param0)
			{
			};
			result = updateBonesDelegate;
		}
		else
		{
			// Only flag decides between Call and CallWithSelf.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper. Here too the name refers to the delegate type, not to
				// this method.
				DelegateFactory.UpdateBonesDelegate_Event updateBonesDelegate_Event = new DelegateFactory.UpdateBonesDelegate_Event(func);
				UpdateBonesDelegate callDelegate = new UpdateBonesDelegate(updateBonesDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds both function and table, for the form that passes self.
				DelegateFactory.UpdateBonesDelegate_Event updateBonesDelegate_Event2 = new DelegateFactory.UpdateBonesDelegate_Event(func, self);
				UpdateBonesDelegate selfDelegate = new UpdateBonesDelegate(updateBonesDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// A track's start or end: the animation state, then the track index.
	/// </summary>
	public static Delegate Spine_AnimationState_StartEndDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives the empty handler. flag is read only when a function exists.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores both the AnimationState and the int.
			Spine.AnimationState.StartEndDelegate startEndDelegate = delegate(Spine.AnimationState param0, int param1)
			{
			};
			result = startEndDelegate;
		}
		else
		{
			// flag false binds Call and flag true binds CallWithSelf, whichever of the state's
			// start or end events the delegate is later attached to.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Each call makes a new wrapper, so adding the same function twice through two
				// calls subscribes it twice.
				DelegateFactory.Spine_AnimationState_StartEndDelegate_Event spine_AnimationState_StartEndDelegate_Event = new DelegateFactory.Spine_AnimationState_StartEndDelegate_Event(func);
				Spine.AnimationState.StartEndDelegate callDelegate = new Spine.AnimationState.StartEndDelegate(spine_AnimationState_StartEndDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The table goes into the wrapper together with the function.
				DelegateFactory.Spine_AnimationState_StartEndDelegate_Event spine_AnimationState_StartEndDelegate_Event2 = new DelegateFactory.Spine_AnimationState_StartEndDelegate_Event(func, self);
				Spine.AnimationState.StartEndDelegate selfDelegate = new Spine.AnimationState.StartEndDelegate(spine_AnimationState_StartEndDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// A Spine event on a track: the animation state, the track index, then the event.
	/// </summary>
	public static Delegate Spine_AnimationState_EventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function returns the empty handler, whatever values flag and self have.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback takes the state, the int and the Spine.Event and does nothing with
			// them.
			Spine.AnimationState.EventDelegate eventDelegate = delegate(Spine.AnimationState param0, int param1, Spine.Event param2)
			{
			};
			result = eventDelegate;
		}
		else
		{
			// flag alone selects the wrapper method.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper, new for this call.
				DelegateFactory.Spine_AnimationState_EventDelegate_Event spine_AnimationState_EventDelegate_Event = new DelegateFactory.Spine_AnimationState_EventDelegate_Event(func);
				Spine.AnimationState.EventDelegate callDelegate = new Spine.AnimationState.EventDelegate(spine_AnimationState_EventDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the function and the table.
				DelegateFactory.Spine_AnimationState_EventDelegate_Event spine_AnimationState_EventDelegate_Event2 = new DelegateFactory.Spine_AnimationState_EventDelegate_Event(func, self);
				Spine.AnimationState.EventDelegate selfDelegate = new Spine.AnimationState.EventDelegate(spine_AnimationState_EventDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// A finished loop on a track: the animation state, the track index, then the loop count.
	/// </summary>
	public static Delegate Spine_AnimationState_CompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives the empty handler. Otherwise one of the two methods of the
		// completion wrapper further down is bound.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the state and both ints.
			Spine.AnimationState.CompleteDelegate completeDelegate = delegate(Spine.AnimationState param0, int param1, int param2)
			{
			};
			result = completeDelegate;
		}
		else
		{
			// Call pushes the state with PushObject and then the two ints with Push. CallWithSelf
			// pushes the table before all of them.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Uses Spine_AnimationState_CompleteDelegate_Event, further down, built with the
				// function only.
				DelegateFactory.Spine_AnimationState_CompleteDelegate_Event spine_AnimationState_CompleteDelegate_Event = new DelegateFactory.Spine_AnimationState_CompleteDelegate_Event(func);
				Spine.AnimationState.CompleteDelegate callDelegate = new Spine.AnimationState.CompleteDelegate(spine_AnimationState_CompleteDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// This wrapper also holds self, which CallWithSelf pushes first.
				DelegateFactory.Spine_AnimationState_CompleteDelegate_Event spine_AnimationState_CompleteDelegate_Event2 = new DelegateFactory.Spine_AnimationState_CompleteDelegate_Event(func, self);
				Spine.AnimationState.CompleteDelegate selfDelegate = new Spine.AnimationState.CompleteDelegate(spine_AnimationState_CompleteDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		// Each branch yields a Spine.AnimationState.CompleteDelegate, returned typed as Delegate.
		return result;
	}

	/// <summary>
	/// The eraser's draw callback takes no arguments, so Lua receives only self when one is bound.
	/// </summary>
	public static Delegate Minevex_UIEraserTexture_DrawHandler(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives the empty parameterless handler. Otherwise the draw wrapper
		// further down is used.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// With no function, a draw event runs nothing.
			UIEraserTexture.DrawHandler drawHandler = delegate()
			{
			};
			result = drawHandler;
		}
		else
		{
			// flag false picks Call, which runs the function in one step with no arguments. flag
			// true picks CallWithSelf, which pushes only the table.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A wrapper that holds only the function, new for each call.
				DelegateFactory.Minevex_UIEraserTexture_DrawHandler_Event minevex_UIEraserTexture_DrawHandler_Event = new DelegateFactory.Minevex_UIEraserTexture_DrawHandler_Event(func);
				UIEraserTexture.DrawHandler callDelegate = new UIEraserTexture.DrawHandler(minevex_UIEraserTexture_DrawHandler_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds both function and table.
				DelegateFactory.Minevex_UIEraserTexture_DrawHandler_Event minevex_UIEraserTexture_DrawHandler_Event2 = new DelegateFactory.Minevex_UIEraserTexture_DrawHandler_Event(func, self);
				UIEraserTexture.DrawHandler selfDelegate = new UIEraserTexture.DrawHandler(minevex_UIEraserTexture_DrawHandler_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// The GameObject that received the UI event is the only argument.
	/// </summary>
	public static Delegate Minevex_EventTriggerListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a handler that ignores the GameObject. Otherwise a wrapper is
		// bound.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback drops the GameObject it receives.
			EventTriggerListener.VoidDelegate voidDelegate = delegate(GameObject param0)
			{
			};
			result = voidDelegate;
		}
		else
		{
			// Call pushes only the GameObject. CallWithSelf pushes the table and then the
			// GameObject, so flag decides whether the script's first argument is the table.
			bool noSelf = !flag;
			if (noSelf)
			{
				// Each call builds a new wrapper, so listeners registered through separate calls
				// are distinct delegates.
				DelegateFactory.Minevex_EventTriggerListener_VoidDelegate_Event minevex_EventTriggerListener_VoidDelegate_Event = new DelegateFactory.Minevex_EventTriggerListener_VoidDelegate_Event(func);
				EventTriggerListener.VoidDelegate callDelegate = new EventTriggerListener.VoidDelegate(minevex_EventTriggerListener_VoidDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The table is kept in this wrapper for CallWithSelf.
				DelegateFactory.Minevex_EventTriggerListener_VoidDelegate_Event minevex_EventTriggerListener_VoidDelegate_Event2 = new DelegateFactory.Minevex_EventTriggerListener_VoidDelegate_Event(func, self);
				EventTriggerListener.VoidDelegate selfDelegate = new EventTriggerListener.VoidDelegate(minevex_EventTriggerListener_VoidDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Like VoidDelegate, with the event data after the GameObject.
	/// </summary>
	public static Delegate Minevex_EventTriggerListener_VoidDelegateBase(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives the empty handler below. flag and self are unused in that case.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores both the GameObject and the BaseEventData.
			EventTriggerListener.VoidDelegateBase voidDelegateBase = delegate(GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
			{
			};
			result = voidDelegateBase;
		}
		else
		{
			// In both wrapper methods the GameObject goes through Push and the event data through
			// PushObject. flag only adds the table in front.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper, made fresh for this call.
				DelegateFactory.Minevex_EventTriggerListener_VoidDelegateBase_Event minevex_EventTriggerListener_VoidDelegateBase_Event = new DelegateFactory.Minevex_EventTriggerListener_VoidDelegateBase_Event(func);
				EventTriggerListener.VoidDelegateBase callDelegate = new EventTriggerListener.VoidDelegateBase(minevex_EventTriggerListener_VoidDelegateBase_Event.Call);
				result = callDelegate;
			}
			else
			{
				// The wrapper holds the table along with the function.
				DelegateFactory.Minevex_EventTriggerListener_VoidDelegateBase_Event minevex_EventTriggerListener_VoidDelegateBase_Event2 = new DelegateFactory.Minevex_EventTriggerListener_VoidDelegateBase_Event(func, self);
				EventTriggerListener.VoidDelegateBase selfDelegate = new EventTriggerListener.VoidDelegateBase(minevex_EventTriggerListener_VoidDelegateBase_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// A tween's getter: Lua returns the current float. The no-function form returns 0, so a
	/// tween built on it starts from 0.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		// Only a null function selects the zero getter. Otherwise flag decides the binding.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<float> doGetter = delegate()
			{
				return 0f;
			};
			result = doGetter;
		}
		else
		{
			// flag false binds Call, which calls the function with no arguments and reads one
			// number back. flag true binds CallWithSelf, which pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// The wrapper narrows the script's double to float. For example, 0.1 comes back as
				// the nearest float, about 0.100000001.
				DelegateFactory.DG_Tweening_Core_DOGetter_float_Event dg_Tweening_Core_DOGetter_float_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func);
				DG.Tweening.Core.DOGetter<float> callDelegate = new DG.Tweening.Core.DOGetter<float>(dg_Tweening_Core_DOGetter_float_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the table, used when flag is true.
				DelegateFactory.DG_Tweening_Core_DOGetter_float_Event dg_Tweening_Core_DOGetter_float_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func, self);
				DG.Tweening.Core.DOGetter<float> selfDelegate = new DG.Tweening.Core.DOGetter<float>(dg_Tweening_Core_DOGetter_float_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// A tween's setter: each tween step hands the new float to Lua. The no-op form drops it.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a setter that discards each value.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The empty body means nothing on the script side changes as the tween advances.
			DG.Tweening.Core.DOSetter<float> doSetter = delegate(float param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call pushes each value as a double. CallWithSelf pushes the table first and then the
			// double.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper. The tween keeps calling this delegate with each new value.
				DelegateFactory.DG_Tweening_Core_DOSetter_float_Event dg_Tweening_Core_DOSetter_float_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func);
				DG.Tweening.Core.DOSetter<float> callDelegate = new DG.Tweening.Core.DOSetter<float>(dg_Tweening_Core_DOSetter_float_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the function and the table.
				DelegateFactory.DG_Tweening_Core_DOSetter_float_Event dg_Tweening_Core_DOSetter_float_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func, self);
				DG.Tweening.Core.DOSetter<float> selfDelegate = new DG.Tweening.Core.DOSetter<float>(dg_Tweening_Core_DOSetter_float_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for double values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		// Same shape as the float getter. Here the wrapper returns the double from CheckNumber
		// without narrowing it.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<double> doGetter = delegate()
			{
				// 0.0 is what a tween reads when no function is given.
				return 0.0;
			};
			result = doGetter;
		}
		else
		{
			// flag false binds Call with no arguments. flag true binds CallWithSelf, which pushes
			// only the table.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper is made for each call.
				DelegateFactory.DG_Tweening_Core_DOGetter_double_Event dg_Tweening_Core_DOGetter_double_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func);
				DG.Tweening.Core.DOGetter<double> callDelegate = new DG.Tweening.Core.DOGetter<double>(dg_Tweening_Core_DOGetter_double_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds both function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_double_Event dg_Tweening_Core_DOGetter_double_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func, self);
				DG.Tweening.Core.DOGetter<double> selfDelegate = new DG.Tweening.Core.DOGetter<double>(dg_Tweening_Core_DOGetter_double_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for double values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a setter that drops each double.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the value.
			DG.Tweening.Core.DOSetter<double> doSetter = delegate(double param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call pushes the double as is. CallWithSelf pushes the table before it.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOSetter_double_Event dg_Tweening_Core_DOSetter_double_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func);
				DG.Tweening.Core.DOSetter<double> callDelegate = new DG.Tweening.Core.DOSetter<double>(dg_Tweening_Core_DOSetter_double_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the table too.
				DelegateFactory.DG_Tweening_Core_DOSetter_double_Event dg_Tweening_Core_DOSetter_double_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func, self);
				DG.Tweening.Core.DOSetter<double> selfDelegate = new DG.Tweening.Core.DOSetter<double>(dg_Tweening_Core_DOSetter_double_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for int values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		// Same null-function fallback pattern, with an int result.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<int> doGetter = delegate()
			{
				// 0 is the value every read gets when no function is given.
				return 0;
			};
			result = doGetter;
		}
		else
		{
			// flag selects Call or CallWithSelf. Both cast the script's number to int.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_int_Event dg_Tweening_Core_DOGetter_int_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func);
				DG.Tweening.Core.DOGetter<int> callDelegate = new DG.Tweening.Core.DOGetter<int>(dg_Tweening_Core_DOGetter_int_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that also holds self.
				DelegateFactory.DG_Tweening_Core_DOGetter_int_Event dg_Tweening_Core_DOGetter_int_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func, self);
				DG.Tweening.Core.DOGetter<int> selfDelegate = new DG.Tweening.Core.DOGetter<int>(dg_Tweening_Core_DOGetter_int_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for int values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives an int setter that does nothing.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback drops the int.
			DG.Tweening.Core.DOSetter<int> doSetter = delegate(int param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call pushes the int directly. CallWithSelf pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_int_Event dg_Tweening_Core_DOSetter_int_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func);
				DG.Tweening.Core.DOSetter<int> callDelegate = new DG.Tweening.Core.DOSetter<int>(dg_Tweening_Core_DOSetter_int_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the function and the table.
				DelegateFactory.DG_Tweening_Core_DOSetter_int_Event dg_Tweening_Core_DOSetter_int_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func, self);
				DG.Tweening.Core.DOSetter<int> selfDelegate = new DG.Tweening.Core.DOSetter<int>(dg_Tweening_Core_DOSetter_int_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for uint values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns 0U.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<uint> doGetter = delegate()
			{
				// 0U is the only value this fallback returns.
				return 0U;
			};
			result = doGetter;
		}
		else
		{
			// flag chooses between Call and CallWithSelf, both of which cast the script's number
			// to uint.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event dg_Tweening_Core_DOGetter_uint_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func);
				DG.Tweening.Core.DOGetter<uint> callDelegate = new DG.Tweening.Core.DOGetter<uint>(dg_Tweening_Core_DOGetter_uint_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A function-and-table wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event dg_Tweening_Core_DOGetter_uint_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func, self);
				DG.Tweening.Core.DOGetter<uint> selfDelegate = new DG.Tweening.Core.DOGetter<uint>(dg_Tweening_Core_DOGetter_uint_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for uint values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a uint setter that ignores its argument.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback drops the uint.
			DG.Tweening.Core.DOSetter<uint> doSetter = delegate(uint param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call pushes the value widened to double. CallWithSelf pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event dg_Tweening_Core_DOSetter_uint_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func);
				DG.Tweening.Core.DOSetter<uint> callDelegate = new DG.Tweening.Core.DOSetter<uint>(dg_Tweening_Core_DOSetter_uint_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that also holds self.
				DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event dg_Tweening_Core_DOSetter_uint_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func, self);
				DG.Tweening.Core.DOSetter<uint> selfDelegate = new DG.Tweening.Core.DOSetter<uint>(dg_Tweening_Core_DOSetter_uint_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for long values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns 0L.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<long> doGetter = delegate()
			{
				// 0L is the value a tween reads with no function.
				return 0L;
			};
			result = doGetter;
		}
		else
		{
			// flag chooses between the two wrapper methods. Both read the result as a double and
			// cast it to long.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_long_Event dg_Tweening_Core_DOGetter_long_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func);
				DG.Tweening.Core.DOGetter<long> callDelegate = new DG.Tweening.Core.DOGetter<long>(dg_Tweening_Core_DOGetter_long_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_long_Event dg_Tweening_Core_DOGetter_long_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func, self);
				DG.Tweening.Core.DOGetter<long> selfDelegate = new DG.Tweening.Core.DOGetter<long>(dg_Tweening_Core_DOGetter_long_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for long values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a long setter that ignores each value.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback drops the long.
			DG.Tweening.Core.DOSetter<long> doSetter = delegate(long param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call hands the long to PushObject. CallWithSelf pushes the table before it.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_long_Event dg_Tweening_Core_DOSetter_long_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func);
				DG.Tweening.Core.DOSetter<long> callDelegate = new DG.Tweening.Core.DOSetter<long>(dg_Tweening_Core_DOSetter_long_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the table as well.
				DelegateFactory.DG_Tweening_Core_DOSetter_long_Event dg_Tweening_Core_DOSetter_long_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func, self);
				DG.Tweening.Core.DOSetter<long> selfDelegate = new DG.Tweening.Core.DOSetter<long>(dg_Tweening_Core_DOSetter_long_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for ulong values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns 0UL.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<ulong> doGetter = delegate()
			{
				// 0UL is the value every read gets without a function.
				return 0UL;
			};
			result = doGetter;
		}
		else
		{
			// flag selects Call or CallWithSelf. Both cast the script's number to ulong.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event dg_Tweening_Core_DOGetter_ulong_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func);
				DG.Tweening.Core.DOGetter<ulong> callDelegate = new DG.Tweening.Core.DOGetter<ulong>(dg_Tweening_Core_DOGetter_ulong_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds both function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event dg_Tweening_Core_DOGetter_ulong_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func, self);
				DG.Tweening.Core.DOGetter<ulong> selfDelegate = new DG.Tweening.Core.DOGetter<ulong>(dg_Tweening_Core_DOGetter_ulong_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for ulong values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a ulong setter that does nothing.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the ulong.
			DG.Tweening.Core.DOSetter<ulong> doSetter = delegate(ulong param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call hands the value to PushObject. CallWithSelf pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event dg_Tweening_Core_DOSetter_ulong_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func);
				DG.Tweening.Core.DOSetter<ulong> callDelegate = new DG.Tweening.Core.DOSetter<ulong>(dg_Tweening_Core_DOSetter_ulong_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that also holds self.
				DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event dg_Tweening_Core_DOSetter_ulong_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func, self);
				DG.Tweening.Core.DOSetter<ulong> selfDelegate = new DG.Tweening.Core.DOSetter<ulong>(dg_Tweening_Core_DOSetter_ulong_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for string values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns null.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<string> doGetter = delegate()
			{
				// The fallback returns null, not an empty string.
				return null;
			};
			result = doGetter;
		}
		else
		{
			// flag selects between the two wrapper methods. Both read the result with CheckString.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_string_Event dg_Tweening_Core_DOGetter_string_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func);
				DG.Tweening.Core.DOGetter<string> callDelegate = new DG.Tweening.Core.DOGetter<string>(dg_Tweening_Core_DOGetter_string_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the function and the table.
				DelegateFactory.DG_Tweening_Core_DOGetter_string_Event dg_Tweening_Core_DOGetter_string_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func, self);
				DG.Tweening.Core.DOGetter<string> selfDelegate = new DG.Tweening.Core.DOGetter<string>(dg_Tweening_Core_DOGetter_string_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for string values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a string setter that ignores each value.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback drops the string, null included.
			DG.Tweening.Core.DOSetter<string> doSetter = delegate(string param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call pushes the string. CallWithSelf pushes the table and then the string.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_string_Event dg_Tweening_Core_DOSetter_string_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func);
				DG.Tweening.Core.DOSetter<string> callDelegate = new DG.Tweening.Core.DOSetter<string>(dg_Tweening_Core_DOSetter_string_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the table too.
				DelegateFactory.DG_Tweening_Core_DOSetter_string_Event dg_Tweening_Core_DOSetter_string_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func, self);
				DG.Tweening.Core.DOSetter<string> selfDelegate = new DG.Tweening.Core.DOSetter<string>(dg_Tweening_Core_DOSetter_string_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for Vector2 values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns a zero Vector2.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<Vector2> doGetter = delegate()
			{
				// default(Vector2) is (0, 0).
				return default(Vector2);
			};
			result = doGetter;
		}
		else
		{
			// flag selects Call or CallWithSelf. Both read the result through CheckObject and
			// unbox it.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event dg_Tweening_Core_DOGetter_UnityEngine_Vector2_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
				DG.Tweening.Core.DOGetter<Vector2> callDelegate = new DG.Tweening.Core.DOGetter<Vector2>(dg_Tweening_Core_DOGetter_UnityEngine_Vector2_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event dg_Tweening_Core_DOGetter_UnityEngine_Vector2_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
				DG.Tweening.Core.DOGetter<Vector2> selfDelegate = new DG.Tweening.Core.DOGetter<Vector2>(dg_Tweening_Core_DOGetter_UnityEngine_Vector2_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for Vector2 values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a Vector2 setter that does nothing.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the vector.
			DG.Tweening.Core.DOSetter<Vector2> doSetter = delegate(Vector2 param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call passes the vector to PushObject. CallWithSelf pushes the table before it.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event dg_Tweening_Core_DOSetter_UnityEngine_Vector2_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
				DG.Tweening.Core.DOSetter<Vector2> callDelegate = new DG.Tweening.Core.DOSetter<Vector2>(dg_Tweening_Core_DOSetter_UnityEngine_Vector2_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that also holds self.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event dg_Tweening_Core_DOSetter_UnityEngine_Vector2_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
				DG.Tweening.Core.DOSetter<Vector2> selfDelegate = new DG.Tweening.Core.DOSetter<Vector2>(dg_Tweening_Core_DOSetter_UnityEngine_Vector2_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for Vector3 values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns a zero Vector3.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<Vector3> doGetter = delegate()
			{
				// default(Vector3) is (0, 0, 0).
				return default(Vector3);
			};
			result = doGetter;
		}
		else
		{
			// flag selects which wrapper method reads the Vector3 back.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event dg_Tweening_Core_DOGetter_UnityEngine_Vector3_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
				DG.Tweening.Core.DOGetter<Vector3> callDelegate = new DG.Tweening.Core.DOGetter<Vector3>(dg_Tweening_Core_DOGetter_UnityEngine_Vector3_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds both function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event dg_Tweening_Core_DOGetter_UnityEngine_Vector3_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
				DG.Tweening.Core.DOGetter<Vector3> selfDelegate = new DG.Tweening.Core.DOGetter<Vector3>(dg_Tweening_Core_DOGetter_UnityEngine_Vector3_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for Vector3 values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a Vector3 setter that drops each value.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the vector.
			DG.Tweening.Core.DOSetter<Vector3> doSetter = delegate(Vector3 param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call passes the vector to PushObject. CallWithSelf pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event dg_Tweening_Core_DOSetter_UnityEngine_Vector3_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
				DG.Tweening.Core.DOSetter<Vector3> callDelegate = new DG.Tweening.Core.DOSetter<Vector3>(dg_Tweening_Core_DOSetter_UnityEngine_Vector3_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the table as well.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event dg_Tweening_Core_DOSetter_UnityEngine_Vector3_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
				DG.Tweening.Core.DOSetter<Vector3> selfDelegate = new DG.Tweening.Core.DOSetter<Vector3>(dg_Tweening_Core_DOSetter_UnityEngine_Vector3_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for Vector4 values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns a zero Vector4.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<Vector4> doGetter = delegate()
			{
				// default(Vector4) has x, y, z and w all equal to 0.
				return default(Vector4);
			};
			result = doGetter;
		}
		else
		{
			// flag chooses Call or CallWithSelf for reading the Vector4 back.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event dg_Tweening_Core_DOGetter_UnityEngine_Vector4_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
				DG.Tweening.Core.DOGetter<Vector4> callDelegate = new DG.Tweening.Core.DOGetter<Vector4>(dg_Tweening_Core_DOGetter_UnityEngine_Vector4_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event dg_Tweening_Core_DOGetter_UnityEngine_Vector4_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
				DG.Tweening.Core.DOGetter<Vector4> selfDelegate = new DG.Tweening.Core.DOGetter<Vector4>(dg_Tweening_Core_DOGetter_UnityEngine_Vector4_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for Vector4 values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a Vector4 setter that ignores its argument.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback drops the vector.
			DG.Tweening.Core.DOSetter<Vector4> doSetter = delegate(Vector4 param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call passes the vector to PushObject. CallWithSelf pushes the table before it.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event dg_Tweening_Core_DOSetter_UnityEngine_Vector4_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
				DG.Tweening.Core.DOSetter<Vector4> callDelegate = new DG.Tweening.Core.DOSetter<Vector4>(dg_Tweening_Core_DOSetter_UnityEngine_Vector4_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that also holds self.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event dg_Tweening_Core_DOSetter_UnityEngine_Vector4_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
				DG.Tweening.Core.DOSetter<Vector4> selfDelegate = new DG.Tweening.Core.DOSetter<Vector4>(dg_Tweening_Core_DOSetter_UnityEngine_Vector4_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for Quaternion values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns an all-zero Quaternion.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<Quaternion> doGetter = delegate()
			{
				// default(Quaternion) has x, y, z and w all 0. That is not the identity rotation,
				// which has w equal to 1, so a rotation tween built on this fallback starts from a
				// degenerate value.
				return default(Quaternion);
			};
			result = doGetter;
		}
		else
		{
			// flag chooses which wrapper method reads the Quaternion back.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event dg_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
				DG.Tweening.Core.DOGetter<Quaternion> callDelegate = new DG.Tweening.Core.DOGetter<Quaternion>(dg_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds both function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event dg_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
				DG.Tweening.Core.DOGetter<Quaternion> selfDelegate = new DG.Tweening.Core.DOGetter<Quaternion>(dg_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for Quaternion values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a Quaternion setter that does nothing.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the rotation.
			DG.Tweening.Core.DOSetter<Quaternion> doSetter = delegate(Quaternion param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call passes the rotation to PushObject. CallWithSelf pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event dg_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
				DG.Tweening.Core.DOSetter<Quaternion> callDelegate = new DG.Tweening.Core.DOSetter<Quaternion>(dg_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the table too.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event dg_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
				DG.Tweening.Core.DOSetter<Quaternion> selfDelegate = new DG.Tweening.Core.DOSetter<Quaternion>(dg_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for Color values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns an all-zero Color.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<Color> doGetter = delegate()
			{
				// default(Color) has r, g, b and a all 0, which is black with zero alpha, so a
				// fade built on this fallback starts fully transparent.
				return default(Color);
			};
			result = doGetter;
		}
		else
		{
			// flag selects Call or CallWithSelf for reading the Color back.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event dg_Tweening_Core_DOGetter_UnityEngine_Color_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
				DG.Tweening.Core.DOGetter<Color> callDelegate = new DG.Tweening.Core.DOGetter<Color>(dg_Tweening_Core_DOGetter_UnityEngine_Color_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event dg_Tweening_Core_DOGetter_UnityEngine_Color_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
				DG.Tweening.Core.DOGetter<Color> selfDelegate = new DG.Tweening.Core.DOGetter<Color>(dg_Tweening_Core_DOGetter_UnityEngine_Color_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for Color values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a Color setter that drops each value.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the color.
			DG.Tweening.Core.DOSetter<Color> doSetter = delegate(Color param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call passes the color to PushObject. CallWithSelf pushes the table before it.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event dg_Tweening_Core_DOSetter_UnityEngine_Color_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
				DG.Tweening.Core.DOSetter<Color> callDelegate = new DG.Tweening.Core.DOSetter<Color>(dg_Tweening_Core_DOSetter_UnityEngine_Color_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that also holds self.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event dg_Tweening_Core_DOSetter_UnityEngine_Color_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
				DG.Tweening.Core.DOSetter<Color> selfDelegate = new DG.Tweening.Core.DOSetter<Color>(dg_Tweening_Core_DOSetter_UnityEngine_Color_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for Rect values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns an all-zero Rect.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<Rect> doGetter = delegate()
			{
				// default(Rect) has x, y, width and height all equal to 0.
				return default(Rect);
			};
			result = doGetter;
		}
		else
		{
			// flag selects which wrapper method reads the Rect back.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event dg_Tweening_Core_DOGetter_UnityEngine_Rect_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
				DG.Tweening.Core.DOGetter<Rect> callDelegate = new DG.Tweening.Core.DOGetter<Rect>(dg_Tweening_Core_DOGetter_UnityEngine_Rect_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds both function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event dg_Tweening_Core_DOGetter_UnityEngine_Rect_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
				DG.Tweening.Core.DOGetter<Rect> selfDelegate = new DG.Tweening.Core.DOGetter<Rect>(dg_Tweening_Core_DOGetter_UnityEngine_Rect_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for Rect values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a Rect setter that does nothing.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback ignores the rect.
			DG.Tweening.Core.DOSetter<Rect> doSetter = delegate(Rect param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call passes the rect to PushObject. CallWithSelf pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A fresh wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event dg_Tweening_Core_DOSetter_UnityEngine_Rect_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
				DG.Tweening.Core.DOSetter<Rect> callDelegate = new DG.Tweening.Core.DOSetter<Rect>(dg_Tweening_Core_DOSetter_UnityEngine_Rect_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds the table as well.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event dg_Tweening_Core_DOSetter_UnityEngine_Rect_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
				DG.Tweening.Core.DOSetter<Rect> selfDelegate = new DG.Tweening.Core.DOSetter<Rect>(dg_Tweening_Core_DOSetter_UnityEngine_Rect_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Getter for RectOffset values, in the same form as the float getter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a getter that returns null.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.Core.DOGetter<RectOffset> doGetter = delegate()
			{
				// RectOffset is a class, so the fallback returns null instead of a zero-valued
				// instance, unlike the struct getters above.
				return null;
			};
			result = doGetter;
		}
		else
		{
			// flag chooses which wrapper method reads the RectOffset back.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A function-only wrapper.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event dg_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
				DG.Tweening.Core.DOGetter<RectOffset> callDelegate = new DG.Tweening.Core.DOGetter<RectOffset>(dg_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that holds function and table.
				DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event dg_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event2 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
				DG.Tweening.Core.DOGetter<RectOffset> selfDelegate = new DG.Tweening.Core.DOGetter<RectOffset>(dg_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Setter for RectOffset values, in the same form as the float setter.
	/// </summary>
	public static Delegate DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function gives a RectOffset setter that ignores each value.
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The fallback drops the reference it receives.
			DG.Tweening.Core.DOSetter<RectOffset> doSetter = delegate(RectOffset param0)
			{
			};
			result = doSetter;
		}
		else
		{
			// Call passes the RectOffset to PushObject. CallWithSelf pushes the table first.
			bool noSelf = !flag;
			if (noSelf)
			{
				// A new wrapper per call.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event dg_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
				DG.Tweening.Core.DOSetter<RectOffset> callDelegate = new DG.Tweening.Core.DOSetter<RectOffset>(dg_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event.Call);
				result = callDelegate;
			}
			else
			{
				// A wrapper that also holds self.
				DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event dg_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event2 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
				DG.Tweening.Core.DOSetter<RectOffset> selfDelegate = new DG.Tweening.Core.DOSetter<RectOffset>(dg_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}
}

public static partial class DelegateFactory {
    /// <summary>
    /// Touch-cancel variant, built like the drag factory in DelegateFactory.EasyTouchFactories.cs: a no-op
    /// handler for a null function, Call when flag is false, CallWithSelf when it is true.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // Both sides are cast to LuaBaseRef, so this comparison uses whichever == applies to
        // LuaBaseRef rather than one that LuaFunction might declare.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The lambda is converted to TouchCancelHandler and then wrapped in a new delegate of
          // the same type. Invoking it does nothing with the Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler((HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler) (param0 => {}));
        }
        // With flag false the wrapper holds only the function, and Call pushes the Gesture alone.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(func).Call);
        // With flag true the wrapper also holds self, and CallWithSelf pushes it before the
        // Gesture.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Two-finger cancel variant.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The null test goes through LuaBaseRef here as well, and it comes before flag is read.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The two-finger fallback ignores its Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler) (param0 => {}));
        }
        // flag false binds Call, which pushes only the Gesture with PushObject.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(func).Call);
        // flag true binds CallWithSelf, which pushes the table and then the Gesture.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Touch-start variant. Keep the returned delegate if it must be unsubscribed later, because a
    /// second call gives an unequal one.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // A null function returns at once. A true flag with a null function still yields the
        // no-op.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // An empty handler of the touch-start type.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler((HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler) (param0 => {}));
        }
        // Call is bound on a wrapper made from the function alone.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(func).Call);
        // CallWithSelf is bound on a wrapper that also holds self, which is passed first to the
        // script.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Touch-down variant. A null function gives a handler that does nothing rather than null.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The null check through LuaBaseRef runs before anything else.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The fallback ignores the Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler((HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler) (param0 => {}));
        }
        // flag false: a function-only wrapper, and Call pushes the Gesture.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(func).Call);
        // flag true: the table goes first, then the Gesture.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Touch-up variant. flag picks whether self is passed first to the script function.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // A null function short-circuits to the empty handler.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The touch-up fallback ignores its Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler((HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler) (param0 => {}));
        }
        // Call pushes only the Gesture.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(func).Call);
        // CallWithSelf pushes the table and then the Gesture.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Simple-tap variant, built the same way as the others.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The null function test comes first, as in the other touch factories.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The simple-tap fallback does nothing.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler((HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler) (param0 => {}));
        }
        // A function-only wrapper, bound through Call.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(func).Call);
        // A function-and-table wrapper, bound through CallWithSelf.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Double-tap variant. The returned System.Delegate must be cast to DoubleTapHandler before
    /// use.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // A null function returns the empty double-tap handler.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The fallback ignores the Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler((HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler) (param0 => {}));
        }
        // flag false binds Call on a wrapper built with the function-only constructor.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(func).Call);
        // flag true uses the constructor that takes function and table, and binds CallWithSelf.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Long-tap-start variant. A new wrapper is made on each call.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The null test runs through LuaBaseRef before flag is read.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The long-tap-start fallback ignores its Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler((HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler) (param0 => {}));
        }
        // Call is bound when flag is false.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(func).Call);
        // CallWithSelf is bound when flag is true, with self stored in the wrapper.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Long-tap variant. flag chooses between Call and CallWithSelf.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // A null function yields the empty long-tap handler.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The fallback drops the Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler((HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler) (param0 => {}));
        }
        // Function-only wrapper, bound through Call.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(func).Call);
        // Function-and-table wrapper, bound through CallWithSelf.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Long-tap-end variant. A null function gives a no-op handler.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The null check comes first and ignores flag.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The fallback ignores the Gesture at the end of the long tap.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler((HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler) (param0 => {}));
        }
        // flag false binds Call, which pushes only the Gesture.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(func).Call);
        // flag true binds CallWithSelf, which puts the table ahead of the Gesture.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Drag-start variant. self is read only when flag is true.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // A null function returns the empty drag-start handler.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The fallback ignores the Gesture.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler((HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler) (param0 => {}));
        }
        // Call on a function-only wrapper.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(func).Call);
        // CallWithSelf on a wrapper that holds the table.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(func, self).CallWithSelf);
    }
}

public static partial class DelegateFactory
{
    /// <summary>
    /// The animation state goes through PushObject, then the track index and the loop count as
    /// plain numbers.
    /// </summary>
    private class Spine_AnimationState_CompleteDelegate_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Stores only the function, for delegates bound to Call.
        /// </summary>
        public Spine_AnimationState_CompleteDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        /// <summary>
        /// Stores the function and the table, for delegates bound to CallWithSelf.
        /// </summary>
        public Spine_AnimationState_CompleteDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Spine calls this with the state, the track and the loop count, and these reach Lua as
        /// three arguments in that order.
        /// </summary>
        public void Call(Spine.AnimationState param0, int param1, int param2)
        {
            // BeginPCall must come before the pushes so that the values which follow become this
            // call's arguments.
            base.func.BeginPCall();
            base.func.PushObject(param0);
            base.func.Push(param1);
            base.func.Push(param2);
            // PCall runs the function as a protected call with the three values in place. Nothing
            // is returned to Spine.
            base.func.PCall();
            // EndPCall closes the call that BeginPCall opened, so the two must stay paired on
            // every path.
            base.func.EndPCall();
        }

        /// <summary>
        /// The same three values as Call, preceded by the table.
        /// </summary>
        public void CallWithSelf(Spine.AnimationState param0, int param1, int param2)
        {
            base.func.BeginPCall();
            // The table is pushed first so that a function written as a method receives it as its
            // first parameter.
            base.func.Push(this.self);
            base.func.PushObject(param0);
            base.func.Push(param1);
            base.func.Push(param2);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps the parameterless draw callback. Its two methods reach the script in different ways.
    /// </summary>
    private class Minevex_UIEraserTexture_DrawHandler_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Function-only constructor, used with Call.
        /// </summary>
        public Minevex_UIEraserTexture_DrawHandler_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        /// <summary>
        /// Constructor that also takes the table, used with CallWithSelf.
        /// </summary>
        public Minevex_UIEraserTexture_DrawHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            // Runs the function through LuaFunction.Call with no arguments, in one step, rather
            // than through the explicit BeginPCall, PCall and EndPCall sequence used by
            // CallWithSelf.
            base.func.Call();
        }

        public void CallWithSelf()
        {
            // CallWithSelf opens the call explicitly because it has a value to push.
            base.func.BeginPCall();
            // The table is the only argument the script receives.
            base.func.Push(this.self);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This forwards the GameObject that received the UI event.
    /// </summary>
    private class Minevex_EventTriggerListener_VoidDelegate_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Function-only constructor, used with Call.
        /// </summary>
        public Minevex_EventTriggerListener_VoidDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        /// <summary>
        /// Constructor that also takes the table.
        /// </summary>
        public Minevex_EventTriggerListener_VoidDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.GameObject param0)
        {
            base.func.BeginPCall();
            // The GameObject goes through Push here, while the event-data class below passes its
            // second value with PushObject.
            base.func.Push(param0);
            // The call runs with the one argument. Nothing is read back.
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            base.func.BeginPCall();
            // The table first, so a method-style function sees it as self.
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// The GameObject comes first and the event data, pushed with PushObject, second.
    /// </summary>
    private class Minevex_EventTriggerListener_VoidDelegateBase_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Function-only constructor.
        /// </summary>
        public Minevex_EventTriggerListener_VoidDelegateBase_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        /// <summary>
        /// Constructor that also takes the table.
        /// </summary>
        public Minevex_EventTriggerListener_VoidDelegateBase_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The script receives the GameObject and then the event data.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
        {
            base.func.BeginPCall();
            // Push is used for the GameObject.
            base.func.Push(param0);
            base.func.PushObject(param1);
            // The two values are in place, so the call can run.
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
        {
            base.func.BeginPCall();
            // The table is pushed ahead of both event values.
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PushObject(param1);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This is a tween's getter: it takes no arguments and returns the value the script gives back.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_float_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Function-only constructor, used with Call.
        /// </summary>
        public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        /// <summary>
        /// Constructor that also takes the table.
        /// </summary>
        public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The delegate takes no argument, so nothing is pushed before PCall.
        /// </summary>
        public float Call()
        {
            base.func.BeginPCall();
            // The call runs first. Its return value is then available to CheckNumber.
            base.func.PCall();
            // The script must return a number; the double is narrowed to float.
            float num = (float) base.func.CheckNumber();
            // The value is read before EndPCall, which closes the call.
            base.func.EndPCall();
            return num;
        }

        public float CallWithSelf()
        {
            base.func.BeginPCall();
            // The table is the script's only argument.
            base.func.Push(this.self);
            base.func.PCall();
            // The same narrowing as Call: a result of 1.5 gives exactly 1.5f, while 0.1 gives the
            // nearest float.
            float num = (float) base.func.CheckNumber();
            base.func.EndPCall();
            return num;
        }
    }

    /// <summary>
    /// This is a tween's setter: it forwards each new value, widened to double for Lua.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_float_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Function-only constructor.
        /// </summary>
        public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        /// <summary>
        /// Constructor that also takes the table.
        /// </summary>
        public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Called with each new value. Nothing comes back.
        /// </summary>
        public void Call(float param0)
        {
            base.func.BeginPCall();
            // Widening float to double is exact, so 0.25f reaches Lua as 0.25.
            base.func.Push((double) param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(float param0)
        {
            base.func.BeginPCall();
            // The table comes before the value.
            base.func.Push(this.self);
            base.func.Push((double) param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Reads a double back from the script with no narrowing, since the result of CheckNumber is
    /// assigned directly.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_double_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// No arguments are pushed. The function's result is read after PCall.
        /// </summary>
        public double Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // Assigned to double directly, so a result of 0.1 comes back as 0.1.
            double num = base.func.CheckNumber();
            base.func.EndPCall();
            return num;
        }

        public double CallWithSelf()
        {
            base.func.BeginPCall();
            // The table is the only argument.
            base.func.Push(this.self);
            base.func.PCall();
            double num = base.func.CheckNumber();
            base.func.EndPCall();
            return num;
        }
    }

    /// <summary>
    /// Forwards each double through Push.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_double_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(double param0)
        {
            base.func.BeginPCall();
            // The double is pushed unchanged.
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(double param0)
        {
            base.func.BeginPCall();
            // The table first, then the double.
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Reads an int back by casting the number that CheckNumber gives.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_int_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// No arguments. The single result is converted to int.
        /// </summary>
        public int Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // The script's number is truncated toward zero on the cast.
            int num1 = (int) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }

        public int CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same truncation as Call: 7.9 gives 7 and -7.9 gives -7.
            int num1 = (int) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }
    }

    /// <summary>
    /// Forwards each int through Push.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_int_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            base.func.BeginPCall();
            // The int goes to Push with no conversion in this code.
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table, then the int.
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Reads a uint back through the same cast pattern as the int getter.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_uint_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// No arguments are pushed. The result is cast to uint.
        /// </summary>
        public uint Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // The script's number is truncated toward zero on the cast, so it should be a whole number
            // between 0 and 4294967295.
            uint num1 = (uint) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }

        public uint CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // For example, a result of 42.6 gives 42.
            uint num1 = (uint) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }
    }

    /// <summary>
    /// This forwards one uint, widened to double for Lua, which holds it exactly.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_uint_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(uint param0)
        {
            base.func.BeginPCall();
            // The largest uint, 4294967295, reaches Lua as 4294967295.0.
            base.func.Push((double) param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(uint param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table is pushed before the widened value.
            base.func.Push((double) param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a long back from the script. It arrives through a double, so magnitudes above 2^53
    /// lose their lowest digits.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_long_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public long Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // Truncation applies here too: 12.9 gives 12 and -12.9 gives -12.
            long num1 = (long) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }

        public long CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The precision limit in numbers: 9007199254740993 comes back as 9007199254740992, the
            // nearest double.
            long num1 = (long) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }
    }

    /// <summary>
    /// This forwards one long. PushObject keeps it a Lua integer, where a push through double would
    /// round magnitudes above 2^53.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_long_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(long param0)
        {
            base.func.BeginPCall();
            // PushObject takes object, so the long is boxed on the way in.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(long param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the boxed long.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a ulong back from the script, through a double as for long.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_ulong_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public ulong Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // A result of 3.7 becomes 3.
            ulong num1 = (ulong) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }

        public ulong CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same cast as Call, after the table has been pushed.
            ulong num1 = (ulong) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }
    }

    /// <summary>
    /// This forwards one ulong with PushObject, a Lua integer up to long.MaxValue and a float above.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_ulong_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(ulong param0)
        {
            base.func.BeginPCall();
            // The ulong is boxed, since PushObject takes object.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(ulong param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the boxed ulong.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Reads a string back from the script through CheckString.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_string_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// No arguments are pushed. The string result is read after PCall.
        /// </summary>
        public string Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // CheckString gives null for nil and the text of a number.
            string str1 = base.func.CheckString();
            base.func.EndPCall();
            return str1;
        }

        public string CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same read as Call, after the table has been pushed.
            string str1 = base.func.CheckString();
            base.func.EndPCall();
            return str1;
        }
    }

    /// <summary>
    /// Forwards each string with Push.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_string_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0)
        {
            base.func.BeginPCall();
            // The string reaches Push unchanged, null included.
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the string.
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a Vector2 back from the script: a table {x=, y=} or a Vector2 value.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Vector2 Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // CheckObject returns object, and this cast unboxes it. Because Vector2 is a struct, a
            // null result would make the cast throw.
            UnityEngine.Vector2 vector = (UnityEngine.Vector2) base.func.CheckObject(typeof(UnityEngine.Vector2));
            base.func.EndPCall();
            return vector;
        }

        public UnityEngine.Vector2 CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same checked read and unboxing as Call, after the table.
            UnityEngine.Vector2 vector = (UnityEngine.Vector2) base.func.CheckObject(typeof(UnityEngine.Vector2));
            base.func.EndPCall();
            return vector;
        }
    }

    /// <summary>
    /// This forwards one Vector2. PushObject gives the script a table {x=, y=}.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Vector2 param0)
        {
            base.func.BeginPCall();
            // PushObject takes object, so the Vector2 is boxed on the way in.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector2 param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the boxed vector.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a Vector3 back from the script: a table {x=, y=, z=} or a Vector3 value.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Vector3 Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // The unboxing cast needs a boxed Vector3. A null result would throw here.
            UnityEngine.Vector3 vector = (UnityEngine.Vector3) base.func.CheckObject(typeof(UnityEngine.Vector3));
            base.func.EndPCall();
            return vector;
        }

        public UnityEngine.Vector3 CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same read as Call, after the table.
            UnityEngine.Vector3 vector = (UnityEngine.Vector3) base.func.CheckObject(typeof(UnityEngine.Vector3));
            base.func.EndPCall();
            return vector;
        }
    }

    /// <summary>
    /// This forwards one Vector3. PushObject gives the script a table {x=, y=, z=}.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Vector3 param0)
        {
            base.func.BeginPCall();
            // The Vector3 is boxed for PushObject.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table is pushed before the boxed vector.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a Vector4 back from the script. CheckObject verifies the type before the cast.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Vector4 Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // The unboxing cast needs a boxed Vector4. Because it is a struct, null cannot pass
            // through.
            UnityEngine.Vector4 vector = (UnityEngine.Vector4) base.func.CheckObject(typeof(UnityEngine.Vector4));
            base.func.EndPCall();
            return vector;
        }

        public UnityEngine.Vector4 CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same read as Call, after the table.
            UnityEngine.Vector4 vector = (UnityEngine.Vector4) base.func.CheckObject(typeof(UnityEngine.Vector4));
            base.func.EndPCall();
            return vector;
        }
    }

    /// <summary>
    /// This forwards one Vector4 with PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Vector4 param0)
        {
            base.func.BeginPCall();
            // The Vector4 is boxed for PushObject.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector4 param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the boxed vector.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a Quaternion back from the script.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Quaternion Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // The unboxing cast needs a boxed Quaternion. A null result would throw.
            UnityEngine.Quaternion quaternion = (UnityEngine.Quaternion) base.func.CheckObject(typeof(UnityEngine.Quaternion));
            base.func.EndPCall();
            return quaternion;
        }

        public UnityEngine.Quaternion CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same read as Call, after the table.
            UnityEngine.Quaternion quaternion = (UnityEngine.Quaternion) base.func.CheckObject(typeof(UnityEngine.Quaternion));
            base.func.EndPCall();
            return quaternion;
        }
    }

    /// <summary>
    /// This forwards one Quaternion with PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Quaternion param0)
        {
            base.func.BeginPCall();
            // The Quaternion is boxed for PushObject.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Quaternion param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the boxed rotation.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a Color back from the script: a table {r=, g=, b=, a=} or a Color value.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Color Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // The unboxing cast needs a boxed Color. A null result would throw.
            UnityEngine.Color color = (UnityEngine.Color) base.func.CheckObject(typeof(UnityEngine.Color));
            base.func.EndPCall();
            return color;
        }

        public UnityEngine.Color CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same read as Call, after the table.
            UnityEngine.Color color = (UnityEngine.Color) base.func.CheckObject(typeof(UnityEngine.Color));
            base.func.EndPCall();
            return color;
        }
    }

    /// <summary>
    /// This forwards one Color. PushObject gives the script a table {r=, g=, b=, a=}.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Color param0)
        {
            base.func.BeginPCall();
            // The Color is boxed for PushObject.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Color param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the boxed color.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a Rect back from the script.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.Rect Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // The unboxing cast needs a boxed Rect. A null result would throw.
            UnityEngine.Rect rect = (UnityEngine.Rect) base.func.CheckObject(typeof(UnityEngine.Rect));
            base.func.EndPCall();
            return rect;
        }

        public UnityEngine.Rect CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same read as Call, after the table.
            UnityEngine.Rect rect = (UnityEngine.Rect) base.func.CheckObject(typeof(UnityEngine.Rect));
            base.func.EndPCall();
            return rect;
        }
    }

    /// <summary>
    /// This forwards one Rect with PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Rect param0)
        {
            base.func.BeginPCall();
            // The Rect is boxed for PushObject.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Rect param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the boxed rect.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// This reads a RectOffset back from the script; nil gives null.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.RectOffset Call()
        {
            base.func.BeginPCall();
            base.func.PCall();
            // RectOffset is a class, so this is a reference cast rather than an unboxing, unlike
            // the struct getters above.
            UnityEngine.RectOffset rectOffset = (UnityEngine.RectOffset) base.func.CheckObject(typeof(UnityEngine.RectOffset));
            base.func.EndPCall();
            return rectOffset;
        }

        public UnityEngine.RectOffset CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            // The same read as Call, after the table.
            UnityEngine.RectOffset rectOffset = (UnityEngine.RectOffset) base.func.CheckObject(typeof(UnityEngine.RectOffset));
            base.func.EndPCall();
            return rectOffset;
        }
    }

    /// <summary>
    /// This forwards one RectOffset with PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.RectOffset param0)
        {
            base.func.BeginPCall();
            // No boxing is needed: the same RectOffset object the tween holds is handed to
            // PushObject.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            // The table first, then the RectOffset reference.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }
}

public static partial class DelegateFactory {
    /// <summary>
    /// Touch-cancel wrappers for one and two fingers. Each passes the one Gesture, with self first when
    /// one is bound.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Function-only constructor, used by the Call binding.
        /// </summary>
        public HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        /// <summary>
        /// Constructor that stores the table as well, used by the CallWithSelf binding.
        /// </summary>
        public HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// EasyTouch invokes this with the Gesture for the cancelled touch.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // PushObject, not Push, carries the Gesture.
            func.PushObject(arg0);
            // The call runs with the single Gesture argument.
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The cast to LuaBaseRef selects that overload of Push for the table.
            func.Push((LuaInterface.LuaBaseRef)self);
            // The Gesture follows the table.
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// The two-finger counterpart. Its push order is identical.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Receives the Gesture for the two-finger cancel.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The Gesture is passed through PushObject.
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The table is pushed through the LuaBaseRef overload, ahead of the Gesture.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// One-finger touch wrappers: start, down and up each adapt their own handler type, with the same
    /// one-Gesture argument list.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Invoked at touch start with the Gesture.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // PushObject hands the Gesture to the script.
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The table comes first when self is bound.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Touch-down wrapper, built like the touch-start one.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Receives the Gesture on touch down.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The Gesture is pushed as an object.
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The table is pushed before the Gesture.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Touch-up wrapper, with the same one-Gesture argument list.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Receives the Gesture on touch up.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The Gesture is passed through PushObject.
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The table first, through the LuaBaseRef overload.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// One-finger simple tap. Same push order as every other Gesture wrapper: optional self, then the
    /// gesture.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Receives the Gesture for a simple tap.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The Gesture is pushed as an object.
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // The table is pushed first when bound.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    private partial class HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Function-only form, for Call. The part in DelegateFactory.EasyTouchEvents.cs holds the
        /// function-plus-table constructor and the two call methods.
        /// </summary>
        public HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(LuaInterface.LuaFunction func):base(func) {}
    }
    private partial class UnityEngine_Video_VideoPlayer_EventHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Runs the script function with the VideoPlayer that raised the event as its only argument.
        /// </summary>
        public void Call(UnityEngine.Video.VideoPlayer arg0) {
            // Opens the call before the player is pushed.
            func.BeginPCall();
            // The UnityEngine.Object overload of Push, so a destroyed player reaches the script as nil.
            func.Push(arg0);
            // The call runs with the player as its one argument. Nothing is read back.
            func.PCall();
            // Closes the call opened above.
            func.EndPCall();
        }
        /// <summary>
        /// The script gets (self, player), so a colon-syntax method sees the bound table as self.
        /// </summary>
        public void CallWithSelf(UnityEngine.Video.VideoPlayer arg0) {
            // Opens the call for the form that passes self.
            func.BeginPCall();
            // The LuaBaseRef cast selects that overload of Push for the table.
            func.Push((LuaInterface.LuaBaseRef)self);
            // The player follows the table.
            func.Push(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a video error. The script receives the player and then the error message.
    /// </summary>
    private class UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Function-only constructor, used with Call.
        /// </summary>
        public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        /// <summary>
        /// Constructor that also takes the table, used with CallWithSelf.
        /// </summary>
        public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(UnityEngine.Video.VideoPlayer arg0,string arg1) {
            func.BeginPCall();
            func.Push(arg0);
            // The message string goes through Push, unlike the long frame index in the next class,
            // which uses PushObject.
            func.Push(arg1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Video.VideoPlayer arg0,string arg1) {
            func.BeginPCall();
            // The table comes before the player and the message.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(arg0);
            func.Push(arg1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a frame-ready event. The script receives the player and then the frame index.
    /// </summary>
    private class UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Function-only constructor.
        /// </summary>
        public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        /// <summary>
        /// Constructor that also takes the table.
        /// </summary>
        public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Receives the player and a long frame index.
        /// </summary>
        public void Call(UnityEngine.Video.VideoPlayer arg0,long arg1) {
            func.BeginPCall();
            func.Push(arg0);
            // There is no typed Push for long. PushObject keeps the frame index a Lua integer.
            func.PushObject(arg1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Video.VideoPlayer arg0,long arg1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(arg0);
            // The same boxed push of the frame index, placed after the table and the player.
            func.PushObject(arg1);
            func.PCall();
            func.EndPCall();
        }
    }
}

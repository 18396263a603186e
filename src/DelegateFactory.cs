/*
 * Builds CLR delegates that forward to Lua functions, so Lua code can be handed to C# APIs that
 * expect typed callbacks, and unhooks them again. Register fills the shared dict with one factory
 * per supported delegate type. CreateDelegate looks up the requested type and asks its factory for
 * a delegate; both overloads throw a LuaException for any type Register did not add, so Register
 * must run before the first CreateDelegate. Each factory returns a do-nothing delegate for a null
 * function; otherwise it wraps the function, and optionally a self table, in a per-type event
 * object whose Call or CallWithSelf method becomes the delegate. RemoveDelegate walks a multicast
 * delegate's invocation list, drops the entry that wraps a given Lua function or LuaDelegate, and
 * passes that entry's Lua references to its LuaState's DelayDispose.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.Video;
using LuaInterface;
using HedgehogTeam.EasyTouch;
using Minevex;

public static partial class DelegateFactory
{
	/// <summary>
	/// Makes the delegate of one registered type from a Lua function. flag true binds self, so
	/// the function is called with the table first.
	/// </summary>
	public delegate Delegate DelegateValue(LuaFunction func, LuaTable self, bool flag);

	/// <summary>
	/// The factories by delegate type, filled by Register and read by CreateDelegate.
	/// </summary>
	public static Dictionary<Type, DelegateFactory.DelegateValue> dict = new Dictionary<Type, DelegateFactory.DelegateValue>();

	/// <summary>
	/// Clears dict first because Dictionary.Add throws ArgumentException on a key already present.
	/// With the clear, Register can run more than once and rebuilds the same table each time, while
	/// a type listed twice in this body would still throw. Each key must be the exact delegate type
	/// later passed to CreateDelegate: a closed generic such as UnityAction&lt;int&gt; is a
	/// different key from UnityAction&lt;float&gt;, so each instantiation needs its own entry and
	/// its own factory.
	/// </summary>
	[NoToLuaAttribute]
	public static void Register()
	{
		DelegateFactory.dict.Clear();
		// Each entry pairs a delegate type with the static factory that builds it. Supporting a
		// new callback type takes both a factory method and one line here; with only the method,
		// CreateDelegate still throws for that type.
		DelegateFactory.dict.Add(typeof(Action), new DelegateFactory.DelegateValue(DelegateFactory.System_Action));
		DelegateFactory.dict.Add(typeof(UnityAction), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction));
		DelegateFactory.dict.Add(typeof(UnityAction<int>), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction_int));
		DelegateFactory.dict.Add(typeof(UnityAction<string>), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction_string));
		// UnityAction<Gesture> and TouchDelegate on the next line both take a Gesture, but
		// distinct delegate types are not convertible to each other, so each needs its own key and
		// factory.
		DelegateFactory.dict.Add(typeof(UnityAction<Gesture>), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture));
		DelegateFactory.dict.Add(typeof(TouchDelegate), new DelegateFactory.DelegateValue(DelegateFactory.Minevex_TouchDelegate));
		DelegateFactory.dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_TweenCallback));
		DelegateFactory.dict.Add(typeof(DG.Tweening.EaseFunction), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_EaseFunction));
		DelegateFactory.dict.Add(typeof(Camera.CameraCallback), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Camera_CameraCallback));
		DelegateFactory.dict.Add(typeof(Application.LowMemoryCallback), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Application_LowMemoryCallback));
		DelegateFactory.dict.Add(typeof(Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback));
		DelegateFactory.dict.Add(typeof(Application.LogCallback), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Application_LogCallback));
		DelegateFactory.dict.Add(typeof(AudioClip.PCMReaderCallback), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback));
		DelegateFactory.dict.Add(typeof(AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback));
		DelegateFactory.dict.Add(typeof(RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties));
		DelegateFactory.dict.Add(typeof(InputField.OnValidateInput), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_UI_InputField_OnValidateInput));
		DelegateFactory.dict.Add(typeof(Canvas.WillRenderCanvases), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Canvas_WillRenderCanvases));
		DelegateFactory.dict.Add(typeof(LoopScrollRect.prefabNameDelegate), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabNameDelegate));
		DelegateFactory.dict.Add(typeof(LoopScrollRect.prefabCountDelegate), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_UI_LoopScrollRect_prefabCountDelegate));
		DelegateFactory.dict.Add(typeof(LoopScrollRect.itemInstanceDelegate), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_UI_LoopScrollRect_itemInstanceDelegate));
		DelegateFactory.dict.Add(typeof(LoopScrollRect.itemReleaseDelegate), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_UI_LoopScrollRect_itemReleaseDelegate));
		DelegateFactory.dict.Add(typeof(UnityAction<float>), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction_float));
		DelegateFactory.dict.Add(typeof(UnityAction<string, string, string, string>), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction_string_string_string_string));
		DelegateFactory.dict.Add(typeof(UnityAction<bool>), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction_bool));
		DelegateFactory.dict.Add(typeof(NetManager.Complete), new DelegateFactory.DelegateValue(DelegateFactory.Minevex_NetManager_Complete));
		DelegateFactory.dict.Add(typeof(SkeletonRenderer.SkeletonRendererDelegate), new DelegateFactory.DelegateValue(DelegateFactory.SkeletonRenderer_SkeletonRendererDelegate));
		DelegateFactory.dict.Add(typeof(UpdateBonesDelegate), new DelegateFactory.DelegateValue(DelegateFactory.UpdateBonesDelegate));
		DelegateFactory.dict.Add(typeof(Spine.AnimationState.StartEndDelegate), new DelegateFactory.DelegateValue(DelegateFactory.Spine_AnimationState_StartEndDelegate));
		DelegateFactory.dict.Add(typeof(Spine.AnimationState.EventDelegate), new DelegateFactory.DelegateValue(DelegateFactory.Spine_AnimationState_EventDelegate));
		DelegateFactory.dict.Add(typeof(Spine.AnimationState.CompleteDelegate), new DelegateFactory.DelegateValue(DelegateFactory.Spine_AnimationState_CompleteDelegate));
		DelegateFactory.dict.Add(typeof(UIEraserTexture.DrawHandler), new DelegateFactory.DelegateValue(DelegateFactory.Minevex_UIEraserTexture_DrawHandler));
		DelegateFactory.dict.Add(typeof(EventTriggerListener.VoidDelegate), new DelegateFactory.DelegateValue(DelegateFactory.Minevex_EventTriggerListener_VoidDelegate));
		DelegateFactory.dict.Add(typeof(EventTriggerListener.VoidDelegateBase), new DelegateFactory.DelegateValue(DelegateFactory.Minevex_EventTriggerListener_VoidDelegateBase));
		// Getter and setter entries come in pairs, one pair per value type, and each closed
		// generic type is a separate key.
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_float));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_float));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_double));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_double));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_int));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_int));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_uint));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_uint));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_long));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_long));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_ulong));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_ulong));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_string));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_string));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector2>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector2>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector3>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector3>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector4>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector4>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<Quaternion>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<Quaternion>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<Color>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<Color>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<Rect>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<Rect>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOGetter<RectOffset>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		DelegateFactory.dict.Add(typeof(DG.Tweening.Core.DOSetter<RectOffset>), new DelegateFactory.DelegateValue(DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// The touch handler types below are keyed one by one even where signatures look alike,
		// because a delegate of one handler type cannot be used where another handler type is
		// expected.
		DelegateFactory.dict.Add(typeof(EasyTouch.TouchCancelHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.Cancel2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TouchStartHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TouchDownHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TouchUpHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.SimpleTapHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.DoubleTapHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.LongTapStartHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.LongTapHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.LongTapEndHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.DragStartHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.DragHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.DragEndHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.SwipeStartHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.SwipeHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.SwipeEndHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TouchStart2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TouchDown2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TouchUp2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.SimpleTap2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.DoubleTap2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.LongTapStart2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.LongTap2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.LongTapEnd2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TwistHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.TwistEndHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.PinchHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.PinchInHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.PinchOutHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.PinchEndHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.DragStart2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.Drag2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.DragEnd2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.SwipeStart2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.Swipe2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.SwipeEnd2FingersHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.EasyTouchIsReadyHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.OverUIElementHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler));
		DelegateFactory.dict.Add(typeof(EasyTouch.UIElementTouchUpHandler), new DelegateFactory.DelegateValue(DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler));
		DelegateFactory.dict.Add(typeof(UnityAction<bool, string>), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Events_UnityAction_bool_string));
		DelegateFactory.dict.Add(typeof(Action<string>), new DelegateFactory.DelegateValue(DelegateFactory.System_Action_string));
		// Order of the Add calls has no effect on lookups; only the set of keys matters.
		DelegateFactory.dict.Add(typeof(VideoPlayer.EventHandler), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Video_VideoPlayer_EventHandler));
		DelegateFactory.dict.Add(typeof(VideoPlayer.ErrorEventHandler), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Video_VideoPlayer_ErrorEventHandler));
		DelegateFactory.dict.Add(typeof(VideoPlayer.FrameReadyEventHandler), new DelegateFactory.DelegateValue(DelegateFactory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler));
	}

	/// <summary>
	/// Looks up t's factory and calls it with no self table and flag false, so the resulting
	/// delegate binds the event object's Call. func defaults to null, and each factory in this
	/// class returns a do-nothing delegate of the right type for null. For example,
	/// CreateDelegate(typeof(Action)) yields an Action that does nothing when invoked.
	/// </summary>
	[NoToLuaAttribute]
	public static Delegate CreateDelegate(Type t, LuaFunction func = null)
	{
		DelegateFactory.DelegateValue delegateValue = null;
		// Lookup is by exact type. Base types and assignable delegate types are not tried, so a
		// type missing from Register fails here even if a similar one is present.
		bool notFound = !DelegateFactory.dict.TryGetValue(t, out delegateValue);
		if (notFound)
		{
			throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)), null, 1);
		}
		// self is passed as null and flag as false; the factory then ignores self and builds the
		// event object from func alone.
		return delegateValue(func, null, false);
	}

	/// <summary>
	/// Same lookup as the overload above, but flag true, so the factory wraps func together with
	/// self and binds CallWithSelf. Per DelegateValue's summary, the function is then called with
	/// the table first, which is how a Lua method receives its table. self is passed on as given; a
	/// null self still selects CallWithSelf.
	/// </summary>
	[NoToLuaAttribute]
	public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
	{
		DelegateFactory.DelegateValue delegateValue = null;
		bool notFound = !DelegateFactory.dict.TryGetValue(t, out delegateValue);
		if (notFound)
		{
			throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)), null, 1);
		}
		// flag is hard-wired to true here; it is the only difference from the other
		// CreateDelegate.
		return delegateValue(func, self, true);
	}

	/// <summary>
	/// Removes from obj the first invocation-list entry whose target is a LuaDelegate holding func
	/// (compared with ==) and passes that func to DelayDispose. func and obj must be non-null,
	/// since GetLuaState and GetInvocationList are called on them unconditionally. Because
	/// delegates are immutable, the caller must store the returned value. Delegate.Remove returns
	/// null once the last entry is gone, and obj comes back unchanged when nothing matches.
	/// </summary>
	[NoToLuaAttribute]
	public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
	{
		LuaState luaState = func.GetLuaState();
		// Takes a snapshot of the entries. Reassigning obj inside the loop creates a new delegate
		// and leaves this array as it was.
		Delegate[] invocationList = obj.GetInvocationList();
		for (int i = 0; i < invocationList.Length; i++)
		{
			LuaDelegate luaDelegate = invocationList[i].Target as LuaDelegate;
			// Entries whose Target is not a LuaDelegate, such as plain C# handlers, become null
			// through the as-cast and are skipped.
			if (luaDelegate != null && luaDelegate.func == func)
			{
				obj = Delegate.Remove(obj, invocationList[i]);
				// Only the matched entry's func goes to DelayDispose in this overload; its self,
				// if any, is not passed.
				luaState.DelayDispose(luaDelegate.func);
				// Stops at the first match. If the same Lua function was added twice, one call
				// removes one copy and leaves the other hooked.
				break;
			}
		}
		return obj;
	}

	/// <summary>
	/// Removes dg from obj. If dg's Target is not a LuaDelegate, plain Delegate.Remove does the
	/// work and nothing is disposed. For a Lua-backed dg, an entry matches when its target is == to
	/// dg's own LuaDelegate target, rather than when the Lua functions are equal as in the other
	/// overload. Only the first match is removed, and the caller must store the returned delegate.
	/// </summary>
	[NoToLuaAttribute]
	public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
	{
		LuaDelegate luaDelegate = dg.Target as LuaDelegate;
		bool isPlain = luaDelegate == null;
		if (isPlain)
		{
			// Delegate.Remove removes the last matching occurrence of dg, and returns obj
			// unchanged when dg is not in it.
			obj = Delegate.Remove(obj, dg);
		}
		else
		{
			// Here the LuaState comes from dg's wrapped function, so that func must be non-null.
			// obj must be non-null for GetInvocationList.
			LuaState luaState = luaDelegate.func.GetLuaState();
			Delegate[] invocationList = obj.GetInvocationList();
			for (int i = 0; i < invocationList.Length; i++)
			{
				LuaDelegate target = invocationList[i].Target as LuaDelegate;
				// The null check covers entries that are plain C# handlers, whose Target does not
				// cast to LuaDelegate.
				bool isMatch = target != null && target == luaDelegate;
				if (isMatch)
				{
					obj = Delegate.Remove(obj, invocationList[i]);
					// Both the function and the self table of the matched entry are passed to
					// DelayDispose.
					luaState.DelayDispose(target.func);
					luaState.DelayDispose(target.self);
					// Ends the scan after the first removal, leaving any further entries with the
					// same target in obj.
					break;
				}
			}
		}
		return obj;
	}

	/// <summary>
	/// Every factory in this class follows the same three-way choice. A null func gives an empty
	/// delegate of the exact type, so callers can invoke the result without a null check. With flag
	/// false, the event object is built from func alone and Call is bound. With flag true, it is
	/// built from func and self and CallWithSelf is bound. self is ignored when flag is false, and
	/// flag is ignored when func is null.
	/// </summary>
	public static Delegate System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The empty body makes invoking the delegate a no-op, and nothing Lua-side is held.
			Action action = delegate()
			{
			};
			result = action;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				// Each call builds a fresh event object, so two delegates made from the same func
				// have different targets. That matters to the RemoveDelegate overload that matches
				// by target.
				DelegateFactory.System_Action_Event system_Action_Event = new DelegateFactory.System_Action_Event(func);
				Action callDelegate = new Action(system_Action_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.System_Action_Event system_Action_Event2 = new DelegateFactory.System_Action_Event(func, self);
				Action selfDelegate = new Action(system_Action_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Same three-way choice for a parameterless UnityAction, such as a button click listener
	/// takes.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The no-op UnityAction lets a listener be registered even when Lua passes no
			// function.
			UnityAction unityAction = delegate()
			{
			};
			result = unityAction;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.UnityEngine_Events_UnityAction_Event unityEngine_Events_UnityAction_Event = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func);
				UnityAction callDelegate = new UnityAction(unityEngine_Events_UnityAction_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.UnityEngine_Events_UnityAction_Event unityEngine_Events_UnityAction_Event2 = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func, self);
				UnityAction selfDelegate = new UnityAction(unityEngine_Events_UnityAction_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// The delegate's int argument reaches the bound Call or CallWithSelf of the event object,
	/// which does the forwarding to Lua.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The null-function delegate accepts the int and discards it.
			UnityAction<int> unityAction = delegate(int param0)
			{
			};
			result = unityAction;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.UnityEngine_Events_UnityAction_int_Event unityEngine_Events_UnityAction_int_Event = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func);
				UnityAction<int> callDelegate = new UnityAction<int>(unityEngine_Events_UnityAction_int_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.UnityEngine_Events_UnityAction_int_Event unityEngine_Events_UnityAction_int_Event2 = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func, self);
				UnityAction<int> selfDelegate = new UnityAction<int>(unityEngine_Events_UnityAction_int_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Same pattern for a one-string UnityAction. The argument is handed to the bound event method
	/// unchanged.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The string argument is ignored, including null.
			UnityAction<string> unityAction = delegate(string param0)
			{
			};
			result = unityAction;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.UnityEngine_Events_UnityAction_string_Event unityEngine_Events_UnityAction_string_Event = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func);
				UnityAction<string> callDelegate = new UnityAction<string>(unityEngine_Events_UnityAction_string_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.UnityEngine_Events_UnityAction_string_Event unityEngine_Events_UnityAction_string_Event2 = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func, self);
				UnityAction<string> selfDelegate = new UnityAction<string>(unityEngine_Events_UnityAction_string_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Builds UnityAction&lt;Gesture&gt;. This is a separate type from TouchDelegate below even
	/// though both receive a Gesture.
	/// </summary>
	public static Delegate UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			UnityAction<Gesture> unityAction = delegate(Gesture param0)
			{
			};
			result = unityAction;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event unityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event = new DelegateFactory.UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event(func);
				UnityAction<Gesture> callDelegate = new UnityAction<Gesture>(unityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event unityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event2 = new DelegateFactory.UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event(func, self);
				UnityAction<Gesture> selfDelegate = new UnityAction<Gesture>(unityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Builds a TouchDelegate taking a Gesture. The choice between empty delegate, Call and
	/// CallWithSelf works as in System_Action.
	/// </summary>
	public static Delegate Minevex_TouchDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The no-op body ignores the Gesture argument.
			TouchDelegate touchDelegate = delegate(Gesture param0)
			{
			};
			result = touchDelegate;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.Minevex_TouchDelegate_Event minevex_TouchDelegate_Event = new DelegateFactory.Minevex_TouchDelegate_Event(func);
				TouchDelegate callDelegate = new TouchDelegate(minevex_TouchDelegate_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.Minevex_TouchDelegate_Event minevex_TouchDelegate_Event2 = new DelegateFactory.Minevex_TouchDelegate_Event(func, self);
				TouchDelegate selfDelegate = new TouchDelegate(minevex_TouchDelegate_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// TweenCallback takes no arguments. The null case yields a callback that does nothing when the
	/// tween invokes it.
	/// </summary>
	public static Delegate DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.TweenCallback tweenCallback = delegate()
			{
			};
			result = tweenCallback;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.DG_Tweening_TweenCallback_Event dg_Tweening_TweenCallback_Event = new DelegateFactory.DG_Tweening_TweenCallback_Event(func);
				DG.Tweening.TweenCallback callDelegate = new DG.Tweening.TweenCallback(dg_Tweening_TweenCallback_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.DG_Tweening_TweenCallback_Event dg_Tweening_TweenCallback_Event2 = new DelegateFactory.DG_Tweening_TweenCallback_Event(func, self);
				DG.Tweening.TweenCallback selfDelegate = new DG.Tweening.TweenCallback(dg_Tweening_TweenCallback_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// EaseFunction is the only delegate in this file that returns a value, a float computed from
	/// four float arguments. For a non-null func, the value comes back through the bound event
	/// object's Call or CallWithSelf.
	/// </summary>
	public static Delegate DG_Tweening_EaseFunction(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			DG.Tweening.EaseFunction easeFunction = delegate(float param0, float param1, float param2, float param3)
			{
				// The null-function ease returns 0f for any arguments. For example, (0.5f, 1f, 0f,
				// 0f) gives 0f.
				return 0f;
			};
			result = easeFunction;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				// Without self, the event object is built from func alone and its Call returns the
				// float the delegate yields.
				DelegateFactory.DG_Tweening_EaseFunction_Event dg_Tweening_EaseFunction_Event = new DelegateFactory.DG_Tweening_EaseFunction_Event(func);
				DG.Tweening.EaseFunction callDelegate = new DG.Tweening.EaseFunction(dg_Tweening_EaseFunction_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.DG_Tweening_EaseFunction_Event dg_Tweening_EaseFunction_Event2 = new DelegateFactory.DG_Tweening_EaseFunction_Event(func, self);
				DG.Tweening.EaseFunction selfDelegate = new DG.Tweening.EaseFunction(dg_Tweening_EaseFunction_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// Camera.CameraCallback receives the Camera. Its argument goes to the bound event method as
	/// with the other one-argument factories.
	/// </summary>
	public static Delegate UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// The camera argument is ignored in the do-nothing case.
			Camera.CameraCallback cameraCallback = delegate(Camera param0)
			{
			};
			result = cameraCallback;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.UnityEngine_Camera_CameraCallback_Event unityEngine_Camera_CameraCallback_Event = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
				Camera.CameraCallback callDelegate = new Camera.CameraCallback(unityEngine_Camera_CameraCallback_Event.Call);
				result = callDelegate;
			}
			else
			{
				DelegateFactory.UnityEngine_Camera_CameraCallback_Event unityEngine_Camera_CameraCallback_Event2 = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func, self);
				Camera.CameraCallback selfDelegate = new Camera.CameraCallback(unityEngine_Camera_CameraCallback_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}

	/// <summary>
	/// LowMemoryCallback takes no arguments. It follows the same null, Call and CallWithSelf choice
	/// as System_Action.
	/// </summary>
	public static Delegate UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		bool noFunc = func == null;
		Delegate result;
		if (noFunc)
		{
			// An empty low-memory callback that does nothing when invoked.
			Application.LowMemoryCallback lowMemoryCallback = delegate()
			{
			};
			result = lowMemoryCallback;
		}
		else
		{
			bool noSelf = !flag;
			if (noSelf)
			{
				DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event unityEngine_Application_LowMemoryCallback_Event = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
				Application.LowMemoryCallback callDelegate = new Application.LowMemoryCallback(unityEngine_Application_LowMemoryCallback_Event.Call);
				result = callDelegate;
			}
			else
			{
				// With flag true, self is stored next to func in the event object so CallWithSelf
				// can pass it.
				DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event unityEngine_Application_LowMemoryCallback_Event2 = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
				Application.LowMemoryCallback selfDelegate = new Application.LowMemoryCallback(unityEngine_Application_LowMemoryCallback_Event2.CallWithSelf);
				result = selfDelegate;
			}
		}
		return result;
	}
}

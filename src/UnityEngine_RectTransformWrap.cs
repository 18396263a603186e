/*
 * Exposes UnityEngine.RectTransform to Lua scripts. Register builds a Lua class table whose
 * entries point at the static callbacks below, and Lua later calls each callback with a raw state
 * pointer. Most callbacks read their arguments from the Lua stack by position, with index 1 as the
 * receiver for instance members. They then call the matching C# member, push any result and return
 * how many values they pushed, catching exceptions so they become Lua errors instead of crossing
 * into native code. The static reapplyDrivenProperties event is driven through event objects, so
 * Lua functions can be subscribed and later removed by matching the wrapped function.
 */
using System;
using LuaInterface;
using Minevex.Extends;

/// <summary>
/// Holds no state, and every member is static. Register is the only public member, so the callbacks
/// are reached only through the entries it registers.
/// </summary>
public class UnityEngine_RectTransformWrap
{
	/// <summary>
	/// Must run before scripts touch RectTransform. Each RegFunction and RegVar call attaches to
	/// the class opened by BeginClass, so BeginClass, the registrations and then EndClass must stay
	/// in that order.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares Transform as the base type, which links this class table to Transform's for
		// members not registered here.
		L.BeginClass(typeof(UnityEngine.RectTransform), typeof(UnityEngine.Transform));
		L.RegFunction("GetLocalCorners", new LuaCSFunction(UnityEngine_RectTransformWrap.GetLocalCorners));
		L.RegFunction("GetWorldCorners", new LuaCSFunction(UnityEngine_RectTransformWrap.GetWorldCorners));
		L.RegFunction("SetInsetAndSizeFromParentEdge", new LuaCSFunction(UnityEngine_RectTransformWrap.SetInsetAndSizeFromParentEdge));
		L.RegFunction("SetSizeWithCurrentAnchors", new LuaCSFunction(UnityEngine_RectTransformWrap.SetSizeWithCurrentAnchors));
		// The setter-style functions among these push back the RectTransform they return, which
		// lets Lua chain calls such as rt:SetAnchorPoint(0, 1):SetPivotPoint(0, 1).
		L.RegFunction("GetAnchorPoint", new LuaCSFunction(UnityEngine_RectTransformWrap.GetAnchorPoint));
		L.RegFunction("SetAnchorPoint", new LuaCSFunction(UnityEngine_RectTransformWrap.SetAnchorPoint));
		L.RegFunction("SetPivotPoint", new LuaCSFunction(UnityEngine_RectTransformWrap.SetPivotPoint));
		L.RegFunction("GetContentSize", new LuaCSFunction(UnityEngine_RectTransformWrap.GetContentSize));
		L.RegFunction("SetContentSize", new LuaCSFunction(UnityEngine_RectTransformWrap.SetContentSize));
		// New is bound to a constructor callback that accepts no arguments at all.
		L.RegFunction("New", new LuaCSFunction(UnityEngine_RectTransformWrap._CreateUnityEngine_RectTransform));
		// The __eq metamethod routes Lua's == on two of these objects through UnityEngine.Object
		// equality.
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_RectTransformWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter is null, so rect is read-only from Lua; the other fields pair a getter with a
		// setter.
		L.RegVar("rect", new LuaCSFunction(UnityEngine_RectTransformWrap.get_rect), null);
		L.RegVar("anchorMin", new LuaCSFunction(UnityEngine_RectTransformWrap.get_anchorMin), new LuaCSFunction(UnityEngine_RectTransformWrap.set_anchorMin));
		L.RegVar("anchorMax", new LuaCSFunction(UnityEngine_RectTransformWrap.get_anchorMax), new LuaCSFunction(UnityEngine_RectTransformWrap.set_anchorMax));
		L.RegVar("anchoredPosition3D", new LuaCSFunction(UnityEngine_RectTransformWrap.get_anchoredPosition3D), new LuaCSFunction(UnityEngine_RectTransformWrap.set_anchoredPosition3D));
		L.RegVar("anchoredPosition", new LuaCSFunction(UnityEngine_RectTransformWrap.get_anchoredPosition), new LuaCSFunction(UnityEngine_RectTransformWrap.set_anchoredPosition));
		L.RegVar("sizeDelta", new LuaCSFunction(UnityEngine_RectTransformWrap.get_sizeDelta), new LuaCSFunction(UnityEngine_RectTransformWrap.set_sizeDelta));
		L.RegVar("pivot", new LuaCSFunction(UnityEngine_RectTransformWrap.get_pivot), new LuaCSFunction(UnityEngine_RectTransformWrap.set_pivot));
		L.RegVar("offsetMin", new LuaCSFunction(UnityEngine_RectTransformWrap.get_offsetMin), new LuaCSFunction(UnityEngine_RectTransformWrap.set_offsetMin));
		L.RegVar("offsetMax", new LuaCSFunction(UnityEngine_RectTransformWrap.get_offsetMax), new LuaCSFunction(UnityEngine_RectTransformWrap.set_offsetMax));
		// reapplyDrivenProperties is a static event, so its getter and setter exchange event
		// objects rather than plain values.
		L.RegVar("reapplyDrivenProperties", new LuaCSFunction(UnityEngine_RectTransformWrap.get_reapplyDrivenProperties), new LuaCSFunction(UnityEngine_RectTransformWrap.set_reapplyDrivenProperties));
		// This entry wraps a Lua function into the event's delegate type; it does not subscribe
		// anything by itself.
		L.RegFunction("ReapplyDrivenProperties", new LuaCSFunction(UnityEngine_RectTransformWrap.UnityEngine_RectTransform_ReapplyDrivenProperties));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, which ahead-of-time compiled
	/// platforms require for functions Lua calls directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_RectTransform(IntPtr L)
	{
		int result;
		try
		{
			// The number of values on the stack selects the overload, and the constructor accepts
			// only zero.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				UnityEngine.RectTransform o = new UnityEngine.RectTransform();
				// The new object is the single result, and returning 1 tells Lua that one value is
				// on the stack.
				ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				// Any argument at all lands here. luaL_throw raises a Lua error, and its int
				// result is passed through as the callback's return value.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.RectTransform.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions must not unwind into native Lua code, so they are converted into a Lua
			// error here. The same catch closes every callback that has a try block.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLocalCorners(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Exactly two values are accepted: the transform and the array to fill.
			if (num == 2)
			{
				// CheckObject validates the type at index 1 and raises a Lua error on a mismatch.
				// The overloaded methods further down use unchecked reads instead, because
				// TypeChecker has already matched the types.
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector3[] array = ToLua.CheckObjectArray<UnityEngine.Vector3>(L, 2);
				// The corners are written into the array that was passed in. Nothing is pushed, so
				// the callback returns zero results.
				rectTransform.GetLocalCorners(array);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.GetLocalCorners");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWorldCorners(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector3[] array = ToLua.CheckObjectArray<UnityEngine.Vector3>(L, 2);
				// Follows the same contract as GetLocalCorners, except that the corners written
				// into the array are in world space.
				rectTransform.GetWorldCorners(array);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.GetWorldCorners");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInsetAndSizeFromParentEdge(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Four values are accepted: transform, edge, inset and size.
			if (num == 4)
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.RectTransform.Edge edge = (UnityEngine.RectTransform.Edge)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform.Edge));
				// luaL_checknumber raises a Lua error if inset or size is not numeric. The double
				// it returns is narrowed to float.
				float inset = (float)LuaDLL.luaL_checknumber(L, 3);
				float size = (float)LuaDLL.luaL_checknumber(L, 4);
				rectTransform.SetInsetAndSizeFromParentEdge(edge, inset, size);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.SetInsetAndSizeFromParentEdge");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSizeWithCurrentAnchors(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three values are accepted: transform, axis and size. For example, passing the
			// horizontal axis with 300 sets the width to 300 while the anchors stay where they
			// are.
			if (num == 3)
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.RectTransform.Axis axis = (UnityEngine.RectTransform.Axis)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform.Axis));
				float size = (float)LuaDLL.luaL_checknumber(L, 3);
				rectTransform.SetSizeWithCurrentAnchors(axis, size);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.SetSizeWithCurrentAnchors");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the transform is accepted, and the Vector2 result is pushed as one return
			// value.
			if (num == 1)
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector2 anchorPoint = rectTransform.GetAnchorPoint();
				ToLua.Push(L, anchorPoint);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.GetAnchorPoint");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnchorPoint(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Overloads are chosen first by count and then by exact stack types starting at index
			// 1. Because the types are verified here, the reads below use ToObject and ToVector2
			// without further checks.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform), typeof(UnityEngine.Vector2)))
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
				UnityEngine.Vector2 v = ToLua.ToVector2(L, 2);
				UnityEngine.RectTransform rectTransform2 = rectTransform.SetAnchorPoint(v);
				ToLua.Push(L, rectTransform2);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform), typeof(float), typeof(float)))
			{
				// A call such as rt:SetAnchorPoint(0.5, 1) takes this branch, with x = 0.5 and y =
				// 1. The number test runs before the two-vector test, so two numbers never reach
				// the next branch.
				UnityEngine.RectTransform rectTransform3 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
				float x = (float)LuaDLL.lua_tonumber(L, 2);
				float y = (float)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.RectTransform rectTransform4 = rectTransform3.SetAnchorPoint(x, y);
				ToLua.Push(L, rectTransform4);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform), typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2)))
			{
				// Two Vector2 values are read as lowerLeft and upperRight, so
				// rt:SetAnchorPoint(Vector2(0, 0), Vector2(1, 1)) comes here.
				UnityEngine.RectTransform rectTransform5 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
				UnityEngine.Vector2 lowerLeft = ToLua.ToVector2(L, 2);
				UnityEngine.Vector2 upperRight = ToLua.ToVector2(L, 3);
				UnityEngine.RectTransform rectTransform6 = rectTransform5.SetAnchorPoint(lowerLeft, upperRight);
				ToLua.Push(L, rectTransform6);
				result = 1;
			}
			else
			{
				// Any other shape, such as a Vector2 followed by a number or four arguments, falls
				// through to this error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.SetAnchorPoint");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPivotPoint(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Uses the same dispatch as SetAnchorPoint, with a Vector2 form and an x/y number form
			// but no two-vector overload.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform), typeof(UnityEngine.Vector2)))
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
				UnityEngine.Vector2 v = ToLua.ToVector2(L, 2);
				UnityEngine.RectTransform rectTransform2 = rectTransform.SetPivotPoint(v);
				ToLua.Push(L, rectTransform2);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform), typeof(float), typeof(float)))
			{
				UnityEngine.RectTransform rectTransform3 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
				float x = (float)LuaDLL.lua_tonumber(L, 2);
				float y = (float)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.RectTransform rectTransform4 = rectTransform3.SetPivotPoint(x, y);
				ToLua.Push(L, rectTransform4);
				// Like every chained setter here, this branch pushes the returned transform as its
				// one result.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.SetPivotPoint");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetContentSize(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the receiver is accepted, and the size comes back as a single Vector2.
			if (num == 1)
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.Vector2 contentSize = rectTransform.GetContentSize();
				ToLua.Push(L, contentSize);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.GetContentSize");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetContentSize(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Accepts a Vector2 or separate width and height numbers. For example,
			// rt:SetContentSize(200, 100) takes the second branch with width 200 and height 100.
			if (num == 2 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform), typeof(UnityEngine.Vector2)))
			{
				UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
				UnityEngine.Vector2 size = ToLua.ToVector2(L, 2);
				UnityEngine.RectTransform rectTransform2 = rectTransform.SetContentSize(size);
				ToLua.Push(L, rectTransform2);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.RectTransform), typeof(float), typeof(float)))
			{
				UnityEngine.RectTransform rectTransform3 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
				float width = (float)LuaDLL.lua_tonumber(L, 2);
				float height = (float)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.RectTransform rectTransform4 = rectTransform3.SetContentSize(width, height);
				ToLua.Push(L, rectTransform4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.SetContentSize");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Both operands are cast to UnityEngine.Object, so the comparison uses Unity's
				// overloaded ==, under which a destroyed object compares equal to null.
				UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
				UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
				bool value = x == y;
				// A single boolean result goes back to Lua.
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.RectTransform.op_Equality");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rect(IntPtr L)
	{
		// o is declared outside the try so that the catch can tell a nil receiver apart from a
		// failure inside the cast or property access.
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Rect rect = rectTransform.rect;
			// Rect goes through PushValue, while the vector getters below use typed Push
			// overloads.
			ToLua.PushValue(L, rect);
			result = 1;
		}
		catch (Exception e)
		{
			// A null receiver yields a message naming the field; reading rect on nil, for example,
			// gives "attempt to index rect on a nil value". A receiver of the wrong type surfaces
			// the cast exception's message instead.
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index rect on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anchorMin(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			// Each getter below repeats this pattern of reading the receiver, reading the property
			// and pushing one value; only the property and the field name in the message differ.
			UnityEngine.Vector2 anchorMin = rectTransform.anchorMin;
			ToLua.Push(L, anchorMin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchorMin on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anchorMax(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 anchorMax = rectTransform.anchorMax;
			ToLua.Push(L, anchorMax);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchorMax on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anchoredPosition3D(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			// anchoredPosition3D is the one getter here that pushes a Vector3 rather than a
			// Vector2 or Rect.
			UnityEngine.Vector3 anchoredPosition3D = rectTransform.anchoredPosition3D;
			ToLua.Push(L, anchoredPosition3D);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchoredPosition3D on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anchoredPosition(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 anchoredPosition = rectTransform.anchoredPosition;
			ToLua.Push(L, anchoredPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchoredPosition on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sizeDelta(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 sizeDelta = rectTransform.sizeDelta;
			ToLua.Push(L, sizeDelta);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index sizeDelta on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pivot(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 pivot = rectTransform.pivot;
			ToLua.Push(L, pivot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index pivot on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offsetMin(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 offsetMin = rectTransform.offsetMin;
			ToLua.Push(L, offsetMin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index offsetMin on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offsetMax(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 offsetMax = rectTransform.offsetMax;
			ToLua.Push(L, offsetMax);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index offsetMax on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_reapplyDrivenProperties(IntPtr L)
	{
		// No receiver is read and there is no try block. Each read creates a new EventObject
		// tagged with the event's full name, and the setter later expects an event object carrying
		// an operation and a function.
		ToLua.Push(L, new EventObject("UnityEngine.RectTransform.reapplyDrivenProperties"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_anchorMin(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			// The assigned value is at index 2, with the receiver at index 1. Setters return 0
			// because an assignment gives no values back to Lua.
			UnityEngine.Vector2 anchorMin = ToLua.ToVector2(L, 2);
			rectTransform.anchorMin = anchorMin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchorMin on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_anchorMax(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 anchorMax = ToLua.ToVector2(L, 2);
			rectTransform.anchorMax = anchorMax;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchorMax on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_anchoredPosition3D(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			// Index 2 is read as a Vector3 here, unlike in the Vector2 setters.
			UnityEngine.Vector3 anchoredPosition3D = ToLua.ToVector3(L, 2);
			rectTransform.anchoredPosition3D = anchoredPosition3D;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchoredPosition3D on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_anchoredPosition(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 anchoredPosition = ToLua.ToVector2(L, 2);
			rectTransform.anchoredPosition = anchoredPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index anchoredPosition on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sizeDelta(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 sizeDelta = ToLua.ToVector2(L, 2);
			rectTransform.sizeDelta = sizeDelta;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index sizeDelta on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pivot(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 pivot = ToLua.ToVector2(L, 2);
			rectTransform.pivot = pivot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index pivot on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offsetMin(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 offsetMin = ToLua.ToVector2(L, 2);
			// The setter's catch uses the same nil-receiver message as its getter, so errors read
			// the same either way.
			rectTransform.offsetMin = offsetMin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index offsetMin on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offsetMax(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform rectTransform = (UnityEngine.RectTransform)o;
			UnityEngine.Vector2 offsetMax = ToLua.ToVector2(L, 2);
			rectTransform.offsetMax = offsetMax;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index offsetMax on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_reapplyDrivenProperties(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			// Only userdata is accepted as the assigned value. A plain assignment such as
			// rt.reapplyDrivenProperties = f puts a function at index 2 and is rejected with the
			// message below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.RectTransform.reapplyDrivenProperties' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.RectTransform'");
				// Returns from inside the try, so luaL_throw's result becomes the callback's
				// return value.
				return result;
			}
			// An operation other than Add or Sub changes nothing and still returns 0.
			if (eventObject.op == EventOp.Add)
			{
				// The Lua function is wrapped in a delegate of the event's type and subscribed on
				// the static event; no RectTransform instance is involved.
				UnityEngine.RectTransform.ReapplyDrivenProperties reapplyDrivenProperties = (UnityEngine.RectTransform.ReapplyDrivenProperties)DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), eventObject.func);
				UnityEngine.RectTransform.reapplyDrivenProperties += reapplyDrivenProperties;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// The current handler chain is fetched by event name, with a null instance because
				// the event is static. It is then searched for a Lua-backed entry that wraps the
				// same function.
				UnityEngine.RectTransform.ReapplyDrivenProperties reapplyDrivenProperties2 = (UnityEngine.RectTransform.ReapplyDrivenProperties)((Delegate)LuaMisc.GetEventHandler(null, typeof(UnityEngine.RectTransform), "reapplyDrivenProperties"));
				Delegate[] invocationList = reapplyDrivenProperties2.GetInvocationList();
				LuaState luaState = LuaState.Get(L);
				for (int i = 0; i < invocationList.Length; i++)
				{
					reapplyDrivenProperties2 = (UnityEngine.RectTransform.ReapplyDrivenProperties)invocationList[i];
					LuaDelegate luaDelegate = reapplyDrivenProperties2.Target as LuaDelegate;
					// Entries are matched by comparing the wrapped LuaFunction with the event
					// object's function. The break removes only the first match, so a function
					// added twice needs two removals.
					if (luaDelegate != null && luaDelegate.func == eventObject.func)
					{
						UnityEngine.RectTransform.reapplyDrivenProperties -= reapplyDrivenProperties2;
						// The removed delegate's own LuaFunction reference is handed to
						// DelayDispose instead of being disposed immediately.
						luaState.DelayDispose(luaDelegate.func);
						break;
					}
				}
				// The event object's function reference is disposed whether or not a matching
				// handler was found.
				eventObject.func.Dispose();
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The function is checked before the count, so a call with no arguments fails on this
			// line with a Lua error.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With one argument the delegate calls the function alone. With more, index 2 must be
			// a table bound as self, and any values past index 2 are ignored.
			if (num == 1)
			{
				Delegate arg = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func);
				ToLua.Push(L, arg);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg2 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), func, self);
				ToLua.Push(L, arg2);
			}
			// Both branches push exactly one delegate, so the result count is fixed at 1.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}

// Stand-in for tolua's runtime: ToLua (C# values to and from the Lua stack) and TypeChecker (overload dispatch).
using System;
using UnityEngine;

namespace LuaInterface
{
    /// <summary>
    /// Value mapping:
    /// - nil is null; booleans are bool; strings are string.
    /// - C# integral values push as Lua integers, float/double as Lua floats; every Lua number reads back
    ///   as double (ToObject, ToVarObject, LuaTable values, LuaFunction.Call results).
    /// - Vector2, Vector3 and Color push as plain tables {x=,y=}, {x=,y=,z=}, {r=,g=,b=,a=}; ToVector2,
    ///   ToVector3, ToColor (and CheckObject with those types) read such tables back (missing fields are 0,
    ///   a missing a is 1).
    /// - Enum values push as userdata of the boxed enum (equal values give the same userdata);
    ///   ToObject gives the boxed enum back; CheckObject(enum type) also takes a number.
    /// - Arrays push as userdata of the array: arr.Length, #arr, arr[i] 0-based, arr:ToTable() (1-based).
    /// - Lua tables read as LuaTable, functions as LuaFunction; a LuaBaseRef pushes the value it refers to.
    /// - Any other object (class, struct, delegate, EventObject, System.Type) is a userdata of it; a
    ///   destroyed UnityEngine.Object pushes nil.
    /// </summary>
    public static class ToLua
    {
        // ---- push ----

        public static void Push(IntPtr L, UnityEngine.Object obj)
        {
            if (obj == null)
            {
                LuaNative.lua_pushnil(L);
                return;
            }
            LuaState.Get(L).PushUserdata(L, obj);
        }

        public static void Push(IntPtr L, Delegate ev)
        {
            PushUserdataOrNil(L, ev);
        }

        public static void Push(IntPtr L, Enum e)
        {
            PushUserdataOrNil(L, e);
        }

        public static void Push(IntPtr L, EventObject ev)
        {
            PushUserdataOrNil(L, ev);
        }

        public static void Push(IntPtr L, Array array)
        {
            PushUserdataOrNil(L, array);
        }

        public static void Push(IntPtr L, LuaBaseRef lbr)
        {
            if (lbr == null)
            {
                LuaNative.lua_pushnil(L);
                return;
            }
            lbr.PushRef(L);
        }

        public static void Push(IntPtr L, string str)
        {
            LuaNative.PushString(L, str);
        }

        public static void Push(IntPtr L, bool b)
        {
            LuaNative.lua_pushboolean(L, b ? 1 : 0);
        }

        public static void Push(IntPtr L, Vector2 v2)
        {
            // The Vector2 is pushed as a plain table with no metatable, so Vector2 methods and
            // operators are not available on it from Lua. In tolua, the value is built through its
            // Lua-side Vector2 class instead.
            LuaNative.lua_createtable(L, 0, 2);
            SetNumber(L, "x", v2.x);
            SetNumber(L, "y", v2.y);
        }

        public static void Push(IntPtr L, Vector3 v3)
        {
            // The Vector3 is pushed as a bare table with only the x, y and z fields. tolua instead
            // creates it through its Lua-side Vector3 class, which gives the table the Vector3
            // metatable and its methods.
            LuaNative.lua_createtable(L, 0, 3);
            SetNumber(L, "x", v3.x);
            SetNumber(L, "y", v3.y);
            SetNumber(L, "z", v3.z);
        }

        public static void Push(IntPtr L, Color clr)
        {
            // The Color is pushed as a bare table of r, g, b and a with no metatable. In tolua,
            // the value comes from its Lua-side Color class.
            LuaNative.lua_createtable(L, 0, 4);
            SetNumber(L, "r", clr.r);
            SetNumber(L, "g", clr.g);
            SetNumber(L, "b", clr.b);
            SetNumber(L, "a", clr.a);
        }

        /// <summary>Pushes any value by its runtime type (see the class summary).</summary>
        public static void Push(IntPtr L, object obj)
        {
            switch (obj)
            {
                case null:
                    LuaNative.lua_pushnil(L);
                    return;
                case string s:
                    LuaNative.PushString(L, s);
                    return;
                case bool b:
                    LuaNative.lua_pushboolean(L, b ? 1 : 0);
                    return;
                case LuaBaseRef r:
                    r.PushRef(L);
                    return;
                case int i:
                    LuaNative.lua_pushinteger(L, i);
                    return;
                case long l:
                    LuaNative.lua_pushinteger(L, l);
                    return;
                case uint ui:
                    LuaNative.lua_pushinteger(L, ui);
                    return;
                case short sh:
                    LuaNative.lua_pushinteger(L, sh);
                    return;
                case ushort us:
                    LuaNative.lua_pushinteger(L, us);
                    return;
                case byte by:
                    LuaNative.lua_pushinteger(L, by);
                    return;
                case sbyte sb:
                    LuaNative.lua_pushinteger(L, sb);
                    return;
                case char c:
                    LuaNative.lua_pushinteger(L, c);
                    return;
                case ulong ul:
                    if (ul <= long.MaxValue)
                    {
                        LuaNative.lua_pushinteger(L, (long)ul);
                    }
                    else
                    {
                        LuaNative.lua_pushnumber(L, ul);
                    }
                    return;
                case float f:
                    LuaNative.lua_pushnumber(L, f);
                    return;
                case double d:
                    LuaNative.lua_pushnumber(L, d);
                    return;
                case decimal m:
                    LuaNative.lua_pushnumber(L, (double)m);
                    return;
                case Vector2 v2:
                    Push(L, v2);
                    return;
                case Vector3 v3:
                    Push(L, v3);
                    return;
                case Color clr:
                    Push(L, clr);
                    return;
                case UnityEngine.Object uo:
                    Push(L, uo);
                    return;
                default:
                    LuaState.Get(L).PushUserdata(L, obj);
                    return;
            }
        }

        public static void PushObject(IntPtr L, object o)
        {
            Push(L, o);
        }

        public static void PushValue(IntPtr L, ValueType v)
        {
            Push(L, (object)v);
        }

        // ---- read ----

        /// <summary>Any Lua value as a C# value (see the class summary); unknown userdata gives null.</summary>
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            switch ((LuaTypes)LuaNative.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TBOOLEAN:
                    return LuaNative.lua_toboolean(L, stackPos) != 0;
                case LuaTypes.LUA_TNUMBER:
                    return LuaNative.lua_tonumberx(L, stackPos, IntPtr.Zero);
                case LuaTypes.LUA_TSTRING:
                    return LuaNative.ToString(L, stackPos);
                case LuaTypes.LUA_TTABLE:
                {
                    LuaState state = LuaState.Get(L);
                    return new LuaTable(state.NewRef(L, stackPos), state);
                }
                case LuaTypes.LUA_TFUNCTION:
                {
                    LuaState state = LuaState.Get(L);
                    return new LuaFunction(state.NewRef(L, stackPos), state);
                }
                case LuaTypes.LUA_TUSERDATA:
                {
                    object o;
                    LuaState.Get(L).TryGetObject(L, stackPos, out o);
                    return o;
                }
                default:
                    return null;
            }
        }

        public static object ToObject(IntPtr L, int stackPos)
        {
            return ToVarObject(L, stackPos);
        }

        /// <summary>A string or a number's text; anything else gives null.</summary>
        public static string ToString(IntPtr L, int stackPos)
        {
            return LuaNative.ToString(L, stackPos);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            if (LuaNative.lua_type(L, stackPos) != (int)LuaTypes.LUA_TFUNCTION)
            {
                return null;
            }
            LuaState state = LuaState.Get(L);
            return new LuaFunction(state.NewRef(L, stackPos), state);
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            object boxed;
            if (LuaState.Get(L).TryGetObject(L, stackPos, out boxed))
            {
                if (boxed is Vector3 b3)
                {
                    return new Vector2(b3.x, b3.y);
                }
                return boxed is Vector2 b2 ? b2 : Vector2.zero;
            }
            return new Vector2(GetNumber(L, stackPos, "x", 0f), GetNumber(L, stackPos, "y", 0f));
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            object boxed;
            if (LuaState.Get(L).TryGetObject(L, stackPos, out boxed))
            {
                if (boxed is Vector2 b2)
                {
                    return new Vector3(b2.x, b2.y, 0f);
                }
                return boxed is Vector3 b3 ? b3 : Vector3.zero;
            }
            return new Vector3(GetNumber(L, stackPos, "x", 0f), GetNumber(L, stackPos, "y", 0f), GetNumber(L, stackPos, "z", 0f));
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            object boxed;
            if (LuaState.Get(L).TryGetObject(L, stackPos, out boxed))
            {
                return boxed is Color c ? c : new Color(0f, 0f, 0f, 0f);
            }
            return new Color(GetNumber(L, stackPos, "r", 0f), GetNumber(L, stackPos, "g", 0f), GetNumber(L, stackPos, "b", 0f), GetNumber(L, stackPos, "a", 1f));
        }

        /// <summary>count values from stackPos on, each as ToVarObject.</summary>
        public static object[] ToParamsObject(IntPtr L, int stackPos, int count)
        {
            if (count <= 0)
            {
                return new object[0];
            }
            object[] list = new object[count];
            for (int i = 0; i < count; i++)
            {
                list[i] = ToVarObject(L, stackPos + i);
            }
            return list;
        }

        // ---- checks: a failure raises a Lua error naming the argument and the function ----

        /// <summary>The value at stackPos as type t: nil gives null for reference types; a wrong type raises.</summary>
        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            object o;
            if (TryConvert(L, stackPos, type, false, out o))
            {
                return o;
            }
            throw ArgError(L, stackPos, LuaMisc.GetTypeName(type));
        }

        public static object CheckUnityObject(IntPtr L, int stackPos, Type type)
        {
            return CheckObject(L, stackPos, type);
        }

        /// <summary>A string (a number converts); nil gives null; anything else raises.</summary>
        public static string CheckString(IntPtr L, int stackPos)
        {
            switch ((LuaTypes)LuaNative.lua_type(L, stackPos))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return null;
                case LuaTypes.LUA_TSTRING:
                case LuaTypes.LUA_TNUMBER:
                    return LuaNative.ToString(L, stackPos);
                default:
                    throw ArgError(L, stackPos, "string");
            }
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            LuaTypes type = (LuaTypes)LuaNative.lua_type(L, stackPos);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TNONE)
            {
                return null;
            }
            if (type != LuaTypes.LUA_TFUNCTION)
            {
                throw ArgError(L, stackPos, "function");
            }
            LuaState state = LuaState.Get(L);
            return new LuaFunction(state.NewRef(L, stackPos), state);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            LuaTypes type = (LuaTypes)LuaNative.lua_type(L, stackPos);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TNONE)
            {
                return null;
            }
            if (type != LuaTypes.LUA_TTABLE)
            {
                throw ArgError(L, stackPos, "table");
            }
            LuaState state = LuaState.Get(L);
            return new LuaTable(state.NewRef(L, stackPos), state);
        }

        /// <summary>A T[]: the array userdata itself, or a new array from a Lua table's 1..n; nil gives null.</summary>
        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos)
        {
            return (T[])CheckObject(L, stackPos, typeof(T[]));
        }

        public static string[] CheckStringArray(IntPtr L, int stackPos)
        {
            return (string[])CheckObject(L, stackPos, typeof(string[]));
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos)
        {
            return (T[])CheckObject(L, stackPos, typeof(T[]));
        }

        /// <summary>count arguments from stackPos on, each checked as T.</summary>
        public static T[] CheckParamsObject<T>(IntPtr L, int stackPos, int count)
        {
            if (count <= 0)
            {
                return new T[0];
            }
            T[] list = new T[count];
            for (int i = 0; i < count; i++)
            {
                list[i] = (T)CheckObject(L, stackPos + i, typeof(T));
            }
            return list;
        }

        /// <summary>__tostring for bound objects: the object's ToString() (its type name if that throws).</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object obj = ToObject(L, 1);
            string text;
            try
            {
                text = obj != null ? obj.ToString() : "nil";
            }
            catch (Exception)
            {
                text = LuaMisc.GetTypeName(obj.GetType());
            }
            LuaNative.PushString(L, text);
            return 1;
        }

        // ---- internals ----

        internal static LuaException ArgError(IntPtr L, int stackPos, string expected)
        {
            LuaState state = LuaState.Get(L);
            string got = LuaNative.TypeName(L, stackPos);
            object o;
            if (state != null && state.TryGetObject(L, stackPos, out o) && o != null)
            {
                got = LuaMisc.GetTypeName(o.GetType());
            }
            string func = state != null && state.mCurrentFunction != null ? state.mCurrentFunction : "?";
            return new LuaException(string.Format("bad argument #{0} to '{1}' ({2} expected, got {3})", stackPos, func, expected, got));
        }

        static void PushUserdataOrNil(IntPtr L, object o)
        {
            if (o == null)
            {
                LuaNative.lua_pushnil(L);
                return;
            }
            LuaState.Get(L).PushUserdata(L, o);
        }

        static void SetNumber(IntPtr L, string key, float value)
        {
            LuaNative.PushString(L, key);
            LuaNative.lua_pushnumber(L, value);
            LuaNative.lua_rawset(L, -3);
        }

        static float GetNumber(IntPtr L, int stackPos, string key, float missing)
        {
            if (LuaNative.lua_type(L, stackPos) != (int)LuaTypes.LUA_TTABLE)
            {
                return missing;
            }
            stackPos = LuaNative.lua_absindex(L, stackPos);
            LuaNative.PushString(L, key);
            LuaNative.lua_rawget(L, stackPos);
            float value = LuaNative.lua_type(L, -1) == (int)LuaTypes.LUA_TNUMBER ? (float)LuaNative.lua_tonumberx(L, -1, IntPtr.Zero) : missing;
            LuaNative.Pop(L, 1);
            return value;
        }

        static bool IsNumeric(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                case TypeCode.Char:
                    return !t.IsEnum;
                default:
                    return false;
            }
        }

        static object ToNumeric(double d, Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Single: return (float)d;
                case TypeCode.Double: return d;
                case TypeCode.Decimal: return (decimal)d;
                case TypeCode.Char: return (char)(long)d;
                default: return Convert.ChangeType((long)d, t);
            }
        }

        /// <summary>
        /// Converts the value at stackPos to type t. With check (TypeChecker) it only answers whether the
        /// value fits, strictly (a string parameter takes a string or nil, a number parameter a number).
        /// </summary>
        internal static bool TryConvert(IntPtr L, int stackPos, Type t, bool check, out object result)
        {
            result = null;
            LuaTypes type = (LuaTypes)LuaNative.lua_type(L, stackPos);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TNONE)
            {
                return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
            }
            if (t == typeof(object))
            {
                if (!check)
                {
                    result = ToVarObject(L, stackPos);
                }
                return true;
            }
            Type underlying = Nullable.GetUnderlyingType(t);
            if (underlying != null)
            {
                t = underlying;
            }
            switch (type)
            {
                case LuaTypes.LUA_TUSERDATA:
                {
                    object o;
                    if (LuaState.Get(L).TryGetObject(L, stackPos, out o) && o != null && t.IsInstanceOfType(o))
                    {
                        result = o;
                        return true;
                    }
                    return false;
                }
                case LuaTypes.LUA_TNUMBER:
                    if (t.IsEnum)
                    {
                        if (!check)
                        {
                            result = Enum.ToObject(t, (long)LuaNative.lua_tonumberx(L, stackPos, IntPtr.Zero));
                        }
                        return !check;
                    }
                    if (IsNumeric(t))
                    {
                        result = ToNumeric(LuaNative.lua_tonumberx(L, stackPos, IntPtr.Zero), t);
                        return true;
                    }
                    if (t == typeof(string) && !check)
                    {
                        result = LuaNative.ToString(L, stackPos);
                        return true;
                    }
                    return false;
                case LuaTypes.LUA_TSTRING:
                    if (t == typeof(string))
                    {
                        result = LuaNative.ToString(L, stackPos);
                        return true;
                    }
                    if (!check && IsNumeric(t) && LuaNative.lua_isnumber(L, stackPos) != 0)
                    {
                        result = ToNumeric(LuaNative.lua_tonumberx(L, stackPos, IntPtr.Zero), t);
                        return true;
                    }
                    return false;
                case LuaTypes.LUA_TBOOLEAN:
                    if (t == typeof(bool))
                    {
                        result = LuaNative.lua_toboolean(L, stackPos) != 0;
                        return true;
                    }
                    return false;
                case LuaTypes.LUA_TFUNCTION:
                    if (t.IsAssignableFrom(typeof(LuaFunction)))
                    {
                        if (!check)
                        {
                            result = ToLuaFunction(L, stackPos);
                        }
                        return true;
                    }
                    return false;
                case LuaTypes.LUA_TTABLE:
                    return TableTo(L, stackPos, t, check, out result);
                default:
                    return false;
            }
        }

        static bool TableTo(IntPtr L, int stackPos, Type t, bool check, out object result)
        {
            result = null;
            if (t.IsAssignableFrom(typeof(LuaTable)))
            {
                if (!check)
                {
                    LuaState state = LuaState.Get(L);
                    result = new LuaTable(state.NewRef(L, stackPos), state);
                }
                return true;
            }
            if (t == typeof(Vector2) || t == typeof(Vector3))
            {
                // The two are distinct types in tolua: in an overload check, a table with z is a Vector3, one without a Vector2.
                if (check)
                {
                    return float.IsNaN(GetNumber(L, stackPos, "z", float.NaN)) == (t == typeof(Vector2));
                }
                result = t == typeof(Vector2) ? (object)ToVector2(L, stackPos) : ToVector3(L, stackPos);
                return true;
            }
            if (t == typeof(Color))
            {
                result = check ? null : (object)ToColor(L, stackPos);
                return true;
            }
            if (t == typeof(Type))
            {
                // A class table stands for its type, so `go:GetComponent(UnityEngine.Camera)` works as typeof(...) does.
                stackPos = LuaNative.lua_absindex(L, stackPos);
                LuaNative.PushString(L, ".type");
                LuaNative.lua_rawget(L, stackPos);
                object o;
                bool ok = LuaState.Get(L).TryGetObject(L, -1, out o) && o is Type;
                LuaNative.Pop(L, 1);
                result = ok ? o : null;
                return ok;
            }
            if (t.IsArray && t.GetArrayRank() == 1)
            {
                Type element = t.GetElementType();
                stackPos = LuaNative.lua_absindex(L, stackPos);
                int n = (int)LuaNative.lua_rawlen(L, stackPos);
                Array array = check ? null : Array.CreateInstance(element, n);
                for (int i = 0; i < n; i++)
                {
                    LuaNative.lua_rawgeti(L, stackPos, i + 1);
                    object item;
                    bool ok = TryConvert(L, -1, element, check, out item);
                    LuaNative.Pop(L, 1);
                    if (!ok)
                    {
                        return false;
                    }
                    if (!check)
                    {
                        array.SetValue(item, i);
                    }
                }
                result = array;
                return true;
            }
            return false;
        }
    }

    public static class TypeChecker
    {
        /// <summary>True when the values from begin on fit types, one each (a missing value fits nothing).</summary>
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                int pos = begin + i;
                if (LuaNative.lua_type(L, pos) == (int)LuaTypes.LUA_TNONE)
                {
                    return false;
                }
                object unused;
                if (!ToLua.TryConvert(L, pos, types[i], true, out unused))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>True when count values from begin on all fit t.</summary>
        public static bool CheckParamsType(IntPtr L, Type t, int begin, int count)
        {
            for (int i = 0; i < count; i++)
            {
                object unused;
                if (!ToLua.TryConvert(L, begin + i, t, true, out unused))
                {
                    return false;
                }
            }
            return true;
        }
    }
}

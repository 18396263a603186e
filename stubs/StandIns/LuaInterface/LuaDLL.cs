// Stand-in for tolua's runtime: LuaDLL (the Lua C API calls the wraps use), LuaTypes, LuaCSFunction and the attributes.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute
    {
    }

    /// <summary>
    /// The Lua C API calls the wraps make, with tolua's (Lua 5.1) meaning kept on Lua 5.4. None of them
    /// longjmps: the "raising" ones (luaL_throw, toluaL_exception, luaL_checknumber, luaL_checkboolean)
    /// record the error for the calling trampoline (see LuaState), which makes the Lua caller raise it.
    /// </summary>
    public static class LuaDLL
    {
        /// <summary>
        /// Records e (or msg when given) as the error the current bound function raises, and returns the
        /// value the function hands back (-1, which the trampoline turns into a Lua error).
        /// </summary>
        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            LuaException.sLastError = e;
            string text = msg ?? (e == null ? "unknown error" : e.Message);
            return LuaState.RaiseFromCallback(L, text);
        }

        /// <summary>Records message as the error the current bound function raises; returns -1.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            return LuaState.RaiseFromCallback(L, message);
        }

        /// <summary>
        /// Unlike tolua, where the native check raises a Lua error on the spot, a value that is not
        /// a number (or a numeric string) throws here the exception ToLua.ArgError builds, so the
        /// C# caller's stack unwinds first.
        /// </summary>
        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            if (LuaNative.lua_isnumber(L, stackPos) == 0)
            {
                throw ToLua.ArgError(L, stackPos, "number");
            }
            return LuaNative.lua_tonumberx(L, stackPos, IntPtr.Zero);
        }

        /// <summary>
        /// Unlike tolua, whose check raises a Lua type error at once, anything but a true boolean
        /// (nil, numbers and strings included) throws here the exception from ToLua.ArgError.
        /// </summary>
        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            if (LuaNative.lua_type(L, stackPos) != (int)LuaTypes.LUA_TBOOLEAN)
            {
                throw ToLua.ArgError(L, stackPos, "boolean");
            }
            return LuaNative.lua_toboolean(L, stackPos) != 0;
        }

        public static int lua_gettop(IntPtr L)
        {
            return LuaNative.lua_gettop(L);
        }

        public static void lua_pop(IntPtr L, int amount)
        {
            LuaNative.lua_settop(L, -amount - 1);
        }

        public static int lua_upvalueindex(int i)
        {
            // This is Lua 5.4's pseudo-index, counted down from the registry index, so upvalue 1
            // is -1001001. tolua's Lua 5.1 build counts down from its globals index, so these
            // numbers differ from tolua's even though Lua code sees the same upvalues.
            return LuaNative.LUA_REGISTRYINDEX - i;
        }

        public static LuaTypes lua_type(IntPtr L, int stackPos)
        {
            return (LuaTypes)LuaNative.lua_type(L, stackPos);
        }

        public static int lua_isuserdata(IntPtr L, int stackPos)
        {
            return LuaNative.lua_isuserdata(L, stackPos);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            LuaNative.lua_pushboolean(L, value ? 1 : 0);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            LuaNative.lua_pushnumber(L, number);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            LuaNative.lua_pushinteger(L, n);
        }

        /// <summary>Pushes str as UTF-8; null pushes nil.</summary>
        public static void lua_pushstring(IntPtr L, string str)
        {
            LuaNative.PushString(L, str);
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return LuaNative.lua_tonumberx(L, idx, IntPtr.Zero);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return LuaNative.lua_toboolean(L, idx) != 0;
        }

        /// <summary>The string at idx (a number gives its text, without changing the slot); others give null.</summary>
        public static string lua_tostring(IntPtr L, int idx)
        {
            return LuaNative.ToString(L, idx);
        }

        /// <summary>No socket library in this stand-in: pushes an empty table as the module.</summary>
        public static int luaopen_socket_core(IntPtr L)
        {
            LuaNative.lua_createtable(L, 0, 0);
            return 1;
        }

        /// <summary>No mime library in this stand-in: pushes an empty table as the module.</summary>
        public static int luaopen_mime_core(IntPtr L)
        {
            LuaNative.lua_createtable(L, 0, 0);
            return 1;
        }
    }

    /// <summary>The Lua 5.4 entry points, from the native library KeraLua ships (lua54).</summary>
    internal static class LuaNative
    {
        const string DLL = "lua54";

        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_RIDX_GLOBALS = 2;
        public const int LUA_MULTRET = -1;
        public const int LUA_OK = 0;

        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_absindex(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gettop(IntPtr L);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rotate(IntPtr L, int idx, int n);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_copy(IntPtr L, int fromidx, int toidx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_checkstack(IntPtr L, int n);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isnumber(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isstring(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isinteger(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isuserdata(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_type(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern double lua_tonumberx(IntPtr L, int idx, IntPtr isnum);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern long lua_tointegerx(IntPtr L, int idx, IntPtr isnum);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_toboolean(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern ulong lua_rawlen(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawequal(IntPtr L, int idx1, int idx2);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushinteger(IntPtr L, long n);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushboolean(IntPtr L, int b);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawget(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawgeti(IntPtr L, int idx, long n);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr sz, int nuvalue);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawseti(IntPtr L, int idx, long n);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_next(IntPtr L, int idx);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_unref(IntPtr L, int t, int reference);
        [DllImport(DLL, CallingConvention = CallingConvention.Cdecl)] public static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr sz, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, IntPtr mode);

        public static void PushString(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, bytes, (UIntPtr)bytes.Length);
        }

        /// <summary>A string (or a number's text, read from a copy so the slot keeps its type); others give null.</summary>
        public static string ToString(IntPtr L, int idx)
        {
            int type = lua_type(L, idx);
            if (type == (int)LuaTypes.LUA_TSTRING)
            {
                IntPtr p = lua_tolstring(L, idx, out UIntPtr len);
                return Marshal.PtrToStringUTF8(p, (int)len);
            }
            if (type == (int)LuaTypes.LUA_TNUMBER)
            {
                lua_pushvalue(L, idx);
                IntPtr p = lua_tolstring(L, -1, out UIntPtr len);
                string s = Marshal.PtrToStringUTF8(p, (int)len);
                lua_settop(L, -2);
                return s;
            }
            return null;
        }

        public static void Pop(IntPtr L, int n)
        {
            lua_settop(L, -n - 1);
        }

        public static void Remove(IntPtr L, int idx)
        {
            lua_rotate(L, idx, -1);
            lua_settop(L, -2);
        }

        public static void Insert(IntPtr L, int idx)
        {
            lua_rotate(L, idx, 1);
        }

        public static int PCall(IntPtr L, int nargs, int nresults, int errfunc)
        {
            return lua_pcallk(L, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero);
        }

        public static string TypeName(IntPtr L, int idx)
        {
            switch ((LuaTypes)lua_type(L, idx))
            {
                case LuaTypes.LUA_TNONE: return "no value";
                case LuaTypes.LUA_TNIL: return "nil";
                case LuaTypes.LUA_TBOOLEAN: return "boolean";
                case LuaTypes.LUA_TLIGHTUSERDATA: return "userdata";
                case LuaTypes.LUA_TNUMBER: return "number";
                case LuaTypes.LUA_TSTRING: return "string";
                case LuaTypes.LUA_TTABLE: return "table";
                case LuaTypes.LUA_TFUNCTION: return "function";
                case LuaTypes.LUA_TUSERDATA: return "userdata";
                default: return "thread";
            }
        }
    }
}

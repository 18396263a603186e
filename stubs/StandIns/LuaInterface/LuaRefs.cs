// Stand-in for tolua's runtime: references to Lua values (LuaBaseRef, LuaFunction, LuaTable, LuaDictTable) and LuaDelegate.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LuaInterface
{
    /// <summary>
    /// A reference in the Lua registry to one Lua value. == compares the referenced values (two refs to
    /// the same function are equal); Dispose releases the reference. An undisposed reference is released
    /// by LuaState.Collect after the wrapper is finalized.
    /// </summary>
    public abstract class LuaBaseRef : IDisposable
    {
        protected int mReference;
        protected LuaState mLuaState;
        readonly IntPtr mIdentity;

        internal LuaBaseRef(int reference, LuaState state)
        {
            mReference = reference;
            mLuaState = state;
            LuaNative.lua_rawgeti(state.L, LuaNative.LUA_REGISTRYINDEX, reference);
            mIdentity = LuaNative.lua_topointer(state.L, -1);
            LuaNative.Pop(state.L, 1);
        }

        ~LuaBaseRef()
        {
            if (mLuaState != null)
            {
                mLuaState.EnqueueFinalizedRef(mReference);
            }
        }

        public LuaState GetLuaState()
        {
            return mLuaState;
        }

        public virtual void Dispose()
        {
            if (mLuaState != null && mReference > 0)
            {
                mLuaState.Unref(mReference);
            }
            mReference = -1;
            GC.SuppressFinalize(this);
        }

        internal bool IsAlive
        {
            get { return mReference > 0 && mLuaState != null && mLuaState.IsAlive; }
        }

        /// <summary>Pushes the referenced value (nil once disposed).</summary>
        internal void PushRef(IntPtr L)
        {
            if (IsAlive)
            {
                LuaNative.lua_rawgeti(L, LuaNative.LUA_REGISTRYINDEX, mReference);
            }
            else
            {
                LuaNative.lua_pushnil(L);
            }
        }

        protected IntPtr MainL
        {
            get
            {
                if (!IsAlive)
                {
                    throw new LuaException("the Lua reference was disposed or its LuaState closed");
                }
                mLuaState.Grow(2);
                return mLuaState.L;
            }
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (a is null || b is null)
            {
                return false;
            }
            if (a.mLuaState != b.mLuaState || !a.IsAlive || !b.IsAlive)
            {
                return false;
            }
            IntPtr L = a.mLuaState.L;
            LuaNative.lua_rawgeti(L, LuaNative.LUA_REGISTRYINDEX, a.mReference);
            LuaNative.lua_rawgeti(L, LuaNative.LUA_REGISTRYINDEX, b.mReference);
            bool equal = LuaNative.lua_rawequal(L, -1, -2) != 0;
            LuaNative.Pop(L, 2);
            return equal;
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b)
        {
            return !(a == b);
        }

        public override bool Equals(object o)
        {
            return o is LuaBaseRef r && this == r;
        }

        public override int GetHashCode()
        {
            return mIdentity.GetHashCode();
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> mCallTops = new Stack<int>();
        int mResult;

        internal LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        /// <summary>Starts a call: arguments follow with Push, then PCall, then the Check reads, then EndPCall.</summary>
        public void BeginPCall()
        {
            IntPtr L = MainL;
            mCallTops.Push(LuaNative.lua_gettop(L));
            mLuaState.PushTraceback(L);
            LuaNative.lua_rawgeti(L, LuaNative.LUA_REGISTRYINDEX, mReference);
        }

        /// <summary>Calls with the pushed arguments; a Lua error becomes a LuaException (message and traceback).</summary>
        public void PCall()
        {
            IntPtr L = MainL;
            int top = mCallTops.Peek();
            int nargs = LuaNative.lua_gettop(L) - top - 2;
            int status = LuaNative.PCall(L, nargs, LuaNative.LUA_MULTRET, top + 1);
            if (status != LuaNative.LUA_OK)
            {
                mCallTops.Pop();
                mLuaState.CheckStatus(status, top);
            }
            mResult = top + 2;
        }

        public void EndPCall()
        {
            if (mCallTops.Count > 0 && mLuaState.IsAlive)
            {
                LuaNative.lua_settop(mLuaState.L, mCallTops.Pop());
            }
        }

        /// <summary>Calls with args; returns the results (numbers as double, tables as LuaTable, ...), empty when none.</summary>
        public object[] Call(params object[] args)
        {
            BeginPCall();
            IntPtr L = mLuaState.L;
            if (args != null)
            {
                mLuaState.Grow(args.Length);
                for (int i = 0; i < args.Length; i++)
                {
                    ToLua.Push(L, args[i]);
                }
            }
            PCall();
            int count = LuaNative.lua_gettop(L) - mResult + 1;
            object[] results = new object[count];
            for (int i = 0; i < count; i++)
            {
                results[i] = ToLua.ToVarObject(L, mResult + i);
            }
            EndPCall();
            return results;
        }

        public void Push(LuaBaseRef lbr)
        {
            ToLua.Push(MainL, lbr);
        }

        public void Push(string str)
        {
            LuaNative.PushString(MainL, str);
        }

        public void Push(int n)
        {
            LuaNative.lua_pushinteger(MainL, n);
        }

        public void Push(double d)
        {
            LuaNative.lua_pushnumber(MainL, d);
        }

        public void Push(bool b)
        {
            LuaNative.lua_pushboolean(MainL, b ? 1 : 0);
        }

        public void Push(Enum e)
        {
            ToLua.Push(MainL, e);
        }

        public void Push(UnityEngine.Object obj)
        {
            ToLua.Push(MainL, obj);
        }

        public void Push(float[] array)
        {
            ToLua.Push(MainL, (Array)array);
        }

        public void PushObject(object o)
        {
            ToLua.Push(MainL, o);
        }

        /// <summary>The next result of the last PCall as a number; anything else throws a LuaException.</summary>
        public double CheckNumber()
        {
            IntPtr L = MainL;
            int pos = mResult++;
            if (LuaNative.lua_isnumber(L, pos) == 0)
            {
                throw new LuaException("bad return value #" + (pos - mCallTops.Peek() - 1) + " (number expected, got " + LuaNative.TypeName(L, pos) + ")");
            }
            return LuaNative.lua_tonumberx(L, pos, IntPtr.Zero);
        }

        /// <summary>The next result as a string (nil gives null, a number its text).</summary>
        public string CheckString()
        {
            IntPtr L = MainL;
            int pos = mResult++;
            LuaTypes type = (LuaTypes)LuaNative.lua_type(L, pos);
            if (type == LuaTypes.LUA_TNIL || type == LuaTypes.LUA_TNONE)
            {
                return null;
            }
            if (type != LuaTypes.LUA_TSTRING && type != LuaTypes.LUA_TNUMBER)
            {
                throw new LuaException("bad return value #" + (pos - mCallTops.Peek() - 1) + " (string expected, got " + LuaNative.TypeName(L, pos) + ")");
            }
            return LuaNative.ToString(L, pos);
        }

        /// <summary>The next result as type t (nil gives null for reference types).</summary>
        public object CheckObject(Type t)
        {
            IntPtr L = MainL;
            int pos = mResult++;
            object o;
            if (!ToLua.TryConvert(L, pos, t, false, out o))
            {
                throw new LuaException("bad return value #" + (pos - mCallTops.Peek() - 1) + " (" + LuaMisc.GetTypeName(t) + " expected, got " + LuaNative.TypeName(L, pos) + ")");
            }
            return o;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }

        /// <summary>t[key] (metamethods apply); numbers read as double. Setting pushes the value by its runtime type.</summary>
        public object this[string key]
        {
            get { return GetField(key); }
            set { SetField(key, value); }
        }

        public object this[int key]
        {
            get { return GetField(key); }
            set { SetField(key, value); }
        }

        object GetField(object key)
        {
            IntPtr L = MainL;
            int top = LuaNative.lua_gettop(L);
            PushRef(L);
            ToLua.Push(L, key);
            try
            {
                mLuaState.GetTable(L, top + 1);
                return ToLua.ToVarObject(L, -1);
            }
            finally
            {
                LuaNative.lua_settop(L, top);
            }
        }

        void SetField(object key, object value)
        {
            IntPtr L = MainL;
            int top = LuaNative.lua_gettop(L);
            PushRef(L);
            ToLua.Push(L, key);
            try
            {
                ToLua.Push(L, value);
                mLuaState.SetTable(L, top + 1);
            }
            finally
            {
                LuaNative.lua_settop(L, top);
            }
        }

        /// <summary>The raw length (#t without __len).</summary>
        public int Length
        {
            get
            {
                IntPtr L = MainL;
                PushRef(L);
                int n = (int)LuaNative.lua_rawlen(L, -1);
                LuaNative.Pop(L, 1);
                return n;
            }
        }

        /// <summary>t[1..Length], raw.</summary>
        public object[] ToArray()
        {
            IntPtr L = MainL;
            int top = LuaNative.lua_gettop(L);
            PushRef(L);
            int n = (int)LuaNative.lua_rawlen(L, -1);
            object[] list = new object[n];
            for (int i = 0; i < n; i++)
            {
                LuaNative.lua_rawgeti(L, top + 1, i + 1);
                list[i] = ToLua.ToVarObject(L, -1);
                LuaNative.Pop(L, 1);
            }
            LuaNative.lua_settop(L, top);
            return list;
        }

        /// <summary>A snapshot of every key and value (raw traversal).</summary>
        public LuaDictTable ToDictTable()
        {
            IntPtr L = MainL;
            int top = LuaNative.lua_gettop(L);
            PushRef(L);
            List<DictionaryEntry> entries = new List<DictionaryEntry>();
            LuaNative.lua_pushnil(L);
            while (LuaNative.lua_next(L, top + 1) != 0)
            {
                object key = ToLua.ToVarObject(L, -2);
                object value = ToLua.ToVarObject(L, -1);
                entries.Add(new DictionaryEntry(key, value));
                LuaNative.Pop(L, 1);
            }
            LuaNative.lua_settop(L, top);
            return new LuaDictTable(entries);
        }
    }

    /// <summary>The pairs of a LuaTable, as DictionaryEntry (numbers as double).</summary>
    public class LuaDictTable : IEnumerable<DictionaryEntry>
    {
        /// <summary>
        /// tolua's LuaDictTable keeps the LuaTable and walks it with lua_next while it is
        /// enumerated. This one holds entries copied when ToDictTable ran, so later changes to the
        /// table never show here, and there is no table reference to dispose.
        /// </summary>
        readonly List<DictionaryEntry> mEntries;

        internal LuaDictTable(List<DictionaryEntry> entries)
        {
            mEntries = entries;
        }

        public IEnumerator<DictionaryEntry> GetEnumerator()
        {
            return mEntries.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return mEntries.GetEnumerator();
        }

        public Hashtable ToHashtable()
        {
            Hashtable hash = new Hashtable();
            foreach (DictionaryEntry entry in mEntries)
            {
                hash[entry.Key] = entry.Value;
            }
            return hash;
        }
    }

    /// <summary>The target of a delegate made from a Lua function (DelegateFactory's _Event classes derive from it).</summary>
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}

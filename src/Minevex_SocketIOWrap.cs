/*
 * Exposes Minevex.SocketIO to Lua scripts through the ToLua binding layer: Register attaches a
 * constructor, ten instance methods, a tostring hook and eight callback properties to a Lua class
 * table. Every entry point is a static callback that gets the raw Lua state and reads its
 * arguments from the Lua stack, with the object itself at index 1 for instance members. It then
 * calls the matching member on the C# instance and returns how many results it left on the stack.
 * Methods and the constructor check the argument count first and raise a Lua error on a mismatch,
 * while property accessors rely on the stack shape that property access supplies. Each entry point
 * catches any C# exception and turns it into a Lua error. Register must run against a LuaState
 * before scripts can use any of these names.
 */
using System;
using LuaInterface;

public class Minevex_SocketIOWrap
{
    /// <summary>
    /// Binds Minevex.SocketIO into Lua: each RegFunction name becomes a method reachable from
    /// scripts, and each RegVar pairs a getter and setter so "sock.OnJoined = f" routes through
    /// set_OnJoined.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Opens the class table for Minevex.SocketIO with System.Object as its base; every
        // RegFunction and RegVar call until EndClass adds to this table, so new members must be
        // registered between the two calls.
        L.BeginClass(typeof(Minevex.SocketIO), typeof(System.Object));
        L.RegFunction("Connect", Connect);
        L.RegFunction("Join", Join);
        L.RegFunction("JoinGuild", JoinGuild);
        L.RegFunction("LeaveGuild", LeaveGuild);
        L.RegFunction("Broadcast", Broadcast);
        L.RegFunction("TalkTo", TalkTo);
        L.RegFunction("GuildTalk", GuildTalk);
        L.RegFunction("SendData", SendData);
        L.RegFunction("Disconnect", Disconnect);
        L.RegFunction("IsOpen", IsOpen);
        // "New" is the name scripts call to construct an instance, as in
        // Minevex.SocketIO.New(...).
        L.RegFunction("New", _CreateMinevex_SocketIO);
        // Maps Lua's __tostring metamethod to the shared ToLua helper, so tostring(sock) in a
        // script is answered by the C# side.
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("OnAuthed", get_OnAuthed, set_OnAuthed);
        L.RegVar("OnJoined", get_OnJoined, set_OnJoined);
        L.RegVar("OnGuildJoined", get_OnGuildJoined, set_OnGuildJoined);
        L.RegVar("OnGuildLeft", get_OnGuildLeft, set_OnGuildLeft);
        L.RegVar("OnPrivateMessage", get_OnPrivateMessage, set_OnPrivateMessage);
        L.RegVar("OnBroadcastMessage", get_OnBroadcastMessage, set_OnBroadcastMessage);
        L.RegVar("OnGuildMessage", get_OnGuildMessage, set_OnGuildMessage);
        L.RegVar("OnSystemMessage", get_OnSystemMessage, set_OnSystemMessage);
        // Closes the class table opened by BeginClass; the two calls must stay paired.
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets the native Lua runtime call this static method as a callback on
    /// ahead-of-time compiled platforms; every entry point below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateMinevex_SocketIO(IntPtr L)
    {
        try
        {
            // lua_gettop returns how many values the script passed; New has no self, so all six
            // stack slots are constructor arguments.
            int count = LuaDLL.lua_gettop(L);

            // Only the six-string form is accepted: Minevex.SocketIO.New(a, b, c, d, e, f) gives
            // count 6 and builds an object, while five or seven arguments fall through to the
            // error below.
            if (count == 6)
            {
                // Arguments are read by position, with stack slots 1 through 6 mapping to the
                // constructor parameters in the same order, so swapping two in a script swaps them
                // in C#.
                string arg0 = ToLua.CheckString(L, 1);
                string arg1 = ToLua.CheckString(L, 2);
                string arg2 = ToLua.CheckString(L, 3);
                string arg3 = ToLua.CheckString(L, 4);
                string arg4 = ToLua.CheckString(L, 5);
                string arg5 = ToLua.CheckString(L, 6);
                Minevex.SocketIO obj = new Minevex.SocketIO(arg0, arg1, arg2, arg3, arg4, arg5);
                // Wraps the new C# object as Lua userdata on the stack; returning 1 tells Lua that
                // this single value is the result of New.
                ToLua.PushObject(L, obj);
                return 1;
            }
            // luaL_throw raises a Lua error with this message, so the script sees a failed call
            // that names the constructor.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Minevex.SocketIO.New");
        }
        catch (Exception e)
        {
            // Converts any exception from the argument checks or the constructor into a Lua error,
            // so a failure inside SocketIO surfaces as a script error instead of escaping the
            // callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Connect(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // A count of 1 means only self was passed, which is what the colon call sock:Connect()
            // produces; sock.Connect() with no self gives 0 and is rejected.
            if (count == 1)
            {
                // CheckObject validates slot 1 against Minevex.SocketIO before the cast, so the
                // call needs the script to pass this object as self.
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                obj.Connect();
                // Returning 0 tells Lua the call produced no results, so local r = sock:Connect()
                // leaves r nil.
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.Connect");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Join(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                // luaL_checknumber yields a double, and the int cast drops any fractional part
                // toward zero: sock:Join(3.7) passes 3 and sock:Join(-2.5) passes -2.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.Join(arg0);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.Join");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int JoinGuild(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Count 2 is self plus the guild argument; sock:JoinGuild("x") matches, while an extra
            // argument makes the count 3 and raises the error.
            if (count == 2)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                string arg0 = ToLua.CheckString(L, 2);
                obj.JoinGuild(arg0);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.JoinGuild");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LeaveGuild(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Takes nothing besides self, unlike JoinGuild, so sock:LeaveGuild(name) with an extra
            // value is rejected by this count check.
            if (count == 1)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                obj.LeaveGuild();
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.LeaveGuild");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Broadcast(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                // The text at slot 2 is passed unchanged to SocketIO.Broadcast; any formatting or
                // sending happens there.
                string arg0 = ToLua.CheckString(L, 2);
                obj.Broadcast(arg0);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.Broadcast");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TalkTo(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Three slots: self, then two strings read from slots 2 and 3 in order and handed to
            // TalkTo in that same order.
            if (count == 3)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                obj.TalkTo(arg0, arg1);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.TalkTo");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GuildTalk(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Takes only the message text, with no guild argument in this signature.
            if (count == 2)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                string arg0 = ToLua.CheckString(L, 2);
                obj.GuildTalk(arg0);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.GuildTalk");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendData(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                // CheckLuaTable requires a table at slot 2 and wraps it as a LuaTable reference
                // that SendData receives as it is, with no conversion of its contents here.
                LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
                obj.SendData(arg0);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.SendData");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Disconnect(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // As with Connect, the colon form sock:Disconnect() is the only accepted shape.
            if (count == 1)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                obj.Disconnect();
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.Disconnect");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsOpen(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                Minevex.SocketIO obj = (Minevex.SocketIO)ToLua.CheckObject(L, 1, typeof(Minevex.SocketIO));
                // The bool result is pushed as a Lua boolean and returning 1 hands it back, so if
                // sock:IsOpen() then ... works directly in scripts.
                bool o = obj.IsOpen();
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Minevex.SocketIO.IsOpen");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Runs when a script reads sock.OnAuthed, with the object at slot 1; it pushes the stored
    /// LuaFunction as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnAuthed(IntPtr L)
    {
        // o is declared outside the try so the catch can tell a nil object apart from other
        // failures.
        object o = null;

        try
        {
            // ToObject does no type check; a nil at slot 1 leaves o null, and the property read
            // below then throws.
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnAuthed;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // When o is null the error reads as a nil-index message naming the property; otherwise
            // the exception's own message is kept, for example the cast failure when slot 1 holds
            // some other object.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnAuthed on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Same steps as get_OnAuthed for OnJoined; the getters differ only in the property read and
    /// the name in the error text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnJoined(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnJoined;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnJoined on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnGuildJoined(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnGuildJoined;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnGuildJoined on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnGuildLeft(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnGuildLeft;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnGuildLeft on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnPrivateMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnPrivateMessage;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnPrivateMessage on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnBroadcastMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnBroadcastMessage;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnBroadcastMessage on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnGuildMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnGuildMessage;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnGuildMessage on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Last of the getters; a script reading sock.OnSystemMessage before any assignment gets
    /// whatever the C# property currently holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OnSystemMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction ret = obj.OnSystemMessage;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnSystemMessage on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Handles sock.OnAuthed = f: Lua passes the object at slot 1 and the assigned value at slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnAuthed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            // CheckLuaFunction validates slot 2 before the assignment, so sock.OnAuthed = 5 raises
            // an error before the property is touched.
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            // Replacing the callback overwrites the reference the property held, so a script can
            // rebind a handler by assigning again.
            obj.OnAuthed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // Uses the same error choice as the getters: a nil-index message when slot 1 was nil,
            // else the exception's own text.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnAuthed on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Same steps as set_OnAuthed for OnJoined; every setter shares this pattern, so a change to
    /// argument checking must be made in each.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnJoined(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            obj.OnJoined = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnJoined on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnGuildJoined(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            obj.OnGuildJoined = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnGuildJoined on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnGuildLeft(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            obj.OnGuildLeft = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnGuildLeft on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnPrivateMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            obj.OnPrivateMessage = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnPrivateMessage on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnBroadcastMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            obj.OnBroadcastMessage = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnBroadcastMessage on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnGuildMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            obj.OnGuildMessage = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnGuildMessage on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Like the other setters, it checks the function before assigning it, so a failed check leaves
    /// the old OnSystemMessage in place.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OnSystemMessage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Minevex.SocketIO obj = (Minevex.SocketIO)o;
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
            obj.OnSystemMessage = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index OnSystemMessage on a nil value" : e.Message);
        }
    }
}

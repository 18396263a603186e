using Xunit;
using UnityEngine;

namespace Minevex.Tests
{
    public class ChatTests : LuaTest
    {
        [Fact]
        public void SocketIOAuthenticatesJoinsBroadcastsAndDeliversPrivateMessages()
        {
            StartLua(@"
                local seen = {}
                function Log() local s = table.concat(seen, ' ') seen = {} return s end
                function Open(url, account)
                    local chat = Minevex.SocketIO.New(url, account, 'session', '1.0', '0', '3')
                    chat.OnAuthed = function() seen[#seen + 1] = account .. ':authed' end
                    chat.OnJoined = function(t) seen[#seen + 1] = account .. ':joined' .. t.room end
                    chat.OnBroadcastMessage = function(t) seen[#seen + 1] = account .. ':heard:' .. t.msg end
                    chat.OnPrivateMessage = function(t) seen[#seen + 1] = account .. ':pm:' .. t[1].from .. ':' .. t[1].msg end
                    chat:Connect()
                    return chat
                end");
            var lua = LuaManager.Instance;
            object alice = lua.CallFunction("Open", StandInServer.Url, "alice")[0];
            object bob = lua.CallFunction("Open", StandInServer.Url, "bob")[0];
            string log = "";
            // log keeps every entry read so far, because Lua's Log clears seen on each call, so
            // entries read on earlier frames would otherwise be lost.
            bool Seen(params string[] parts)
            {
                log += " " + lua.CallFunction("Log")[0];
                return System.Array.TrueForAll(parts, p => log.Contains(p));
            }

            Assert.True(EngineLoop.StepUntil(() => Seen("alice:authed", "bob:authed")));
            ((SocketIO)alice).Join(7);
            ((SocketIO)bob).Join(7);
            Assert.True(EngineLoop.StepUntil(() => Seen("alice:joined7", "bob:joined7")));
            ((SocketIO)alice).Broadcast("hello");
            ((SocketIO)alice).TalkTo("bob", "psst");

            // The broadcast reaches its sender as well as bob, and the private message must show
            // up at bob; the next check confirms that alice got none.
            Assert.True(EngineLoop.StepUntil(() => Seen("alice:heard:hello", "bob:heard:hello", "bob:pm:alice:psst")));
            Assert.DoesNotContain("alice:pm", log);
            ((SocketIO)alice).Disconnect();
            ((SocketIO)bob).Disconnect();
        }
    }
}

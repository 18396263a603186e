/*
 * Checks that Lua functions passed where C# expects delegates get called. The cases are NetManager
 * request callbacks with and without a bound self table, a ResourceManager load callback, a
 * StackPageView page event, and EasyTouch taps added and removed from Lua. Each test starts Lua
 * with its own Main chunk through StartLua, then steps the engine until the Lua side has recorded
 * the calls. One test takes a type out of DelegateFactory's shared table and registers it again
 * afterwards.
 */
using System.IO;
using HedgehogTeam.EasyTouch;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Minevex.Tests
{
    public class DelegateTests : LuaTest
    {
        [Fact]
        public void LuaFunctionsBecomeDelegatesWithAndWithoutSelf()
        {
            string seen = "";
            // The server echoes the method and the body. The POST callback should therefore see
            // "POST body", and the GET with an empty body should see "GET " with a trailing space.
            using var server = new TestServer(ctx => TestServer.Reply(ctx, ctx.Request.HttpMethod + " " + TestServer.Body(ctx)));
            Directory.CreateDirectory(Application.dataPath + "/Resources/Plain");
            File.WriteAllText(Application.dataPath + "/Resources/Plain/hint.txt", "hint");
            var game = new GameObject("Game");
            game.AddComponent<ResourceManager>().SetInstance();
            game.AddComponent<NetManager>().SetInstance();
            var view = new GameObject("Pages").AddComponent<StackPageView>();
            view.content = new GameObject("Content", typeof(RectTransform)).GetComponent<RectTransform>();
            StartLua(@"
                local seen = {}
                function Log() local s = table.concat(seen, ' ') seen = {} return s end
                local obj = { name = 'obj' }
                function obj.Done(self, code, resp) seen[#seen + 1] = self.name .. ':' .. code .. ':' .. resp end
                function Run(url, view)
                    Minevex.NetManager.Instance:Request('POST', url, 'body', function(code, resp) seen[#seen + 1] = code .. ':' .. resp end)
                    Minevex.NetManager.Instance:Request('GET', url, '', Minevex.NetManager.Complete(obj.Done, obj))
                    Minevex.ResourceManager.Instance:LoadStringAsync('Plain/hint.txt', function() seen[#seen + 1] = 'loaded' end)
                    view.OnPageChanged = function(page) seen[#seen + 1] = 'page:' .. page end
                end");

            LuaManager.Instance.CallFunction("Run", server.Url + "/", view);
            view.OnPageChanged(2);

            // Callbacks arrive over several frames, and Log empties the Lua list on each call. The
            // results are therefore appended across steps until all four entries have appeared, in
            // any order.
            string[] parts = { "200:POST body", "obj:200:GET ", "loaded", "page:2" };
            Assert.True(EngineLoop.StepUntil(() =>
            {
                seen += (string)LuaManager.Instance.CallFunction("Log")[0] + " ";
                return System.Array.TrueForAll(parts, seen.Contains);
            }));
        }

        [Fact]
        public void AnUnregisteredDelegateTypeIsALuaErrorNamingIt()
        {
            new GameObject("Game").AddComponent<NetManager>().SetInstance();
            StartLua("function Run() Minevex.NetManager.Instance:Request('GET', 'http://127.0.0.1:1/', '', function() end) end");
            // Without the NetManager.Complete entry, passing the plain Lua function fails, and the
            // error should name that delegate type.
            DelegateFactory.dict.Remove(typeof(NetManager.Complete));

            var e = Assert.Throws<LuaException>(() => LuaManager.Instance.CallFunction("Run"));

            Assert.Contains("Minevex.NetManager.Complete", e.Message);
            // Register puts the factory's entries back for the tests that follow.
            DelegateFactory.Register();
        }

        [Fact]
        public void EasyTouchEventsRunLuaHandlersUntilRemoved()
        {
            new GameObject("EasyTouch").AddComponent<EasyTouch>();
            StartLua(@"
                local ET = HedgehogTeam.EasyTouch.EasyTouch
                local taps = 0
                local function onTap(gesture) taps = taps + 1 end
                function Add() ET.On_SimpleTap = ET.On_SimpleTap + onTap end
                function Remove() ET.On_SimpleTap = ET.On_SimpleTap - onTap end
                function Taps() return taps end");
            // One tap is a press and release at the same point, followed by three engine frames
            // before the count is read.
            void Tap()
            {
                Input.SetMouse(new Vector2(100, 100), true);
                Input.SetMouse(new Vector2(100, 100), false);
                for (int i = 0; i < 3; i++)
                {
                    EngineLoop.Step();
                }
            }

            LuaManager.Instance.CallFunction("Add");
            Tap();
            // Lua numbers come back to C# as doubles, hence 1.0.
            Assert.Equal(1.0, LuaManager.Instance.CallFunction("Taps")[0]);
            LuaManager.Instance.CallFunction("Remove");
            // The second tap comes after more than two seconds of game time. The count staying at
            // 1 shows the removed handler no longer runs.
            EngineLoop.StepUntil(() => Time.time > 2f);
            Tap();
            Assert.Equal(1.0, LuaManager.Instance.CallFunction("Taps")[0]);
        }
    }
}

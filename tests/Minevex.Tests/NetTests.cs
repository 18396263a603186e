/*
 * Sends requests through NetManager to a local TestServer and checks the status and body each
 * callback receives: a GET and a lowercase post that both succeed, a 404 body, a reply held three
 * seconds that yields -1001 with no body, and a port with no listener.
 */
using System.Threading;
using UnityEngine;
using Xunit;

namespace Minevex.Tests
{
    public class NetTests : EngineTest
    {
        /// <summary>
        /// Turns the callback into a return value by stepping engine frames until the lambda has
        /// stored the pair; if StepUntil returns false the assert fails before Value is read.
        /// </summary>
        static (int code, string resp) Request(NetManager net, string url, string method, string data)
        {
            (int, string)? result = null;
            net.Request(url, method, data, (code, resp) => result = (code, resp));
            Assert.True(EngineLoop.StepUntil(() => result != null));
            return result.Value;
        }

        [Fact]
        public void RequestHandsStatusAndBodyToItsCallback()
        {
            string seen = null;
            using var server = new TestServer(ctx =>
            {
                string body = TestServer.Body(ctx);
                seen = ctx.Request.HttpMethod + " " + ctx.Request.ContentType + " " + body;
                if (ctx.Request.Url.AbsolutePath == "/slow")
                {
                    Thread.Sleep(3000);
                }
                TestServer.Reply(ctx, ctx.Request.Url.AbsolutePath == "/missing" ? "no" : "{\"ok\":1}", ctx.Request.Url.AbsolutePath == "/missing" ? 404 : 200);
            });
            var net = new GameObject("Game").AddComponent<NetManager>();
            net.SetInstance();
            net.SetOptions("application/json", null, 1);

            Assert.Equal((200, "{\"ok\":1}"), Request(net, server.Url + "/api", "GET", null));
            Assert.Equal((200, "{\"ok\":1}"), Request(net, server.Url + "/api", "post", "{\"a\":2}"));
            Assert.Equal("POST application/json {\"a\":2}", seen);
            Assert.Equal((404, "no"), Request(net, server.Url + "/missing", "PUT", "x"));
            Assert.Equal((-1001, null), Request(net, server.Url + "/slow", "GET", null));

            // FreePort releases its port before returning, so nothing listens there; the test only
            // requires a positive code and a null body.
            var (code, resp) = Request(net, "http://127.0.0.1:" + TestServer.FreePort() + "/", "GET", null);
            Assert.True(code > 0);
            Assert.Null(resp);
        }
    }
}

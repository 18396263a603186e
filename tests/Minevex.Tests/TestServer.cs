using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Minevex.Tests
{
    /// <summary>An HTTP server on 127.0.0.1 that answers each request with the handler given.</summary>
    sealed class TestServer : IDisposable
    {
        readonly HttpListener mListener = new HttpListener();
        readonly Action<HttpListenerContext> mHandler;

        public string Url { get; }

        public TestServer(Action<HttpListenerContext> handler)
        {
            mHandler = handler;
            Url = "http://127.0.0.1:" + FreePort();
            mListener.Prefixes.Add(Url + "/");
            mListener.Start();
            Task.Run(Serve);
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static string Body(HttpListenerContext ctx)
        {
            return new StreamReader(ctx.Request.InputStream).ReadToEnd();
        }

        public static void Reply(HttpListenerContext ctx, string text, int status = 200)
        {
            ctx.Response.StatusCode = status;
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        async Task Serve()
        {
            while (mListener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = await mListener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() =>
                {
                    try
                    {
                        mHandler(ctx);
                        ctx.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                });
            }
        }

        public void Dispose()
        {
            mListener.Close();
        }
    }

    /// <summary>The game's stand-in server (stubs/Server), started for a test on a free port of 127.0.0.1.</summary>
    sealed class StandInServer : IDisposable
    {
        readonly Process mNode;

        public string Url { get; }

        public StandInServer()
        {
            mNode = Player.Program.StartServer(Player.Program.FindRoot(), out string url);
            Url = url;
        }

        public void Dispose()
        {
            mNode.Kill();
            mNode.Dispose();
        }
    }
}

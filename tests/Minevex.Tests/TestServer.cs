/*
 * Provides an in-process HTTP listener for tests and the one-time launch of the game's server when
 * the test assembly loads. TestServer binds HttpListener to a free loopback port and accepts
 * contexts in a background loop, running the handler for each on its own task and then closing the
 * response; Dispose closes the listener, which ends the loop. StandInServer starts the server
 * through Player.Program, stores its URL for Set, and sets the proxy variables before any test
 * runs.
 */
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
            // HttpListener only accepts prefixes that end in a slash.
            mListener.Prefixes.Add(Url + "/");
            mListener.Start();
            // Serve is not awaited; its loop ends when closing the listener makes GetContextAsync
            // throw.
            Task.Run(Serve);
        }

        public static int FreePort()
        {
            // Binding port 0 lets the OS choose an unused port; stopping the listener frees it so
            // the caller can bind it.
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
            // The status has to be set before anything is written, because the first write sends
            // the headers.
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
                // Running each context on its own task keeps a slow handler from blocking the next
                // accept. Exceptions are swallowed so a failing handler can't end the loop, but
                // the response is then left unclosed.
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

    /// <summary>
    /// The game's stand-in server (stubs/Server), started once for the test run on a free port of 127.0.0.1. As in the
    /// player, the hosts the code names reach it through http_proxy, set before any request is made.
    /// </summary>
    static class StandInServer
    {
        public static string Url { get; private set; }

        /// <summary>
        /// ModuleInitializer runs Start once, before test code uses the module, so the proxy
        /// variables are set before any request.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            string root = Player.Program.FindRoot();
            Process node = Player.Program.StartServer(root, System.IO.Path.Combine(root, "Assets", "StreamingAssets"), out string url);
            Url = url;
            Environment.SetEnvironmentVariable("http_proxy", url);
            Environment.SetEnvironmentVariable("no_proxy", "127.0.0.1,localhost");
            // Killing the server process when the test process exits keeps it from outliving the
            // run.
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => node.Kill();
        }

        /// <summary>Changes the server's settings (maintenance, notice, bad_crc, min_app_version ...); null restores a default.</summary>
        public static void Set(string json)
        {
            using var http = new System.Net.Http.HttpClient();
            // Blocks on Result; a non-success status throws, which fails the calling test.
            var response = http.PostAsync(Url + "/test/settings", new System.Net.Http.StringContent(json, System.Text.Encoding.UTF8, "application/json")).Result;
            response.EnsureSuccessStatusCode();
        }
    }
}

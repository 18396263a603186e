// Stand-in for BestHTTP's HTTPManager: sends requests through HttpClient on a work thread and runs each
// request's callback on the main thread (the frame loop). ConnectTimeout bounds making the connection
// (ConnectionTimedOut), RequestTimeout the whole request with its body (TimedOut); both are read at send time.
using System;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
    public static class HTTPManager
    {
        static readonly HttpClient sClient = new HttpClient(new SocketsHttpHandler
        {
            AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate,
            ConnectCallback = Connect
        })
        {
            Timeout = Timeout.InfiniteTimeSpan
        };

        public static TimeSpan ConnectTimeout { get; set; } = TimeSpan.FromSeconds(20);
        public static TimeSpan RequestTimeout { get; set; } = TimeSpan.FromSeconds(60);

        public static HTTPRequest SendRequest(HTTPRequest request)
        {
            request.State = HTTPRequestStates.Queued;
            MainThread.Hook();
            TimeSpan connectTimeout = ConnectTimeout;
            TimeSpan requestTimeout = RequestTimeout;
            Task.Run(() => Process(request, connectTimeout, requestTimeout));
            return request;
        }

        static async Task Process(HTTPRequest request, TimeSpan connectTimeout, TimeSpan requestTimeout)
        {
            request.State = HTTPRequestStates.Processing;
            HTTPRequestStates state;
            HTTPResponse response = null;
            Exception exception = null;
            using (var cancel = requestTimeout > TimeSpan.Zero ? new CancellationTokenSource(requestTimeout) : new CancellationTokenSource())
            using (var message = new HttpRequestMessage(new HttpMethod(request.MethodType.ToString().ToUpperInvariant()), request.Uri))
            {
                if (request.RawData != null)
                {
                    message.Content = new ByteArrayContent(request.RawData);
                }
                foreach (var header in request.mHeaders)
                {
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
                    {
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                message.Options.Set(sConnectTimeout, connectTimeout);
                try
                {
                    using (HttpResponseMessage reply = await sClient.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                    {
                        byte[] data = await reply.Content.ReadAsByteArrayAsync(cancel.Token);
                        response = new HTTPResponse((int)reply.StatusCode, reply.ReasonPhrase, data);
                        state = HTTPRequestStates.Finished;
                    }
                }
                catch (Exception e) when (Find<ConnectTimeoutException>(e) != null)
                {
                    state = HTTPRequestStates.ConnectionTimedOut;
                }
                catch (OperationCanceledException) when (cancel.IsCancellationRequested)
                {
                    state = HTTPRequestStates.TimedOut;
                }
                catch (Exception e)
                {
                    state = HTTPRequestStates.Error;
                    exception = (Exception)Find<SocketException>(e) ?? e;
                }
            }
            MainThread.Post(() =>
            {
                request.State = state;
                request.Response = response;
                request.Exception = exception;
                if (request.Callback != null)
                {
                    request.Callback(request, response);
                }
            });
        }

        static readonly HttpRequestOptionsKey<TimeSpan> sConnectTimeout = new HttpRequestOptionsKey<TimeSpan>("BestHTTP.ConnectTimeout");

        class ConnectTimeoutException : Exception
        {
        }

        /// <summary>Opens the connection within the request's connect timeout.</summary>
        static async ValueTask<System.IO.Stream> Connect(SocketsHttpConnectionContext context, CancellationToken token)
        {
            context.InitialRequestMessage.Options.TryGetValue(sConnectTimeout, out TimeSpan timeout);
            var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
            using (var cancel = CancellationTokenSource.CreateLinkedTokenSource(token))
            {
                if (timeout > TimeSpan.Zero)
                {
                    cancel.CancelAfter(timeout);
                }
                try
                {
                    await socket.ConnectAsync(context.DnsEndPoint, cancel.Token);
                    return new NetworkStream(socket, true);
                }
                catch (OperationCanceledException) when (!token.IsCancellationRequested)
                {
                    socket.Dispose();
                    throw new ConnectTimeoutException();
                }
                catch
                {
                    socket.Dispose();
                    throw;
                }
            }
        }

        static T Find<T>(Exception e) where T : Exception
        {
            for (; e != null; e = e.InnerException)
            {
                if (e is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }
}

// Stand-in for BestHTTP.SocketIO's SocketManager and SocketOptions: one connection to a Socket.IO server, handed
// on to SocketIOClient. The Uri's path is the engine's path ("/socket.io" when it has none) and its query goes
// with the handshake. Open, Emit and Disconnect run in the order called, on a work thread; events come back to
// Socket's callbacks on the main thread.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using SocketIOClient;

namespace BestHTTP.SocketIO
{
    /// <summary>
    /// A failed Open, Emit or Disconnect is not thrown; it reaches the Socket as an "error" event
    /// carrying the exception's message. Incoming event text is cut from its first '[' and decoded
    /// as a JSON array whose first element, the event name, is dropped. Connect, disconnect and
    /// error events carry no Payload. Once Close is called, events already queued for the main
    /// thread are dropped instead of dispatched.
    /// </summary>
    public class SocketOptions
    {
        public bool AutoConnect { get; set; } = true;
        public bool Reconnection { get; set; } = true;
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(20);
    }

    public class SocketManager
    {
        internal readonly SocketIOClient.SocketIO mClient;
        Task mQueue = Task.CompletedTask;
        bool mClosed;

        public SocketManager(Uri uri, SocketOptions options)
        {
            Uri = uri;
            Options = options;
            string path = uri.AbsolutePath.TrimEnd('/');
            var clientOptions = new SocketIOOptions
            {
                Path = path.Length == 0 ? "/socket.io" : path,
                Reconnection = options.Reconnection,
                ConnectionTimeout = options.Timeout
            };
            if (uri.Query.Length > 1)
            {
                clientOptions.Query = System.Web.HttpUtility.ParseQueryString(uri.Query);
            }
            mClient = new SocketIOClient.SocketIO(new Uri(uri.GetLeftPart(UriPartial.Authority)), clientOptions);
            Socket = new Socket(this);
            mClient.OnAny((eventName, context) =>
            {
                string json = context.RawText;
                int start = json.IndexOf('[');
                json = start < 0 ? "[]" : json.Substring(start);
                Post(eventName, json, Decode(json));
                return Task.CompletedTask;
            });
            mClient.OnConnected += (sender, e) => Post("connect", null, new object[0]);
            mClient.OnDisconnected += (sender, reason) => Post("disconnect", null, new object[] { reason });
            mClient.OnError += (sender, message) => Post("error", null, new object[] { message });
            if (options.AutoConnect)
            {
                Open();
            }
        }

        public Uri Uri { get; private set; }
        public SocketOptions Options { get; private set; }
        public Socket Socket { get; private set; }

        public void Open()
        {
            Run(client => client.ConnectAsync());
        }

        /// <summary>Disconnects and drops the connection; no callback runs after this.</summary>
        public void Close()
        {
            mClosed = true;
            Run(async client =>
            {
                await client.DisconnectAsync();
                client.Dispose();
            });
        }

        internal void Run(Func<SocketIOClient.SocketIO, Task> operation)
        {
            MainThread.Hook();
            mQueue = mQueue.ContinueWith(async previous =>
            {
                try
                {
                    await operation(mClient);
                }
                catch (Exception e)
                {
                    Post("error", null, new object[] { e.Message });
                }
            }).Unwrap();
        }

        void Post(string eventName, string json, object[] args)
        {
            var packet = new Packet(eventName, json);
            MainThread.Post(() =>
            {
                if (!mClosed)
                {
                    Socket.Dispatch(packet, args);
                }
            });
        }

        static object[] Decode(string json)
        {
            using (JsonDocument document = JsonDocument.Parse(json))
            {
                var args = new List<object>();
                foreach (JsonElement item in document.RootElement.EnumerateArray())
                {
                    args.Add(Convert(item));
                }
                if (args.Count > 0)
                {
                    args.RemoveAt(0);
                }
                return args.ToArray();
            }
        }

        static object Convert(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    var dictionary = new Dictionary<string, object>();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        dictionary[property.Name] = Convert(property.Value);
                    }
                    return dictionary;
                case JsonValueKind.Array:
                    var list = new List<object>();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        list.Add(Convert(item));
                    }
                    return list;
                case JsonValueKind.Number:
                    return element.GetDouble();
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}

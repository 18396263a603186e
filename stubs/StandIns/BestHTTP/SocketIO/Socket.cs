// Stand-in for BestHTTP.SocketIO's Socket, Packet and the SocketIOCallback delegate: a socket of the root
// namespace whose On callbacks run on the main thread (the frame loop), with the event's arguments decoded from
// JSON as BestHTTP gives them: Dictionary<string, object>, List<object>, double, string, bool or null. Besides
// the server's events it gets "connect", "disconnect" (the reason) and "error" (the message).
using System;
using System.Collections.Generic;

namespace BestHTTP.SocketIO
{
    public delegate void SocketIOCallback(Socket socket, Packet packet, params object[] args);

    public class Packet
    {
        internal Packet(string eventName, string payload)
        {
            EventName = eventName;
            Payload = payload;
        }

        public string EventName { get; private set; }
        /// <summary>The event as JSON text: an array of the name and the arguments.</summary>
        public string Payload { get; private set; }
    }

    public class Socket
    {
        readonly Dictionary<string, List<SocketIOCallback>> mCallbacks = new Dictionary<string, List<SocketIOCallback>>();

        internal Socket(SocketManager manager)
        {
            Manager = manager;
        }

        public SocketManager Manager { get; private set; }
        public bool IsOpen { get { return Manager.mClient.Connected; } }

        public void On(string eventName, SocketIOCallback callback)
        {
            if (!mCallbacks.TryGetValue(eventName, out List<SocketIOCallback> list))
            {
                list = new List<SocketIOCallback>();
                mCallbacks[eventName] = list;
            }
            list.Add(callback);
            MainThread.Hook();
        }

        /// <summary>Sends the event after what was sent before it (and after the connection, if Open came first).</summary>
        public Socket Emit(string eventName, params object[] args)
        {
            args = args ?? new object[0];
            Manager.Run(client => args.Length == 0 ? client.EmitAsync(eventName) : client.EmitAsync(eventName, args));
            return this;
        }

        public void Disconnect()
        {
            Manager.Run(client => client.DisconnectAsync());
        }

        /// <summary>Runs on the main thread.</summary>
        internal void Dispatch(Packet packet, object[] args)
        {
            if (!mCallbacks.TryGetValue(packet.EventName, out List<SocketIOCallback> list))
            {
                return;
            }
            foreach (SocketIOCallback callback in list.ToArray())
            {
                callback(this, packet, args);
            }
        }
    }
}

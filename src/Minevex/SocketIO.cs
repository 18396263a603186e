/*
 * Wraps a Socket.IO connection for chat. The constructor builds a SocketManager that does not
 * connect by itself and registers handlers for server events, and Connect opens the connection. A
 * "message" event with no arguments is answered with an "auth" event carrying the login values and
 * device data from Channel. Other incoming events have their payloads copied into LuaTables and
 * passed to the matching public Lua callback, so those fields must be set before Connect. The
 * remaining methods emit named events with simple payloads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Minevex;
using LuaInterface;
using BestHTTP.SocketIO;

namespace Minevex
{
    public class SocketIO 
    {
        private SocketManager manager;
        public LuaFunction OnAuthed;
        public LuaFunction OnJoined;
        public LuaFunction OnGuildJoined;
        public LuaFunction OnGuildLeft;
        public LuaFunction OnPrivateMessage;
        public LuaFunction OnBroadcastMessage;
        public LuaFunction OnGuildMessage;
        public LuaFunction OnSystemMessage;

        public SocketIO(string url, string account, string session, string appver, string money3, string level) {
            var options = new SocketOptions();
			// Nothing connects until Connect calls manager.Open, so all handlers below are in
			// place before the first event.
			options.AutoConnect = false;
            if (manager != null) {
                manager.Close();
            }
            manager = new SocketManager(new Uri(url), options);
        
            manager.Socket.On("message", (Socket socket, Packet packet, object[] args) => {
                // Only an argument-less "message" starts authentication; messages with arguments
                // are ignored here.
                if(args.Length == 0) {
                    var data = new Dictionary<string, string>();
                    data["account"] = account;
                    data["session"] = session;
                    data["appver"] = appver;
                    data["money3"] = money3;
                    data["level"] = level;
					// These values come from Channel at the moment the server asks, not from the
					// constructor arguments.
					data["uid"] = Channel.Instance.GetUID();
					data["deviceid"] = Channel.Instance.GetDeviceID();
					data["channel"] = Channel.Instance.GetChannelId();
                    manager.Socket.Emit("auth", data);
                }
            });

            manager.Socket.On("authed", (Socket socket, Packet packet, object[] args) => {
                OnAuthed.Call();
            });

            manager.Socket.On("joined", (Socket socket, Packet packet, object[] args) => {                
                // The first argument must be a dictionary or the event is dropped. Its entries
                // become a flat Lua table, and the C# handle is disposed once the callback
                // returns.
                var data = args[0] as Dictionary<string, object>;
                if(data == null){return;}
                LuaTable t = LuaManager.Instance.LuaState.CreateTable();
                foreach(var i in data) {                    
                    t[i.Key] = i.Value;
                }
                OnJoined.Call(new object[] {t});
                t.Dispose();
            });

            manager.Socket.On("guildJoined", (Socket socket, Packet packet, object[] args) => {
                
                OnGuildJoined.Call();

            });

            manager.Socket.On("guildLeft", (Socket socket, Packet packet, object[] args) => {
                
                OnGuildLeft.Call();

            });

            manager.Socket.On("broadcasted", (Socket socket, Packet packet, object[] args) => {  
                // Same conversion as "joined", delivered to OnBroadcastMessage.
                var data = args[0] as Dictionary<string, object>;
                if(data == null){return;}
                LuaTable t = LuaManager.Instance.LuaState.CreateTable();
                foreach(var i in data) {
                    t[i.Key] = i.Value;
                }
                OnBroadcastMessage.Call(new object[]{t});
                t.Dispose();
            });

            manager.Socket.On("guildMsg", (Socket socket, Packet packet, object[] args) => {                
                // Same conversion, delivered to OnGuildMessage.
                var data = args[0] as Dictionary<string, object>;
                if(data == null){return;}
                LuaTable t = LuaManager.Instance.LuaState.CreateTable();
                foreach(var i in data) {
                    t[i.Key] = i.Value;
                }
                OnGuildMessage.Call(new object[] {t});
                t.Dispose();
            });

            manager.Socket.On("pmed", (Socket socket, Packet packet, object[] args) => {                
                // The payload is a list of dictionaries, and each one becomes a nested table at
                // 1-based positions. For example, two messages arrive in Lua as t[1] and t[2].
                var data = args[0] as List<object>;
                if(data == null){return;}
                LuaTable t = LuaManager.Instance.LuaState.CreateTable();
                for(int j=0, size=data.Count;j<size;j++) {
                    LuaTable item = LuaManager.Instance.LuaState.CreateTable();
                    var friend = data[j] as Dictionary<string, object>;
                    foreach(var i in friend) {
                        item[i.Key] = i.Value;
                    }
                    t[j + 1] = item;
                }
                OnPrivateMessage.Call(new object[] {t});
                t.Dispose();
            });

            manager.Socket.On("system", (Socket socket, Packet packet, object[] args) => {                
                // Same conversion, delivered to OnSystemMessage.
                var data = args[0] as Dictionary<string, object>;
                if(data == null){return;}
                LuaTable t = LuaManager.Instance.LuaState.CreateTable();
                foreach(var i in data) {
                    t[i.Key] = i.Value;
                }
                OnSystemMessage.Call(new object[] {t});
                t.Dispose();
            });  
        }
		

        public void Connect() {
            manager.Open();
        }

        public void Join(int room) {
            manager.Socket.Emit("join", room);
        }

        public void JoinGuild(string gid) {
            manager.Socket.Emit("joinGuild", gid);
        }

        public void LeaveGuild() {
            manager.Socket.Emit("leaveGuild");
        }

        public void Broadcast(string msg) {
            manager.Socket.Emit("broadcast", msg);
        }
        
        public void TalkTo(string friend, string msg) {
            // The server receives an object with "to" and "msg" fields.
            var data = new Dictionary<string, string>();
            data["to"] = friend;
            data["msg"] = msg;
            manager.Socket.Emit("pm", data);
        }

        public void GuildTalk(string msg) {
            manager.Socket.Emit("guildMsg", msg);
        }

        public void SendData(LuaTable t) {
            // The Lua table's key/value part is turned into a Hashtable for serialization.
            manager.Socket.Emit("data", t.ToDictTable().ToHashtable());
        }

        public void Disconnect() {
            // Disconnect is only sent while the socket reports open, so repeated calls are
            // harmless.
            if(IsOpen()){
                manager.Socket.Disconnect();
            }
        }

        public bool IsOpen() {
            return manager.Socket != null && manager.Socket.IsOpen;
        }
    }
}

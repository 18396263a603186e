// Stand-in for the game's servers, on 127.0.0.1 only: an HTTP server with a route table, and the chat's
// Socket.IO endpoint (/socket.io/) that the game's SocketIO class talks to.
// Start: node server.js [--port N] (default 8600; 0 picks a free port). Prints one line when ready:
// "server listening on 127.0.0.1:PORT".
'use strict';

const http = require('http');
const { Server } = require('socket.io');

function option(name, fallback) {
    const i = process.argv.indexOf('--' + name);
    return i >= 0 && i + 1 < process.argv.length ? process.argv[i + 1] : fallback;
}

function readBody(req) {
    return new Promise((resolve, reject) => {
        const chunks = [];
        req.on('data', (chunk) => chunks.push(chunk));
        req.on('end', () => resolve(Buffer.concat(chunks).toString('utf8')));
        req.on('error', reject);
    });
}

function sendJson(res, status, value) {
    const body = JSON.stringify(value);
    res.writeHead(status, { 'Content-Type': 'application/json; charset=utf-8', 'Content-Length': Buffer.byteLength(body) });
    res.end(body);
}

// 'METHOD /path' -> async (req, res, body, url) => ...
const routes = {};

function route(method, path, handler) {
    routes[method + ' ' + path] = handler;
}

const server = http.createServer(async (req, res) => {
    const url = new URL(req.url, 'http://127.0.0.1');
    const handler = routes[req.method + ' ' + url.pathname];
    if (!handler) {
        sendJson(res, 404, { error: 'not found' });
        return;
    }
    try {
        await handler(req, res, await readBody(req), url);
    } catch (e) {
        sendJson(res, 500, { error: String(e) });
    }
});

// --- chat (Socket.IO) ---
// On connection the server sends a bare "message"; the client answers with "auth" ({account, session, appver,
// money3, level, uid, deviceid, channel}) and gets "authed". Then: "join" (room number) -> "joined" {room, count};
// "joinGuild" (gid) -> "guildJoined" {gid}; "leaveGuild" -> "guildLeft"; "broadcast" (text) -> "broadcasted"
// to the sender's room (everyone when in none); "guildMsg" (text) -> "guildMsg" to the guild; "pm" {to, msg} ->
// "pmed" [messages] to the sockets whose account or uid is `to`, kept until that user authenticates when none
// is online. A message is {from, uid, level, msg, time} (+ to, gid). POST /system {...} sends "system" to all.
const io = new Server(server, { serveClient: false });
const pending = new Map();

function message(socket, msg) {
    const user = socket.data.user;
    return { from: user.account, uid: user.uid, level: user.level, msg: String(msg), time: Math.floor(Date.now() / 1000) };
}

io.on('connection', (socket) => {
    // Events other than auth count only after auth.
    const on = (name, handler) => socket.on(name, (...args) => {
        if (socket.data.user) {
            handler(...args);
        }
    });

    socket.on('auth', (data) => {
        data = data || {};
        const user = { account: String(data.account || ''), uid: String(data.uid || ''), level: String(data.level || '') };
        socket.data.user = user;
        const names = [user.account, user.uid].filter((name) => name !== '');
        names.forEach((name) => socket.join('user:' + name));
        socket.emit('authed', { account: user.account, uid: user.uid });
        const waiting = names.flatMap((name) => pending.get(name) || []);
        names.forEach((name) => pending.delete(name));
        if (waiting.length > 0) {
            socket.emit('pmed', waiting);
        }
    });

    on('join', (room) => {
        if (socket.data.room !== undefined) {
            socket.leave('room:' + socket.data.room);
        }
        socket.data.room = room;
        socket.join('room:' + room);
        socket.emit('joined', { room: room, count: io.sockets.adapter.rooms.get('room:' + room).size });
    });

    on('joinGuild', (gid) => {
        if (socket.data.guild !== undefined) {
            socket.leave('guild:' + socket.data.guild);
        }
        socket.data.guild = String(gid);
        socket.join('guild:' + socket.data.guild);
        socket.emit('guildJoined', { gid: socket.data.guild });
    });

    on('leaveGuild', () => {
        if (socket.data.guild !== undefined) {
            socket.leave('guild:' + socket.data.guild);
            delete socket.data.guild;
        }
        socket.emit('guildLeft');
    });

    on('broadcast', (msg) => {
        const target = socket.data.room === undefined ? io : io.to('room:' + socket.data.room);
        target.emit('broadcasted', message(socket, msg));
    });

    on('guildMsg', (msg) => {
        if (socket.data.guild !== undefined) {
            io.to('guild:' + socket.data.guild).emit('guildMsg', { ...message(socket, msg), gid: socket.data.guild });
        }
    });

    on('pm', (data) => {
        if (!data || data.to === undefined) {
            return;
        }
        const to = String(data.to);
        const pm = { ...message(socket, data.msg), to: to };
        if (io.sockets.adapter.rooms.has('user:' + to)) {
            io.to('user:' + to).emit('pmed', [pm]);
        } else {
            pending.set(to, (pending.get(to) || []).concat([pm]));
        }
    });

    // A bare "message" asks the client to authenticate.
    socket.send();
});

route('POST', '/system', async (req, res, body) => {
    let payload;
    try {
        payload = JSON.parse(body);
    } catch (e) {
        payload = body;
    }
    if (payload === null || typeof payload !== 'object' || Array.isArray(payload)) {
        payload = { msg: payload };
    }
    io.emit('system', payload);
    sendJson(res, 200, { sent: io.of('/').sockets.size });
});

const port = parseInt(option('port', '8600'), 10);
server.listen(port, '127.0.0.1', () => {
    console.log('server listening on 127.0.0.1:' + server.address().port);
});

function stop() {
    io.close(() => process.exit(0));
    setTimeout(() => process.exit(0), 1000).unref();
}

process.on('SIGTERM', stop);
process.on('SIGINT', stop);

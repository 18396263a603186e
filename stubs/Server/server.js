// Stand-in for the game's servers, on 127.0.0.1 only: an HTTP server with a route table, and the chat's
// Socket.IO endpoint (/socket.io/) that the game's SocketIO class talks to. One server plays every host: the
// gate (gate.example, reached through a proxy setting such as http_proxy pointing here, so requests may come
// in absolute form), the game server, the chat server and the CDN. Below, ORIGIN is http://127.0.0.1:PORT.
//
// Start: node server.js [options]. Prints one line when ready: "server listening on 127.0.0.1:PORT"; otherwise
// quiet but for errors.
//   --port N              port (default 8600; 0 picks a free port)
//   --data DIR            data folder (default: the data folder beside this file)
//   --base DIR            the shipped StreamingAssets folder whose files.txt the first update's index builds on
//                         (default ../../Assets/StreamingAssets from this file; missing = empty index)
//   --maintenance TEXT    gethost answers status -1 with TEXT as desp (the game shows it and asks again)
//   --resource-url URLS   gethost's resource_url: CDN bases separated by ';', "" = no update (the game skips the
//                         update scene); "{origin}" stands for ORIGIN (default "{origin}/cdn")
//   --env TEXT            gethost adds env TEXT (absent by default)
//   --serverid N          gethost's serverid (default 1)
//   --notice TEXT         the notice text (default: data/notice.txt when present, else none)
//   --min-app-version V   overrides min_app_version of data/update/app.json
//   --bad-crc             /update advertises a wrong crc for every package (the download's CRC check fails)
// The same settings can be changed while running (for tests): POST /test/settings with a JSON object or form
// fields, any of maintenance (text; "" or null = none), resource_url, env (null = absent), serverid, notice,
// min_app_version, app_url, bad_crc (true/false, 1/0) -> 200 {the current settings}.
//
// Routes (replies are JSON unless said otherwise; a missing form field gives 400 {"error"}):
//   POST /gm37/gethost  form version -> {"host": {"host": "http://127.0.0.1", "port": "PORT",
//                       "resource_url": "ORIGIN/cdn", "serverid": 1, "status": 1 (-1 = maintenance), "desp": "",
//                       ("env": ...)}}. host:port is where /serverlist is asked.
//   GET  /serverlist    -> {"data": {"game": {"host": "http://127.0.0.1", "port": PORT}, "chat": {same}}}
//   GET  /notice        -> {"data": {"notice": TEXT}}, or {"data": {}} when there is no notice
//   GET  /update        query app_version, package_version (platform, channel, secure are ignored) ->
//                       {"data": {"type": "app", "url": URL}} when app_version < min_app_version (dotted numbers),
//                       else {"data": {"type": "package", "files": [{"file", "size", "unzipsize", "crc"}, ...]}}
//                       with the packages leading from package_version (following "from", the furthest "to" at
//                       each step) to the newest version, in order, else
//                       {"data": null} (no update: package_version is the newest or newer, or no package starts
//                       from it). file is a bare name under the CDN base; size its bytes, unzipsize the sum of
//                       its entries' sizes, crc its CRC-32 as a number.
//   GET  /cdn/<file>    a package zip (also HEAD); honours "Range: bytes=N-", "bytes=N-M" and "bytes=-N" with 206
//                       and Content-Range, 416 when N is past the end
//   GET  /cdn/bsjzl_qrcode_<channel>.png  a 1x1 PNG for any channel
//   POST /jm/order      form channel_bill, uid, product, fee -> {"data": {"ret": 0, "msg": "ok", "order_id":
//                       "JM" + 16 hex digits of the SHA-1 of the four fields}}; ret 1 when product is empty
//   POST /jm/gpreceipt  form packageName, uid, product, token, signature, originaljson -> {"data": {"ret": 0,
//                       "msg": "ok", "order_id": "GP" + 16 hex digits of the SHA-1 of token}}; ret 1 when product
//                       or token is empty, ret 2 when originaljson is JSON whose productId is not product
//   POST /system        chat: see below
//   POST /test/settings see above
//
// Data (DIR = --data):
//   DIR/notice.txt                optional notice text
//   DIR/update/app.json           {"min_app_version": "1.0.0", "url": "..."}: the app update
//   DIR/update/<to>/              one package: the patch from version "from" to version <to> (a number)
//     update.json                 {"from": "1", "delete": ["bundle/name.unity3d", ...]} (delete is optional)
//     bundles/<bundle name>/      one folder per bundle, e.g. bundles/package/update.unity3d/; its files become
//                                 the bundle zip's entries. A folder holding files is a bundle. Every package must
//                                 hold package/version.unity3d with version.json {"package": "<to>"}.
//     files.txt                   lines "assetPath,bundleName": merged over the previous version's index (the base
//                                 one is --base's files.txt); lines of deleted bundles are dropped
//     AssetBundleManifest         optional lines "bundle" or "bundle: dep1, dep2"; a bundle without a line gets a
//                                 plain one. Merged over the previous version's manifest (the base one holds only
//                                 package/version.unity3d: the game reads the shipped manifest after this one)
//     StreamingAssets.manifest    optional text (a short one is generated otherwise)
// At start each package is built in memory as package_<to>.zip holding: "patch" (lines "A|M|D,bundle": M when
// the previous version's manifest or index names the bundle), each bundle zip at its name, "files.txt" (the
// full new index), "StreamingAssets" (a zip with one entry "AssetBundleManifest", the merged manifest text)
// and "StreamingAssets.manifest". Zips are made with fixed times, so a package's bytes and crc stay the same
// from run to run. Update data that breaks these rules stops the start: "bad update data: ..." and exit code 1.
'use strict';

const http = require('http');
const fs = require('fs');
const path = require('path');
const zlib = require('zlib');
const crypto = require('crypto');
const { Server } = require('socket.io');

function option(name, fallback) {
    const i = process.argv.indexOf('--' + name);
    return i >= 0 && i + 1 < process.argv.length ? process.argv[i + 1] : fallback;
}

function flag(name) {
    return process.argv.includes('--' + name);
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

// An application/x-www-form-urlencoded body as an object.
function parseForm(body) {
    return Object.fromEntries(new URLSearchParams(body));
}

// 'METHOD /path' -> async (req, res, body, url) => ...; a path ending in '*' matches every path with that prefix.
const routes = {};
const prefixRoutes = [];

function route(method, path, handler) {
    if (path.endsWith('*')) {
        prefixRoutes.push({ method: method, prefix: path.slice(0, -1), handler: handler });
    } else {
        routes[method + ' ' + path] = handler;
    }
}

function findRoute(method, pathname) {
    const handler = routes[method + ' ' + pathname];
    if (handler) {
        return handler;
    }
    const match = prefixRoutes.find((r) => r.method === method && pathname.startsWith(r.prefix));
    return match ? match.handler : null;
}

const server = http.createServer(async (req, res) => {
    const url = new URL(req.url, 'http://127.0.0.1');
    const handler = findRoute(req.method, url.pathname);
    if (!handler) {
        sendJson(res, 404, { error: 'not found' });
        return;
    }
    try {
        await handler(req, res, await readBody(req), url);
    } catch (e) {
        console.error(e);
        sendJson(res, 500, { error: String(e) });
    }
});

// --- zip, CRC-32, PNG ---
const crcTable = Array.from({ length: 256 }, (_, n) => {
    let c = n;
    for (let k = 0; k < 8; k++) {
        c = c & 1 ? 0xedb88320 ^ (c >>> 1) : c >>> 1;
    }
    return c >>> 0;
});

// zlib's CRC-32 (zlib.crc32 from Node 20.15; the table form before).
function crc32(buffer) {
    if (zlib.crc32) {
        return zlib.crc32(buffer) >>> 0;
    }
    let c = 0xffffffff;
    for (const b of buffer) {
        c = crcTable[(c ^ b) & 0xff] ^ (c >>> 8);
    }
    return (c ^ 0xffffffff) >>> 0;
}

// A zip of [{name, data}] entries, deflated (stored when that is not smaller), names in UTF-8, dated 2020-01-01.
function makeZip(entries) {
    const DOS_TIME = 0;
    const DOS_DATE = ((2020 - 1980) << 9) | (1 << 5) | 1;
    const locals = [];
    const centrals = [];
    let offset = 0;
    for (const entry of entries) {
        const name = Buffer.from(entry.name, 'utf8');
        const data = Buffer.isBuffer(entry.data) ? entry.data : Buffer.from(entry.data, 'utf8');
        const deflated = zlib.deflateRawSync(data);
        const stored = deflated.length >= data.length;
        const body = stored ? data : deflated;
        const crc = crc32(data);
        const local = Buffer.alloc(30);
        local.writeUInt32LE(0x04034b50, 0);
        local.writeUInt16LE(20, 4);
        local.writeUInt16LE(0x0800, 6);
        local.writeUInt16LE(stored ? 0 : 8, 8);
        local.writeUInt16LE(DOS_TIME, 10);
        local.writeUInt16LE(DOS_DATE, 12);
        local.writeUInt32LE(crc, 14);
        local.writeUInt32LE(body.length, 18);
        local.writeUInt32LE(data.length, 22);
        local.writeUInt16LE(name.length, 26);
        local.writeUInt16LE(0, 28);
        const central = Buffer.alloc(46);
        central.writeUInt32LE(0x02014b50, 0);
        central.writeUInt16LE(20, 4);
        central.writeUInt16LE(20, 6);
        central.writeUInt16LE(0x0800, 8);
        central.writeUInt16LE(stored ? 0 : 8, 10);
        central.writeUInt16LE(DOS_TIME, 12);
        central.writeUInt16LE(DOS_DATE, 14);
        central.writeUInt32LE(crc, 16);
        central.writeUInt32LE(body.length, 20);
        central.writeUInt32LE(data.length, 24);
        central.writeUInt16LE(name.length, 28);
        central.writeUInt32LE(offset, 42);
        locals.push(local, name, body);
        centrals.push(central, name);
        offset += local.length + name.length + body.length;
    }
    const directory = Buffer.concat(centrals);
    const end = Buffer.alloc(22);
    end.writeUInt32LE(0x06054b50, 0);
    end.writeUInt16LE(entries.length, 8);
    end.writeUInt16LE(entries.length, 10);
    end.writeUInt32LE(directory.length, 12);
    end.writeUInt32LE(offset, 16);
    return Buffer.concat([...locals, directory, end]);
}

function pngChunk(type, data) {
    const head = Buffer.alloc(8);
    head.writeUInt32BE(data.length, 0);
    head.write(type, 4, 'ascii');
    const crc = Buffer.alloc(4);
    crc.writeUInt32BE(crc32(Buffer.concat([head.subarray(4), data])), 0);
    return Buffer.concat([head, data, crc]);
}

// A 1x1 opaque white RGBA PNG.
function makePng() {
    const ihdr = Buffer.alloc(13);
    ihdr.writeUInt32BE(1, 0);
    ihdr.writeUInt32BE(1, 4);
    ihdr[8] = 8;
    ihdr[9] = 6;
    return Buffer.concat([
        Buffer.from([0x89, 0x50, 0x4e, 0x47, 0x0d, 0x0a, 0x1a, 0x0a]),
        pngChunk('IHDR', ihdr),
        pngChunk('IDAT', zlib.deflateSync(Buffer.from([0, 255, 255, 255, 255]))),
        pngChunk('IEND', Buffer.alloc(0)),
    ]);
}

// --- update packages ---
function readText(file) {
    return fs.existsSync(file) ? fs.readFileSync(file, 'utf8') : null;
}

function textLines(text) {
    return (text || '').split(/\r?\n/).map((line) => line.trim()).filter((line) => line.length > 0);
}

// Files under dir, recursively, as paths relative to it with '/', sorted.
function listFiles(dir, prefix = '') {
    return fs.readdirSync(dir, { withFileTypes: true })
        .sort((a, b) => (a.name < b.name ? -1 : a.name > b.name ? 1 : 0))
        .flatMap((e) => (e.isDirectory() ? listFiles(path.join(dir, e.name), prefix + e.name + '/') : [prefix + e.name]));
}

// Bundle folders under dir: each folder that holds files, by its path relative to dir.
function listBundles(dir, prefix = '') {
    const entries = fs.readdirSync(dir, { withFileTypes: true });
    if (entries.some((e) => e.isFile())) {
        if (entries.some((e) => e.isDirectory())) {
            throw new Error('bundle folder ' + dir + ' holds a folder');
        }
        return [prefix.slice(0, -1)];
    }
    return entries.filter((e) => e.isDirectory()).sort((a, b) => (a.name < b.name ? -1 : 1))
        .flatMap((e) => listBundles(path.join(dir, e.name), prefix + e.name + '/'));
}

function manifestName(line) {
    const colon = line.indexOf(':');
    return (colon < 0 ? line : line.slice(0, colon)).trim();
}

// Builds every package of dataDir/update. Returns {packages: [{from, to, file, data, size, unzipsize, crc}]
// sorted by to, app: {min_app_version, url}}.
function loadUpdates(dataDir, baseDir) {
    const updateDir = path.join(dataDir, 'update');
    const app = JSON.parse(readText(path.join(updateDir, 'app.json')) || '{}');
    const packages = [];
    if (!fs.existsSync(updateDir)) {
        return { packages: packages, app: app };
    }
    // The shipped bundles: those of --base's files.txt, and package/version.unity3d, which every build ships.
    const base = { index: new Map(), manifest: new Map([['package/version.unity3d', 'package/version.unity3d']]) };
    for (const line of textLines(readText(path.join(baseDir, 'files.txt')))) {
        const comma = line.indexOf(',');
        base.index.set(line.slice(0, comma), line.slice(comma + 1));
    }
    const states = new Map();
    const versions = fs.readdirSync(updateDir).filter((name) => /^\d+$/.test(name)
        && fs.existsSync(path.join(updateDir, name, 'update.json'))).sort((a, b) => Number(a) - Number(b));
    for (const to of versions) {
        const dir = path.join(updateDir, to);
        const info = JSON.parse(fs.readFileSync(path.join(dir, 'update.json'), 'utf8'));
        const from = String(info.from);
        if (!/^\d+$/.test(from) || Number(from) >= Number(to)) {
            throw new Error('update ' + to + ': "from" must be a version below ' + to);
        }
        const deleted = (info.delete || []).map(String);
        const prev = states.get(from) || base;
        const prevBundles = new Set([...prev.manifest.keys(), ...prev.index.values()]);

        const bundleDir = path.join(dir, 'bundles');
        const bundles = fs.existsSync(bundleDir) ? listBundles(bundleDir) : [];
        for (const name of bundles.concat(deleted)) {
            if (/[,"\r\n]/.test(name) || name === 'patch' || name === 'files.txt' || name.startsWith('StreamingAssets')) {
                throw new Error('update ' + to + ': bad bundle name ' + name);
            }
        }
        const bundleZips = bundles.map((name) => ({
            name: name,
            data: makeZip(listFiles(path.join(bundleDir, name)).map((file) => ({
                name: file, data: fs.readFileSync(path.join(bundleDir, name, file)) }))),
        }));
        const version = path.join(bundleDir, 'package', 'version.unity3d', 'version.json');
        if (!fs.existsSync(version) || String(JSON.parse(fs.readFileSync(version, 'utf8')).package) !== to) {
            throw new Error('update ' + to + ': bundles/package/version.unity3d/version.json must be {"package": "' + to + '"}');
        }

        const manifest = new Map(prev.manifest);
        deleted.forEach((name) => manifest.delete(name));
        bundles.forEach((name) => manifest.set(name, name));
        textLines(readText(path.join(dir, 'AssetBundleManifest'))).forEach((line) => manifest.set(manifestName(line), line));
        const index = new Map([...prev.index].filter(([, bundle]) => !deleted.includes(bundle)));
        for (const line of textLines(readText(path.join(dir, 'files.txt')))) {
            const comma = line.indexOf(',');
            if (comma <= 0) {
                throw new Error('update ' + to + ': files.txt line without "asset,bundle": ' + line);
            }
            index.set(line.slice(0, comma), line.slice(comma + 1));
        }
        states.set(to, { index: index, manifest: manifest });

        const manifestText = [...manifest.values()].join('\n') + '\n';
        const root = makeZip([{ name: 'AssetBundleManifest', data: manifestText }]);
        const rootManifest = readText(path.join(dir, 'StreamingAssets.manifest')) || ('ManifestFileVersion: 0\nCRC: '
            + crc32(root) + '\nAssetBundleManifest:\n  AssetBundleInfos:\n'
            + [...manifest.keys()].map((name, i) => '    Info_' + i + ':\n      Name: ' + name + '\n').join(''));
        const patch = bundles.map((name) => (prevBundles.has(name) ? 'M,' : 'A,') + name)
            .concat(deleted.map((name) => 'D,' + name)).join('\n') + '\n';
        const entries = [{ name: 'patch', data: Buffer.from(patch) }]
            .concat(bundleZips)
            .concat([
                { name: 'files.txt', data: Buffer.from([...index].map(([asset, bundle]) => asset + ',' + bundle).join('\n') + '\n') },
                { name: 'StreamingAssets', data: root },
                { name: 'StreamingAssets.manifest', data: Buffer.from(rootManifest) },
            ]);
        const data = makeZip(entries);
        packages.push({
            from: from,
            to: to,
            file: 'package_' + to + '.zip',
            data: data,
            size: data.length,
            unzipsize: entries.reduce((sum, e) => sum + e.data.length, 0),
            crc: crc32(data),
        });
    }
    return { packages: packages, app: app };
}

// The packages that lead from version `from` to the newest, in order: at each step the one going furthest.
function packagePath(packages, from) {
    const list = [];
    let current = Number(from);
    for (;;) {
        const next = packages.filter((p) => Number(p.from) === current).sort((a, b) => Number(b.to) - Number(a.to))[0];
        if (!next) {
            return list;
        }
        list.push(next);
        current = Number(next.to);
    }
}

// Dotted version order: "1.0.9" < "1.0.10"; missing parts count as 0.
function compareVersions(a, b) {
    const pa = String(a).split('.').map((n) => parseInt(n, 10) || 0);
    const pb = String(b).split('.').map((n) => parseInt(n, 10) || 0);
    for (let i = 0; i < Math.max(pa.length, pb.length); i++) {
        const d = (pa[i] || 0) - (pb[i] || 0);
        if (d !== 0) {
            return d;
        }
    }
    return 0;
}

const dataDir = path.resolve(option('data', path.join(__dirname, 'data')));
const baseDir = path.resolve(option('base', path.join(__dirname, '..', '..', 'Assets', 'StreamingAssets')));
let updates;
try {
    updates = loadUpdates(dataDir, baseDir);
} catch (e) {
    console.error('bad update data: ' + e.message);
    process.exit(1);
}
const packageFiles = new Map(updates.packages.map((p) => [p.file, p]));
const qrCode = makePng();

const settings = {
    maintenance: option('maintenance', null),
    resource_url: option('resource-url', '{origin}/cdn'),
    env: option('env', null),
    serverid: parseInt(option('serverid', '1'), 10),
    notice: option('notice', (readText(path.join(dataDir, 'notice.txt')) || '').trim()),
    min_app_version: option('min-app-version', updates.app.min_app_version || '0'),
    app_url: updates.app.url || '',
    bad_crc: flag('bad-crc'),
};

function origin() {
    return 'http://127.0.0.1:' + server.address().port;
}

// Form fields that are missing, as a 400 reply; true when all are there.
function requireFields(res, form, names) {
    const missing = names.filter((name) => form[name] === undefined);
    if (missing.length > 0) {
        sendJson(res, 400, { error: 'missing ' + missing.join(', ') });
        return false;
    }
    return true;
}

function sha1Hex16(text) {
    return crypto.createHash('sha1').update(text, 'utf8').digest('hex').slice(0, 16).toUpperCase();
}

// --- gate, game server and CDN ---
route('POST', '/gm37/gethost', async (req, res, body) => {
    const form = parseForm(body);
    if (!requireFields(res, form, ['version'])) {
        return;
    }
    const host = {
        host: 'http://127.0.0.1',
        port: String(server.address().port),
        resource_url: String(settings.resource_url).split('{origin}').join(origin()),
        serverid: settings.serverid,
        status: settings.maintenance === null ? 1 : -1,
        desp: settings.maintenance === null ? '' : settings.maintenance,
    };
    if (settings.env !== null) {
        host.env = settings.env;
    }
    sendJson(res, 200, { host: host });
});

route('GET', '/serverlist', async (req, res) => {
    const address = { host: 'http://127.0.0.1', port: server.address().port };
    sendJson(res, 200, { data: { game: address, chat: address } });
});

route('GET', '/notice', async (req, res) => {
    sendJson(res, 200, { data: settings.notice ? { notice: settings.notice } : {} });
});

route('GET', '/update', async (req, res, body, url) => {
    const appVersion = url.searchParams.get('app_version');
    const packageVersion = url.searchParams.get('package_version');
    if (packageVersion === null || !/^\d+$/.test(packageVersion)) {
        sendJson(res, 400, { error: 'package_version must be a number' });
        return;
    }
    if (appVersion !== null && compareVersions(appVersion, settings.min_app_version) < 0) {
        sendJson(res, 200, { data: { type: 'app', url: settings.app_url } });
        return;
    }
    const list = packagePath(updates.packages, packageVersion);
    if (list.length === 0) {
        sendJson(res, 200, { data: null });
        return;
    }
    sendJson(res, 200, { data: { type: 'package', files: list.map((p) => ({
        file: p.file,
        size: p.size,
        unzipsize: p.unzipsize,
        crc: settings.bad_crc ? (p.crc ^ 0xffffffff) >>> 0 : p.crc,
    })) } });
});

// Sends data, or the part a "Range: bytes=..." header asks for with 206 (416 when it starts past the end).
function sendBytes(req, res, data, type) {
    const headers = { 'Content-Type': type, 'Accept-Ranges': 'bytes' };
    const range = /^bytes=(\d*)-(\d*)$/.exec(req.headers.range || '');
    if (!range || (range[1] === '' && range[2] === '')) {
        res.writeHead(200, { ...headers, 'Content-Length': data.length });
        res.end(data);
        return;
    }
    let start;
    let end;
    if (range[1] === '') {
        start = Math.max(0, data.length - Number(range[2]));
        end = data.length - 1;
    } else {
        start = Number(range[1]);
        end = range[2] === '' ? data.length - 1 : Math.min(Number(range[2]), data.length - 1);
    }
    if (start >= data.length || start > end) {
        res.writeHead(416, { ...headers, 'Content-Range': 'bytes */' + data.length, 'Content-Length': 0 });
        res.end();
        return;
    }
    const part = data.subarray(start, end + 1);
    res.writeHead(206, { ...headers, 'Content-Range': 'bytes ' + start + '-' + end + '/' + data.length, 'Content-Length': part.length });
    res.end(part);
}

async function cdn(req, res, body, url) {
    const name = decodeURIComponent(url.pathname.slice('/cdn/'.length));
    const item = packageFiles.get(name);
    if (item) {
        sendBytes(req, res, item.data, 'application/zip');
    } else if (/^bsjzl_qrcode_[^/]+\.png$/.test(name)) {
        sendBytes(req, res, qrCode, 'image/png');
    } else {
        sendJson(res, 404, { error: 'not found' });
    }
}

route('GET', '/cdn/*', cdn);
route('HEAD', '/cdn/*', cdn);

// --- payment ---
route('POST', '/jm/order', async (req, res, body) => {
    const form = parseForm(body);
    if (!requireFields(res, form, ['channel_bill', 'uid', 'product', 'fee'])) {
        return;
    }
    if (form.product === '') {
        sendJson(res, 200, { data: { ret: 1, msg: 'no product' } });
        return;
    }
    const id = 'JM' + sha1Hex16([form.channel_bill, form.uid, form.product, form.fee].join('\n'));
    sendJson(res, 200, { data: { ret: 0, msg: 'ok', order_id: id } });
});

route('POST', '/jm/gpreceipt', async (req, res, body) => {
    const form = parseForm(body);
    if (!requireFields(res, form, ['packageName', 'uid', 'product', 'token', 'signature', 'originaljson'])) {
        return;
    }
    if (form.product === '' || form.token === '') {
        sendJson(res, 200, { data: { ret: 1, msg: 'no product or token' } });
        return;
    }
    let receipt = null;
    try {
        receipt = JSON.parse(form.originaljson);
    } catch (e) {
        receipt = null;
    }
    if (receipt && typeof receipt === 'object' && receipt.productId !== undefined && String(receipt.productId) !== form.product) {
        sendJson(res, 200, { data: { ret: 2, msg: 'product does not match the receipt' } });
        return;
    }
    sendJson(res, 200, { data: { ret: 0, msg: 'ok', order_id: 'GP' + sha1Hex16(form.token) } });
});

// --- test settings ---
route('POST', '/test/settings', async (req, res, body) => {
    let values;
    try {
        values = JSON.parse(body);
    } catch (e) {
        values = parseForm(body);
    }
    if (values === null || typeof values !== 'object' || Array.isArray(values)) {
        sendJson(res, 400, { error: 'a JSON object or form fields' });
        return;
    }
    for (const key of Object.keys(values)) {
        if (!(key in settings)) {
            sendJson(res, 400, { error: 'unknown setting ' + key });
            return;
        }
    }
    for (const [key, value] of Object.entries(values)) {
        if (key === 'bad_crc') {
            settings.bad_crc = value === true || value === 1 || value === '1' || value === 'true';
        } else if (key === 'serverid') {
            settings.serverid = parseInt(value, 10) || 0;
        } else if (key === 'maintenance' || key === 'env') {
            settings[key] = value === null || value === '' ? null : String(value);
        } else {
            settings[key] = value === null ? '' : String(value);
        }
    }
    sendJson(res, 200, settings);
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

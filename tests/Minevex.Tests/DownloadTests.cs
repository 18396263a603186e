/*
 * Checks the download and unpack path: HttpDownLoad resuming a partly written file from a local
 * TestServer and checking its CRC32, Unziper extracting nested entries, and PatchBundle applying a
 * patch zip to the persistent bundles folder. Everything works under the per-test temporary folder
 * that EngineTest creates. Asynchronous results are awaited through a TaskCompletionSource with a
 * 30-second limit, so a callback that never arrives fails the test instead of hanging it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Force.Crc32;
using UnityEngine;
using Xunit;

namespace Minevex.Tests
{
    public class DownloadTests : EngineTest
    {
        /// <summary>
        /// Wraps the callback-based DownLoad in a blocking call that returns its (ok, code) pair.
        /// TrySetResult keeps a second callback from throwing.
        /// </summary>
        static (bool, int) Download(string url, byte[] body, uint crc, string dir)
        {
            var done = new TaskCompletionSource<(bool, int)>();
            new HttpDownLoad().DownLoad(url, "pack.zip", body.Length, crc, dir, (ok, code) => done.TrySetResult((ok, code)));
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)));
            return done.Task.Result;
        }

        [Fact]
        public void HttpDownLoadResumesAndChecksTheCrc()
        {
            byte[] body = Encoding.ASCII.GetBytes(new string('x', 3000) + new string('y', 2000));
            string dir = Path.Combine(mTemp, "dl") + "/";
            Directory.CreateDirectory(dir);
            // With the first 1000 bytes already on disk, the downloader should ask only for the
            // rest, with a Range header starting at 1000.
            File.WriteAllBytes(dir + "pack.zip", body[..1000]);
            string lastRange = null;
            using var server = new TestServer(ctx =>
            {
                string range = lastRange = ctx.Request.Headers["Range"];
                // Parses N out of "bytes=N-". It answers 206 with the body from N on, or 200 with
                // the whole body when no Range was sent. For the resumed 5000-byte body it sends
                // bytes 1000 to 4999.
                int from = range == null ? 0 : int.Parse(range.Substring("bytes=".Length).TrimEnd('-'));
                ctx.Response.StatusCode = from > 0 ? 206 : 200;
                ctx.Response.OutputStream.Write(body, from, body.Length - from);
            });

            Assert.Equal((true, 200), Download(server.Url, body, Crc32Algorithm.Compute(body), dir));
            Assert.Equal("bytes=1000-", lastRange);
            Assert.Equal(body, File.ReadAllBytes(dir + "pack.zip"));

            // A CRC that does not match the downloaded body, written to a fresh folder, gives
            // (false, -1).
            Assert.Equal((false, -1), Download(server.Url, body, 12345u, Path.Combine(mTemp, "bad") + "/"));
        }

        [Fact]
        public void UnziperUnpacksFoldersAndFiles()
        {
            string zip = Path.Combine(mTemp, "a.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                WriteEntry(archive, "top.txt", "top");
                WriteEntry(archive, "sub/inner.txt", "inner");
            }
            string target = Path.Combine(mTemp, "out");

            Unziper.UnZip(zip, target);

            Assert.Equal("top", File.ReadAllText(Path.Combine(target, "top.txt")));
            Assert.Equal("inner", File.ReadAllText(Path.Combine(target, "sub", "inner.txt")));
        }

        [Fact]
        public void PatchBundleAppliesAddedModifiedAndDeletedRows()
        {
            string bundles = Application.persistentDataPath + "/bundles/";
            Directory.CreateDirectory(bundles + "ui");
            File.WriteAllText(bundles + "ui/old.unity3d", "old");
            File.WriteAllText(bundles + "ui/changed.unity3d", "before");
            string zip = Path.Combine(mTemp, "patch.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                // Each patch row is a letter for added, modified or deleted and a path under the
                // bundles folder. The last row climbs out of that folder, and the asserts below
                // expect it not to be written there.
                WriteEntry(archive, "patch", "A,ui/new.unity3d\nM,ui/changed.unity3d\nD,ui/old.unity3d\nA,../escape.txt\n");
                WriteEntry(archive, "ui/new.unity3d", "new");
                WriteEntry(archive, "ui/changed.unity3d", "after");
                // files.txt and the StreamingAssets manifest have no patch row, yet the asserts
                // expect them copied into the bundles folder.
                WriteEntry(archive, "files.txt", "index");
                WriteEntry(archive, "StreamingAssets", "manifest");
                WriteEntry(archive, "StreamingAssets.manifest", "manifest text");
            }
            var done = new TaskCompletionSource<bool>();

            new PatchBundle().Patch(zip, Path.Combine(mTemp, "tmp") + "/", ok => done.TrySetResult(ok));

            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)));
            Assert.True(done.Task.Result);
            Assert.Equal("new", File.ReadAllText(bundles + "ui/new.unity3d"));
            Assert.Equal("after", File.ReadAllText(bundles + "ui/changed.unity3d"));
            Assert.False(File.Exists(bundles + "ui/old.unity3d"));
            Assert.False(File.Exists(Application.persistentDataPath + "/escape.txt"));
            Assert.Equal("index", File.ReadAllText(bundles + "files.txt"));
            Assert.Equal("manifest text", File.ReadAllText(bundles + "StreamingAssets.manifest"));
        }

        static void WriteEntry(ZipArchive archive, string name, string text)
        {
            using var w = new StreamWriter(archive.CreateEntry(name).Open());
            w.Write(text);
        }
    }
}

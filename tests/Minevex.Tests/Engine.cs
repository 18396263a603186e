using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using LuaInterface;
using Minevex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Minevex.Tests
{
    /// <summary>Each test starts from an empty scene and a fresh persistentDataPath in a temporary folder.</summary>
    public abstract class EngineTest : IDisposable
    {
        protected readonly string mTemp;

        protected EngineTest()
        {
            EngineLoop.Reset();
            StandIns.SdkStandIns.Reset();
            mTemp = Path.Combine(Path.GetTempPath(), "minevex-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mTemp);
            Application.persistentDataPath = Path.Combine(mTemp, "persistent");
            Directory.CreateDirectory(Application.persistentDataPath);
            Application.dataPath = Path.Combine(mTemp, "Assets");
            Application.streamingAssetsPath = Path.Combine(mTemp, "Assets", "StreamingAssets");
        }

        public virtual void Dispose()
        {
            EngineLoop.Reset();
            try
            {
                Directory.Delete(mTemp, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>An engine test that starts Lua through LuaManager.</summary>
    public abstract class LuaTest : EngineTest
    {
        /// <summary>Lua that records what the handlers get: Log() returns it, joined by spaces.</summary>
        protected const string Recorder = @"
            local seen = {}
            function Record(name) return function(...) local a = {name} for _, v in ipairs({...}) do a[#a + 1] = tostring(v) end seen[#seen + 1] = table.concat(a, ':') end end
            function Log() local s = table.concat(seen, ' ') seen = {} return s end";

        protected LuaFunction Handler(string name) { return (LuaFunction)LuaManager.Instance.CallFunction("Record", name)[0]; }

        protected string Log() { return (string)LuaManager.Instance.CallFunction("Log")[0]; }

        /// <summary>LuaManager on "Game" started from the project folders (no Lua bundles), Main.lua being the chunk.</summary>
        protected LuaManager StartLua(string mainLua)
        {
            Config.LUA_BUNDLE_MODE = false;
            string folder = Path.Combine(Application.dataPath, "Scripts", "Lua");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Main.lua"), mainLua);
            var lua = new GameObject("Game").AddComponent<LuaManager>();
            lua.SetInstance();
            lua.StartLua();
            return lua;
        }

        public override void Dispose()
        {
            LuaManager.Instance?.LuaState?.Dispose();
            Config.LUA_BUNDLE_MODE = true;
            base.Dispose();
        }

        /// <summary>Writes an asset bundle: a zip file of named assets.</summary>
        protected static void Bundle(string path, params (string name, byte[] data)[] assets)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create);
            foreach (var (name, data) in assets)
            {
                using Stream s = zip.CreateEntry(name).Open();
                s.Write(data);
            }
        }

        protected static byte[] Text(string s) { return Encoding.UTF8.GetBytes(s); }

        /// <summary>A PNG header of the given size: all that the engine stand-in reads of an image.</summary>
        protected static byte[] Png(int w, int h)
        {
            byte[] b = new byte[33];
            new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R' }.CopyTo(b, 0);
            b[18] = (byte)(w >> 8); b[19] = (byte)w; b[22] = (byte)(h >> 8); b[23] = (byte)h;
            return b;
        }

        /// <summary>The bundle folder layout of a build: the root bundle with the manifest, the bundles, files.txt.</summary>
        protected static void Bundles(string folder, string filesTxt, params (string bundle, (string, byte[])[] assets)[] bundles)
        {
            var manifest = new StringBuilder();
            foreach (var (bundle, assets) in bundles)
            {
                manifest.AppendLine(bundle);
                Bundle(Path.Combine(folder, bundle), assets);
            }
            Bundle(Path.Combine(folder, "StreamingAssets"), ("AssetBundleManifest", Text(manifest.ToString())));
            File.WriteAllText(Path.Combine(folder, "files.txt"), filesTxt);
        }

        /// <summary>ResourceManager and ThreadManager on "Game", with the bundle places and files.txt read.</summary>
        protected static ResourceManager InitResources()
        {
            var game = GameObject.Find("Game") ?? new GameObject("Game");
            var res = game.AddComponent<ResourceManager>();
            res.SetInstance();
            game.AddComponent<ThreadManager>().SetInstance();
            bool done = false;
            res.InitResPlace(() => done = true);
            Assert.True(EngineLoop.StepUntil(() => done));
            return res;
        }
    }
}

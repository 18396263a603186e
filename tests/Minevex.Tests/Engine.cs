using System;
using System.IO;
using System.IO.Compression;
using UnityEngine;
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
    }
}

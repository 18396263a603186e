using System;
using System.IO;
using UnityEngine;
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
}

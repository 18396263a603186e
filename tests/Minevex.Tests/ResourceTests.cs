/*
 * Tests for ResourceManager's lookup order, caching and async loads, starting Lua from a bundle
 * and calling into it, CSV import into Lua tables, localized text and the word filter, CSV row
 * lookup, and UserData saved and read back. Each test first writes bundles, Resources files or
 * user data to disk, then builds the objects under test through InitResources, StartLua or a fresh
 * instance. Loads that finish later are driven by stepping frames until their callback runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Minevex.Tests
{
    public class ResourceTests : LuaTest
    {
        /// <summary>Runs frames until an async load calls back.</summary>
        static void Await(Action<UnityEngine.Events.UnityAction> load)
        {
            bool done = false;
            load(() => done = true);
            Assert.True(EngineLoop.StepUntil(() => done));
        }

        [Fact]
        public void BundlesInPersistentComeBeforeStreamingAndResourcesFillTheRest()
        {
            // Each line of the file list maps a logical asset path to the bundle that holds it.
            string files = "Package/setting/hero.txt,package/a.unity3d\nPackage/setting/only.txt,package/b.unity3d\n";
            Bundles(Application.streamingAssetsPath, files,
                ("package/a.unity3d", new[] { ("hero.txt", Text("streaming")) }),
                ("package/b.unity3d", new[] { ("only.txt", Text("only streaming")) }));
            // The persistent root gets the same list but only bundle a, so only.txt must still
            // come from streaming assets.
            Bundles(Application.persistentDataPath + "/bundles", files,
                ("package/a.unity3d", new[] { ("hero.txt", Text("persistent")) }));
            Directory.CreateDirectory(Application.dataPath + "/Resources/Plain");
            File.WriteAllText(Application.dataPath + "/Resources/Plain/hint.txt", "from resources");
            File.WriteAllText(Application.dataPath + "/Resources/Plain/box.prefab", @"{""name"": ""box""}");

            ResourceManager res = InitResources();

            Assert.Equal("persistent", res.LoadString("Package/setting/hero.txt"));
            Assert.Equal("only streaming", res.LoadString("Package/setting/only.txt"));
            Assert.Equal("from resources", res.LoadString("Plain/hint.txt"));
            // A path found nowhere gives null.
            Assert.Null(res.LoadString("Plain/missing.txt"));
            Assert.True(res.IsAssetExist("Plain/box.prefab"));
            // An async load of a missing asset still calls back, or Await would fail.
            Await(cb => res.LoadSkeletonDataAssetAsync("Plain/missing", cb));
            Await(cb => res.LoadStringAsync("Plain/hint.txt", cb));
            Await(cb => res.LoadStringAsync("Package/setting/hero.txt", cb));
            // The async loads leave the persistent copy as the one that wins.
            Assert.Equal("persistent", res.LoadString("Package/setting/hero.txt"));
        }

        [Fact]
        public void LoadStringWithAKeyDecryptsTheBytesAsset()
        {
            // The bundle holds XXTEA-encrypted bytes under the ".bytes" name.
            byte[] secret = Xxtea.XXTEA.Encrypt(Text("hidden text"), "k3y");
            Bundles(Application.streamingAssetsPath, "Package/setting/secret.txt.bytes,package/s.unity3d\n",
                ("package/s.unity3d", new[] { ("secret.txt.bytes", secret) }));

            ResourceManager res = InitResources();

            // Asked with a key, "secret.txt" reads the ".bytes" entry listed for it and decrypts
            // it with that key.
            Assert.Equal("hidden text", res.LoadString("Package/setting/secret.txt", "k3y"));
        }

        [Fact]
        public void LoadMaterialGivesAMaterialFromABundle()
        {
            // The bundle entry's text names the shader the material is built with.
            Bundles(Application.streamingAssetsPath, "Package/effect/glow.mat,package/m.unity3d\n",
                ("package/m.unity3d", new[] { ("glow.mat", Text("Sprites/Default")) }));
            ResourceManager res = InitResources();

            Material glow = res.LoadMaterial("Package/effect/glow.mat");

            Assert.Equal("Sprites/Default", glow.shader.name);
        }

        [Fact]
        public void ClearCacheByCatalogDropsOnlyWhatThatCatalogUsed()
        {
            // The Lua bundle is loaded when Lua starts; res4mod returns 4 for the require check at
            // the end.
            Bundles(Application.streamingAssetsPath, "Package/ui/a.png,package/t.unity3d\nPackage/ui/b.png,package/u.unity3d\n",
                ("lua/lua.unity3d", new[] { ("Main.lua.bytes", Text("")), ("res4mod.lua.bytes", Text("return 4")) }),
                ("package/t.unity3d", new[] { ("a.png.bytes", Png(4, 2)) }),
                ("package/u.unity3d", new[] { ("b.png.bytes", Png(8, 8)) }));
            var lua = new GameObject("Game").AddComponent<LuaManager>();
            lua.SetInstance();
            ResourceManager res = InitResources();
            lua.StartLua();

            // Loads made while a catalog is current are recorded under it.
            res.SetCurrentCacheCatalog("first");
            Texture2D a = res.LoadTexture2D("Package/ui/a.png");
            AssetBundle t = res.LoadAssetBundle("package/t.unity3d");
            // A second load of the same path returns the cached texture.
            Assert.Same(a, res.LoadTexture2D("Package/ui/a.png"));
            res.SetCurrentCacheCatalog("second");
            Texture2D b = res.LoadTexture2D("Package/ui/b.png");
            // a is Png(4, 2), so its width is 4 before the catalog is cleared.
            Assert.Equal(4, a.width);

            res.ClearCacheByCatalog("first");
            // The clear takes effect after a frame, so a step runs first.
            EngineLoop.Step();

            Assert.True(a == null);
            // The bundle used by "first" was dropped, so loading it again gives a new object.
            Assert.NotSame(t, res.LoadAssetBundle("package/t.unity3d"));
            Assert.False(b == null);
            Assert.Same(b, res.LoadTexture2D("Package/ui/b.png"));
            // The Lua bundle was loaded before any catalog was set, and require still reads from
            // it.
            Assert.Equal(4.0, lua.LuaState.GetFunction("require").Call("res4mod")[0]);
        }

        [Fact]
        public void StartLuaRunsMainFromALuaBundleAndCallsReachLua()
        {
            // The empty file list leaves only the Lua bundle, whose Main defines a global
            // function, a static-style table and a table with state.
            Bundles(Application.streamingAssetsPath, "",
                ("lua/lua.unity3d", new[] { ("Main.lua.bytes", Text(@"
                    function Add(a, b) return a + b end
                    Calc = { Mul = function(a, b) return a * b end }
                    Counter = { n = 10, Add = function(self, k) return self.n + k end }")) }));
            var game = new GameObject("Game");
            var lua = game.AddComponent<LuaManager>();
            lua.SetInstance();
            InitResources();

            lua.StartLua();

            // Lua numbers come back as doubles.
            Assert.Equal(new object[] { 5.0 }, lua.CallFunction("Add", 2, 3));
            Assert.Equal(new object[] { 6.0 }, lua.CallStaticMethod("Calc", "Mul", 2, 3));
            // Counter is passed as self, so the result is 10 + 5 = 15.
            Assert.Equal(new object[] { 15.0 }, lua.CallObjectMethod("Counter", "Add", 5));
            // Missing functions give null rather than an exception.
            Assert.Null(lua.CallFunction("Missing"));
            Assert.Null(lua.CallStaticMethod("Calc", "Missing"));
        }

        [Fact]
        public void CsvLuaImportsWithAndWithoutHeaders()
        {
            StartLua("");

            // Numbers become doubles, the header "name_tw" is read as the key "name", a quoted
            // field keeps its comma, and an empty field is nil.
            LuaTable rows = CsvLua.Import("id,name_tw,note\n1,Alice,\"a, b\"\n2,Bob,\n");
            LuaTable first = (LuaTable)rows[1];
            Assert.Equal(1.0, first["id"]);
            Assert.Equal("Alice", first["name"]);
            Assert.Equal("a, b", first["note"]);
            Assert.Null(((LuaTable)rows[2])["note"]);
            // A trailing empty header column does not stop the rest of the row from being read.
            LuaTable trailing = CsvLua.Import("id,name,\n1,Ann,x\n");
            Assert.Equal("Ann", ((LuaTable)trailing[1])["name"]);
            // With headers off, each row is a plain array of its values.
            LuaTable plain = CsvLua.Import("1,2.5,x\n", false);
            Assert.Equal(new object[] { 1.0, 2.5, "x" }, ((LuaTable)plain[1]).ToArray());
        }

        [Fact]
        public void LocalizedTextsAndTheWordFilterComeFromTheirFiles()
        {
            Bundles(Application.streamingAssetsPath,
                "Package/setting/text/text.csv,package/setting.unity3d\nPackage/setting/filterwords/filter_words.csv,package/setting.unity3d\n",
                ("package/setting.unity3d", new[] { ("text.csv", Text("key,text\nhello,Hi there\n")), ("filter_words.csv", Text("bad\nworse\nbadly\n")) }));
            Directory.CreateDirectory(Application.dataPath + "/Resources/UI/font");
            // The character map has only lowercase letters and a space, so "digits 1" counts as
            // forbidden and "a good day" does not.
            File.WriteAllText(Application.dataPath + "/Resources/UI/font/charmap.txt", "abcdefghijklmnopqrstuvwxyz ");
            InitResources();
            var loc = GameObject.Find("Game").AddComponent<LocalizationManager>();
            loc.SetInstance();

            loc.Init();
            StringFilter.Init();

            Assert.Equal("Hi there", LocalizationManager.GetLocalizedText("hello"));
            // A missing key gives an empty string, not null.
            Assert.Equal("", LocalizationManager.GetLocalizedText("nope"));
            Assert.True(StringFilter.HasForbidWords("a bad day"));
            Assert.True(StringFilter.HasForbidWords("digits 1"));
            Assert.False(StringFilter.HasForbidWords("a good day"));
            // Matching ignores case, and each word is masked with one asterisk per character.
            Assert.Equal("a *** and ***** day", StringFilter.FilterForbidWords("a BAD and worse day"));
            // "bad" is masked where the longer "badly" goes on from it and then fails, also at the end of the text.
            Assert.Equal("a *** lot", StringFilter.FilterForbidWords("a bad lot"));
            Assert.Equal("a *** l", StringFilter.FilterForbidWords("a bad l"));
        }

        [Fact]
        public void ReadCsvDataFindsARowByKey()
        {
            Bundles(Application.streamingAssetsPath, "Package/setting/hero.csv,package/setting.unity3d\n",
                ("package/setting.unity3d", new[] { ("hero.csv", Text("id,name,power\n1,Alice,5\n2,Bob,7\n")) }));
            StartLua("");
            InitResources();

            // Returns the first row whose "name" column equals "Bob", as a column-to-value
            // dictionary.
            Dictionary<string, string> row = ReadCsvData.GetValueByKey("name", "Bob", "Package/setting/hero.csv");

            Assert.Equal("7", row["power"]);
            Assert.Null(ReadCsvData.GetValueByKey("name", "Eve", "Package/setting/hero.csv"));
            // Looks up the row by its first column, "1", and returns the "name" value.
            Assert.Equal("Alice", ReadCsvData.GetCSVData("1", "name", "Package/setting/hero.csv"));
        }

        [Fact]
        public void UserDataIsReadBackByANewInstance()
        {
            Directory.CreateDirectory(Application.persistentDataPath + "/userdata");
            // The second argument lets Activator call a non-public constructor.
            UserData data = (UserData)Activator.CreateInstance(typeof(UserData), true);
            data.SetGlobalStringForKey("server", "s1");
            data.SetAccount("alice");
            data.SetBoolForKey("music", true);
            data.SetStringForKey("name", "Al");
            // Flush writes the values to disk so that a new instance can read them.
            data.Flush();

            UserData again = (UserData)Activator.CreateInstance(typeof(UserData), true);
            again.SetAccount("alice");

            Assert.Equal("s1", again.GetGlobalStringForKey("server"));
            Assert.True(again.GetBoolForKey("music"));
            Assert.Equal("Al", again.GetStringForKey("name"));
            // Per-account keys belong to "alice", so "bob" has no "name"; the global "server" key
            // is not tied to either account.
            again.SetAccount("bob");
            Assert.False(again.HasKey("name"));
        }
    }
}

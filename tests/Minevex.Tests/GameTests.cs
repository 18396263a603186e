/*
 * Runs GameManager the way the program starts it and checks it from outside. It covers popups, the
 * host lookup over HTTP, quit confirmation, the tap effect and back key, camera and web view
 * placement, frame-rate switching, frame timing, resume handling and clearing downloaded updates.
 * The constructor points Application at the project's own Assets, builds the main scene and adds
 * Main in designer mode. Each test first steps until Started reports ready. Popups are found as
 * the last child of the top popup layer, and Lua runs from a file written to the temporary folder.
 */
using System.IO;
using System.Reflection;
using System.Threading;
using DG.Tweening;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Minevex.Tests
{
    /// <summary>GameManager started as the program starts it (Main on "Game"), in designer mode, on the project's own Assets.</summary>
    public class GameTests : EngineTest
    {
        public GameTests()
        {
            // The root from FindRoot supplies Assets and StreamingAssets, replacing the empty
            // temporary folders EngineTest set.
            string root = Player.Program.FindRoot();
            Application.dataPath = Path.Combine(root, "Assets");
            Application.streamingAssetsPath = Path.Combine(root, "Assets", "StreamingAssets");
            UnityEngine.SceneManagement.SceneManager.builders["update"] = Player.Scenes.Update;
            Player.Scenes.MainScene();
            new GameObject("Game").AddComponent<Main>().designerMode = true;
        }

        public override void Dispose()
        {
            // The Lua state and designer mode live in statics that outlive the test, so both are
            // reset here.
            LuaManager.Instance?.LuaState?.Dispose();
            Config.DESIGNER_MODE = false;
            base.Dispose();
        }

        static GameManager Started()
        {
            // Ready means GameManager exists, reports Started, and the "loading" object is gone
            // from the scene.
            Assert.True(EngineLoop.StepUntil(() => GameManager.Instance != null && GameManager.Instance.Started && GameObject.Find("loading") == null));
            return GameManager.Instance;
        }

        /// <summary>Runs a chunk of Lua in the started game's state, from a file as the game loads its own.</summary>
        LuaState RunLua(string code)
        {
            File.WriteAllText(Path.Combine(mTemp, "probe.lua"), code);
            // beZip is turned off so probe.lua is read from the added search path on disk. It is
            // turned back on for the game's own loading.
            LuaFileUtils.Instance.beZip = false;
            LuaState lua = LuaManager.Instance.LuaState;
            lua.AddSearchPath(mTemp);
            lua.DoFile("probe.lua");
            LuaFileUtils.Instance.beZip = true;
            return lua;
        }

        static void Click(GameObject popup, string button)
        {
            // Steps one frame, then sends a pointer click straight to the child found by path,
            // with no raycast involved.
            EngineLoop.Step();
            ExecuteEvents.Execute(popup.transform.Find(button).gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        }

        static GameObject LastPopup()
        {
            Transform layer = HierarchyManager.Instance.TopPopup.transform;
            return layer.GetChild(layer.childCount - 1).gameObject;
        }

        [Fact]
        public void PopupsShowTheirTextAndRunTheirHandlers()
        {
            GameManager game = Started();
            string said = "";

            game.ShowHintPopup("hint text", () => said += "hint ");
            GameObject hint = LastPopup();
            Assert.Equal("hint text", hint.transform.Find("ImgMain/TxtMainInfo").GetComponent<Text>().text);
            Click(hint, "ImgMain/BtnOk");
            game.ShowConfirmPopup("sure?", ok => said += "confirm:" + ok + " ");
            Click(LastPopup(), "ImgMain/BtnOk");
            game.ShowConfirmPopup("sure?", ok => said += "confirm:" + ok + " ");
            Click(LastPopup(), "ImgMain/BtnCancel");
            game.ShowNoticePopup("notice text", () => said += "notice");
            GameObject notice = LastPopup();
            Assert.Equal("notice text", notice.transform.Find("ImgBG/ImgMain/ScrList/TxtMemoir").GetComponent<Text>().text);
            Click(notice, "ImgBG/ImgMain/BtnOk");

            // Each handler appends to said, so the string shows both the call order and the value
            // each confirm got: True for Ok, False for Cancel.
            Assert.Equal("hint confirm:True confirm:False notice", said);
        }

        [Fact]
        public void ChannelCallGetHostPostsTheVersionAndHandsOnTheHost()
        {
            GameManager game = Started();
            string posted = null;
            string status = "1";
            using var server = new TestServer(ctx =>
            {
                posted = TestServer.Body(ctx);
                // status is captured by the handler, so the second lookup gets -1 from the same
                // server.
                TestServer.Reply(ctx, "{\"host\":{\"host\":\"http://127.0.0.1\",\"port\":\"8601\",\"resource_url\":\"http://cdn1;http://cdn2\",\"serverid\":3,\"status\":" + status + ",\"desp\":\"closed for maintenance\"}}");
            });
            string[] got = null;

            game.ChannelCallGetHost(server.Url + "/gm37/gethost", "1.2.3", (host, port, cdn, info) => got = new[] { host, port, cdn, info });
            Assert.True(EngineLoop.StepUntil(() => got != null));
            Assert.Equal("version=1.2.3", posted);
            // With status 1 the callback gets host, port and the semicolon-joined CDN list
            // unchanged, plus a null message. With status -1 the fourth value is the desp text.
            Assert.Equal(new[] { "http://127.0.0.1", "8601", "http://cdn1;http://cdn2", null }, got);
            Assert.Equal(3, game.ServerId);

            status = "-1";
            got = null;
            game.ChannelCallGetHost(server.Url + "/gm37/gethost", "1.2.3", (host, port, cdn, info) => got = new[] { host, port, cdn, info });
            Assert.True(EngineLoop.StepUntil(() => got != null));
            Assert.Equal("closed for maintenance", got[3]);
        }

        [Fact]
        public void QuitAfterInitAsksOnceThenQuits()
        {
            Started();
            bool inited = false;
            Channel.Instance.Init((ok, msg) => inited = ok);
            Assert.True(EngineLoop.StepUntil(() => inited));
            // Counted after Init, so only popups added by Quit are measured.
            int popups = HierarchyManager.Instance.TopPopup.transform.childCount;

            Channel.Instance.Quit(false);
            Channel.Instance.Quit(false);
            // Two Quit calls add one popup, not two.
            Assert.Equal(popups + 1, HierarchyManager.Instance.TopPopup.transform.childCount);
            Click(LastPopup(), "ImgMain/BtnCancel");
            // Cancel leaves the game running. Ok on the popup from Quit(true) sets quitRequested.
            Assert.False(EngineLoop.quitRequested);
            Channel.Instance.Quit(true);
            Click(LastPopup(), "ImgMain/BtnOk");
            Assert.True(EngineLoop.quitRequested);
        }

        [Fact]
        public void ATouchPlacesTheTapEffectAndTheBackKeyAsksToQuit()
        {
            Started();
            Channel.Instance.Init((ok, msg) => { });
            EngineLoop.Step();
            Transform effects = HierarchyManager.Instance.TopEffect.transform;
            int popups = HierarchyManager.Instance.TopPopup.transform.childCount;

            // A press and release plus an Escape press, then four frames, should leave one tap
            // effect under the top effect layer and one new popup.
            Input.SetTouch(0, new Vector2(640, 360), true);
            Input.SetTouch(0, new Vector2(640, 360), false);
            Input.PressKey(KeyCode.Escape);
            for (int i = 0; i < 4; i++)
            {
                EngineLoop.Step();
            }

            Assert.Equal(1, effects.childCount);
            Assert.True(effects.GetChild(0).GetComponent<SkeletonAnimation>().ignoreTimeScale);
            Assert.Equal(popups + 1, HierarchyManager.Instance.TopPopup.transform.childCount);
        }

        [Fact]
        public void AnExploreMapWakesOnTheScenesMainCamera()
        {
            Started();
            var map = new GameObject("map");
            map.SetActive(false);
            var controller = map.AddComponent<ExploreMapController>();
            // content is private and is set by reflection while the object is inactive, so it is
            // in place when activation wakes the controller.
            typeof(ExploreMapController).GetField("content", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(controller, new GameObject("Content").transform);

            map.SetActive(true);

            // The orthographic size should be 5 / 0.8 = 6.25, to three decimal places.
            Assert.Equal(5f / 0.8f, Camera.main.orthographicSize, 3);
        }

        [Fact]
        public void DuplicateFromLuaShowsAUiCopyInTheSceneWhereTheUiShowsTheOriginal()
        {
            Started();
            LuaState lua = RunLua("Minevex.HierarchyManager.Instance:CreateSceneUnit('town', 3)");
            GameObject bottom = HierarchyManager.Instance.GetSceneUnitLayer("town", "UI/Bottom");
            // Moving the layer and the main camera off the origin keeps the screen-position match
            // below from holding by chance at zero.
            bottom.transform.position = new Vector3(1.5f, -0.5f, 0f);
            Camera.main.transform.position = new Vector3(3f, 1f, -10f);

            RunLua("copy = Minevex.LuaHelper.Duplicate(Minevex.HierarchyManager.Instance:GetSceneUnitLayer('town', 'UI/Bottom'), Minevex.HierarchyManager.Instance.Scene)");

            var copy = (GameObject)lua.GetTable("_G")["copy"];
            // The copy is named "duplicate", hangs under the scene, and holds a clone of Bottom.
            Assert.Equal("duplicate", copy.name);
            Assert.Same(HierarchyManager.Instance.Scene.transform, copy.transform.parent);
            Assert.Equal("Bottom(Clone)", copy.transform.GetChild(0).name);
            Vector3 seen = GameObject.Find("UICamera").GetComponent<Camera>().WorldToScreenPoint(bottom.transform.position);
            Vector3 shown = Camera.main.WorldToScreenPoint(copy.transform.position);
            // The copy must land at the same screen x and y through the main camera as the
            // original does through the UI camera.
            Assert.Equal(seen.x, shown.x, 3);
            Assert.Equal(seen.y, shown.y, 3);
        }

        [Fact]
        public void AWebViewOverACentredRectIsInsetToItOnTheScreen()
        {
            Started();
            var rect = new GameObject("Page", typeof(RectTransform)).GetComponent<RectTransform>();
            rect.SetParent(HierarchyManager.Instance.TopWidget.transform, false);
            rect.sizeDelta = new Vector2(400, 300);

            new WebView(rect);

            var insets = (UniWebViewEdgeInsets)GameObject.Find("webview").GetComponent<UniWebView>().insets;
            // The values fit a 1280 by 720 screen: (720 - 300) / 2 = 210 at top and bottom, and
            // (1280 - 400) / 2 = 440 at left and right.
            Assert.Equal((210, 440, 210, 440), (insets.top, insets.left, insets.bottom, insets.right));
        }

        [Fact]
        public void FrameRateIsSixtyOnlyWhileAVisibleTweenPlays()
        {
            Started();
            EngineLoop.Step();
            // With nothing animating, the target frame rate is 30.
            Assert.Equal(30, Application.targetFrameRate);

            var box = new GameObject("Box");
            box.transform.DOScale(2f, 1f).SetTarget(box);
            EngineLoop.Step();
            EngineLoop.Step();
            Assert.Equal(60, Application.targetFrameRate);
            // Hiding the tween's target drops the rate back to 30. A looping tween whose target is
            // a string rather than a GameObject does not raise it.
            box.SetActive(false);
            EngineLoop.Step();
            Assert.Equal(30, Application.targetFrameRate);
            box.transform.DOLocalMove(Vector3.one, 1f).SetLoops(-1).SetTarget("not a game object");
            EngineLoop.Step();
            Assert.Equal(30, Application.targetFrameRate);
        }

        [Fact]
        public void GetDeltaTimeAveragesTheRecordedFrames()
        {
            GameManager game = Started();

            for (int i = 0; i < 10; i++)
            {
                EngineLoop.Step();
            }

            // The average must lie between a 60 and a 30 frames-per-second frame length, within a
            // small tolerance.
            Assert.InRange(game.GetDeltaTime(), 1f / 60f - 1e-4f, 1f / 30f + 1e-4f);
        }

        [Fact]
        public void OnResumeReachesLuaOnlyAfterTheStart()
        {
            EngineLoop.StepUntil(() => LuaManager.Instance != null);
            // These focus events come before the game starts and before OnResume exists, so they
            // must not reach Lua.
            EngineLoop.SendToAll("OnApplicationFocus", false);
            EngineLoop.SendToAll("OnApplicationFocus", true);
            Started();
            LuaState lua = RunLua("resumed = 0 function LuaApp:OnResume() resumed = resumed + 1 end");

            EngineLoop.SendToAll("OnApplicationFocus", true);
            EngineLoop.SendToAll("OnApplicationFocus", false);
            EngineLoop.SendToAll("OnApplicationFocus", true);

            // Of the three focus events after the handler is defined, only one reaches OnResume,
            // so resumed ends at 1.
            Assert.Equal(1.0, lua.GetTable("_G")["resumed"]);
        }

        [Fact]
        public void ResumeStopsTheBackgroundCounter()
        {
            GameManager game = Started();
            // mBGCheckThread is private, so reflection reads the thread that pausing starts.
            FieldInfo field = typeof(GameManager).GetField("mBGCheckThread", BindingFlags.Instance | BindingFlags.NonPublic);

            EngineLoop.SendToAll("OnApplicationPause", true);
            var counter = (Thread)field.GetValue(game);
            Assert.True(counter.IsAlive);
            EngineLoop.SendToAll("OnApplicationPause", false);

            // Unpausing should end that thread within two seconds and clear the field.
            Assert.True(counter.Join(2000));
            Assert.Null(field.GetValue(game));
        }

        [Fact]
        public void ClearUpdateBundlesAfterConfirmRemovesTheDownloadsAndRestartsTheUpdate()
        {
            GameManager game = Started();
            Directory.CreateDirectory(Application.persistentDataPath + "/bundles/package");
            Directory.CreateDirectory(Application.persistentDataPath + "/download");
            File.WriteAllText(Application.persistentDataPath + "/updating", "2");

            LuaHelper.ClearUpdateBundles();
            // Cancel leaves everything in place. Only Ok deletes the folders and the updating
            // file, stops the game and, a frame later, shows loading_2.
            Click(LastPopup(), "ImgMain/BtnCancel");
            Assert.True(Directory.Exists(Application.persistentDataPath + "/bundles"));
            LuaHelper.ClearUpdateBundles();
            Click(LastPopup(), "ImgMain/BtnOk");

            Assert.False(Directory.Exists(Application.persistentDataPath + "/bundles"));
            Assert.False(Directory.Exists(Application.persistentDataPath + "/download"));
            Assert.False(File.Exists(Application.persistentDataPath + "/updating"));
            Assert.False(game.Started);
            EngineLoop.Step();
            Assert.NotNull(GameObject.Find("loading_2"));
        }
    }
}

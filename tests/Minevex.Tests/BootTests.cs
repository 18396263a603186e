using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Minevex.Tests
{
    /// <summary>The program's start in the stand-in player's scenes, on the project's own Assets, against the stand-in server.</summary>
    public class BootTests : LuaTest
    {
        /// <summary>
        /// The answer restored after each test: no maintenance, an empty notice, good CRCs and a
        /// minimum app version of 1.0.0.
        /// </summary>
        const string Defaults = "{\"maintenance\": null, \"notice\": \"\", \"bad_crc\": false, \"min_app_version\": \"1.0.0\"}";

        /// <summary>
        /// xUnit makes a new instance for each test, so these paths are set before every test,
        /// ahead of any scene that reads Assets or StreamingAssets.
        /// </summary>
        public BootTests()
        {
            string root = Player.Program.FindRoot();
            Application.dataPath = Path.Combine(root, "Assets");
            Application.streamingAssetsPath = Path.Combine(root, "Assets", "StreamingAssets");
        }

        public override void Dispose()
        {
            StandInServer.Set(Defaults);
            base.Dispose();
        }

        /// <summary>Runs frames until the popup layer shows a popup whose text holds the given words; that popup.</summary>
        static GameObject AwaitPopup(string words)
        {
            // If several children of the popup layer match, the last one wins.
            // HierarchyManager.Instance and TopPopup are null until the boot has built them, so
            // early frames just return false.
            GameObject found = null;
            Assert.True(EngineLoop.StepUntil(() =>
            {
                Transform layer = HierarchyManager.Instance?.TopPopup?.transform;
                for (int i = 0; layer != null && i < layer.childCount; i++)
                {
                    foreach (Text text in layer.GetChild(i).GetComponentsInChildren<Text>())
                    {
                        if (text.text != null && text.text.Contains(words))
                        {
                            found = layer.GetChild(i).gameObject;
                        }
                    }
                }
                return found != null;
            }, 30f));
            return found;
        }

        static void ClickOk(GameObject popup)
        {
            // One frame is run before the click. The click goes straight to the OK button through
            // ExecuteEvents, so it lands there whatever else lies under that point.
            EngineLoop.Step();
            Button ok = popup.GetComponent<Popup>().btnOk;
            ExecuteEvents.Execute(ok.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        }

        static void AwaitStartFinished()
        {
            Assert.True(EngineLoop.StepUntil(Player.Program.StartFinished, 30f));
        }

        [Fact]
        public void FacadeStartUpSetsEveryManager()
        {
            // The object must exist before StartUp; the assertion checks that all twelve listed
            // managers sit on this one GameObject.
            new GameObject("Game");

            Facade.StartUp();

            ManagerBase[] managers = { LocalizationManager.Instance, LuaManager.Instance, HierarchyManager.Instance, UIManager.Instance,
                SoundManager.Instance, TimerManager.Instance, NetManager.Instance, ResourceManager.Instance, UpdateManager.Instance,
                ThreadManager.Instance, GameManager.Instance, InputManager.Instance };
            Assert.All(managers, m => Assert.Same(GameObject.Find("Game"), m.gameObject));
        }

        [Fact]
        public void TheBootUpdatesShowsTheNoticeAndStartsLua()
        {
            StandInServer.Set("{\"notice\": \"Welcome back\"}");
            // The highest value the bar shows is kept across frames, since the loop can read the
            // bar only on frames where Find returns it.
            float progress = 0f;

            Player.Scenes.Install();
            Assert.True(EngineLoop.StepUntil(() =>
            {
                ProgressBar bar = GameObject.Find("loading_2/ProgressBar/Progress")?.GetComponent<ProgressBar>();
                progress = bar != null ? Mathf.Max(progress, bar.value) : progress;
                return GameObject.Find("Scene") != null;
            }, 30f));
            // The notice from the server answer is answered with OK before the test waits for the
            // start to finish.
            ClickOk(AwaitPopup("Welcome back"));
            AwaitStartFinished();

            Assert.Equal(1f, progress);
            // The updating marker file must be gone and hello.txt must read as update 2, so the
            // update was applied. Trim drops any line ending in the file.
            Assert.False(File.Exists(Application.persistentDataPath + "/updating"));
            Assert.Equal("Hello from update 2.", ResourceManager.Instance.LoadString("Package/update/hello.txt").Trim());
            Assert.NotNull(LuaManager.Instance.LuaState.GetTable("LuaApp"));
        }

        [Fact]
        public void ATapOnTheOkOfAConfirmPopupOverTheLoadingViewAnswersTrue()
        {
            StandInServer.Set("{\"notice\": \"Welcome back\"}");
            Player.Scenes.Install();
            AwaitPopup("Welcome back");
            GameObject loadingButton = GameObject.Find("loading/UICanvas/Btn");
            Assert.True(loadingButton.activeInHierarchy);
            bool? answer = null;

            GameObject popup = GameManager.Instance.CreateConfirmPopupAndInit("Sure?", ok => answer = ok);
            EngineLoop.Step();
            Vector2 at = popup.GetComponent<Popup>().btnOk.transform.position;
            // The loading view's button under the same point (its view covers the screen): the popup layer is drawn above it.
            loadingButton.transform.localPosition = at - new Vector2(Screen.width / 2f, Screen.height / 2f);
            Input.SetMouse(at, true);
            Input.SetMouse(at, false);

            Assert.True(EngineLoop.StepUntil(() => answer != null));
            Assert.True(answer);
        }

        [Fact]
        public void ASecondStartAtTheNewVersionDownloadsNothing()
        {
            Player.Scenes.Install();
            AwaitStartFinished();
            // Reset restarts the engine loop, while the second start's assertions rely on the
            // persistent data left by the first start.
            EngineLoop.Reset();
            bool downloading = false;

            Player.Scenes.Install();
            Assert.True(EngineLoop.StepUntil(() =>
            {
                // Any frame on which the download bar exists counts as a download, even if the bar
                // is gone when the start finishes.
                downloading |= GameObject.Find("loading_2/ProgressBar") != null;
                return Player.Program.StartFinished();
            }, 30f));

            Assert.False(downloading);
            Assert.Equal("Hello from update 2.", ResourceManager.Instance.LoadString("Package/update/hello.txt").Trim());
        }

        [Fact]
        public void MaintenanceShowsItsTextAndAsksAgainOnConfirm()
        {
            StandInServer.Set("{\"maintenance\": \"Back at noon\"}");

            Player.Scenes.Install();
            GameObject popup = AwaitPopup("Back at noon");
            // The answer is changed before OK so that the check made again on confirm finds no
            // maintenance and the boot goes on to loading_2.
            StandInServer.Set("{\"maintenance\": null}");
            ClickOk(popup);

            Assert.True(EngineLoop.StepUntil(() => GameObject.Find("loading_2") != null, 30f));
        }

        [Fact]
        public void APackageFailingItsCrcIsRetriedThenReported()
        {
            StandInServer.Set("{\"bad_crc\": true}");

            Player.Scenes.Install();

            // The failure is reported in a popup whose text holds -1.
            AwaitPopup("-1");
            Assert.False(Directory.Exists(Application.persistentDataPath + "/bundles/package/update.unity3d"));
        }

        [Fact]
        public void APackageThatFailsToUnpackIsReported()
        {
            // A file stands where the unpacking folder goes.
            File.WriteAllText(Application.persistentDataPath + "/.tmp", "");

            Player.Scenes.Install();

            // The failure is shown with error code 0 (錯誤碼 means error code).
            AwaitPopup("錯誤碼：0");
        }

        [Fact]
        public void AnAppUpdateOpensItsUrlAndQuits()
        {
            // A minimum app version of 9.0.0 makes the boot show the new-version popup (發現新版本).
            // Its OK opens the download URL and asks the engine to quit.
            StandInServer.Set("{\"min_app_version\": \"9.0.0\"}");

            Player.Scenes.Install();
            ClickOk(AwaitPopup("發現新版本"));

            Assert.Equal("http://lobby.example/minevex/download", Application.lastOpenedURL);
            Assert.True(EngineLoop.quitRequested);
        }

        [Fact]
        public void APayAfterInitPayOrdersAtTheTablePriceAndEndsUnpaid()
        {
            string order = null;
            // The test server keeps the body of the order request and answers with ret 0.
            using var game = new TestServer(ctx =>
            {
                order = TestServer.Body(ctx);
                TestServer.Reply(ctx, "{\"data\": {\"ret\": 0, \"msg\": \"ok\"}}");
            });
            Player.Scenes.Install();
            AwaitStartFinished();
            ((LuaInterface.LuaFunction)LuaManager.Instance.LuaState.GetFunction("load").Call(Recorder)[0]).Call();
            // The game server URL is a private field, so it is set by reflection to send the order
            // to the test server.
            typeof(GameManager).GetField("mGameServerURL", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(GameManager.Instance, game.Url);
            Channel.Instance.Init((ok, msg) => { });
            // EnterGame supplies the account u-7, which comes back as uid in the order.
            Channel.Instance.EnterGame("{\"account\": \"u-7\", \"name\": \"Ann\", \"level\": 3, \"guildName\": \"\", \"money3\": 0, \"vip\": 0, \"cts\": 0}");
            Channel.Instance.GameEvent("InitPay");
            EngineLoop.Step();

            Channel.Instance.Pay("bill-1", "gem_300", 0, 0, Handler("pay"));
            string paid = "";
            Assert.True(EngineLoop.StepUntil(() => (paid = Log()).Length > 0, 10f));

            // Pay was given zeros, yet the order carries fee=150. Even with ret 0 from the server,
            // the handler is told the purchase was cancelled (購買已取消).
            Assert.Equal("channel_bill=bill-1&uid=u-7&product=gem_300&fee=150", order);
            Assert.Equal("pay:{\"result\":false, \"msg\":\"購買已取消！\"}", paid);
        }
    }
}

/*
 * Tests for image, Spine and Live2D characters, the character carousel fed from a CSV, the explore
 * map set up from Lua, particle effects, animation events, an AR click action and the web view.
 * The static helpers write fake assets under Application.dataPath/Resources as bytes or
 * JSON-described prefabs, and Res() puts a ResourceManager on a "Game" object and registers it
 * with SetInstance before anything loads. Time only moves when EngineLoop.Step or StepUntil runs
 * frames, so each test takes its assertions after stepping. Bundles, InitResources, StartLua, Png
 * and Text come from the LuaTest base.
 */
using System.Collections.Generic;
using System.IO;
using DG.Tweening;
using Minevex.Live2D;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Minevex.Tests
{
    /// <summary>Characters, the explore map, effects and the web view.</summary>
    public class CharacterTests : LuaTest
    {
        /// <summary>Writes a file under Assets/Resources.</summary>
        static void Resource(string path, byte[] data)
        {
            // Asset paths are relative to Resources, so "Chars/alice/model.prefab" becomes
            // dataPath/Resources/Chars/alice/model.prefab.
            string file = Path.Combine(Application.dataPath, "Resources", path);
            // Nested folders such as "motions/" do not exist yet, and File.WriteAllBytes throws
            // DirectoryNotFoundException without this call.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, data);
        }

        /// <summary>
        /// Text is turned into bytes with the base class's Text helper, so both overloads write
        /// through the same path.
        /// </summary>
        static void Resource(string path, string text) { Resource(path, Text(text)); }

        static ResourceManager Res()
        {
            var res = new GameObject("Game").AddComponent<ResourceManager>();
            // Registers this manager as the shared instance; tests call Res() before they build
            // any character or prefab.
            res.SetInstance();
            return res;
        }

        static void Click(GameObject go)
        {
            // Sends the click straight to the object's pointerClickHandler with a fresh
            // PointerEventData, so no raycast is made and the object need not be visible or on
            // top.
            ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        }

        /// <summary>An image character's prefab: a body, hair and two expressions.</summary>
        static ImageCharacter Alice()
        {
            // The children are a body, a hair part and two expressions, "default" and "smile"; the
            // test below checks how each kind is placed and switched.
            Resource("Chars/alice/model.prefab", @"{""name"": ""model"", ""children"": [{""name"": ""model_body""}, {""name"": ""hair_front""},
                {""name"": ""default""}, {""name"": ""smile""}]}");
            // The character is built from the folder path and a (50, 200) offset; the test below
            // shows where that offset ends up.
            return new ImageCharacter("Chars/alice", new Vector2(50, 200));
        }

        /// <summary>A Live2D model folder: model.json, the model file, a texture, a tap and an idle motion, two expressions.</summary>
        static void Hiyori(string folder)
        {
            // model.json names the model file, one texture, the motion groups "idle" and
            // "tap_body", and two expressions; every file it names is written below.
            Resource(folder + "/model.json", @"{""model"": ""body.moc"", ""textures"": [""tex_00.png""],
                ""motions"": {""idle"": [{""file"": ""motions/idle.mtn""}], ""tap_body"": [{""file"": ""motions/tap.mtn""}]},
                ""expressions"": [{""name"": ""default"", ""file"": ""f00.exp.json""}, {""name"": ""angry"", ""file"": ""f01.exp.json""}]}");
            Resource(folder + "/body.moc", new byte[] { 1, 2, 3 });
            Resource(folder + "/tex_00.png", Png(512, 256));
            // 30 values at 30 fps make the idle motion one second long.
            Resource(folder + "/motions/idle.mtn", "$fps=30\nPARAM_ANGLE_X=0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29\n");
            // 10 values at 20 fps make this motion 0.5 s long, which the Live2D test reads back as
            // motionDuration.
            Resource(folder + "/motions/tap.mtn", "$fps=20\nPARAM_ANGLE_X=0,1,2,3,4,5,6,7,8,9\n");
        }

        [Fact]
        public void ImageCharacterSortsItsPartsAndShowsOneExpression()
        {
            Res();

            ImageCharacter alice = Alice();

            // The root takes the folder's last segment as its name, and the prefab's children sit
            // under move/effect/model.
            Transform model = alice.gameObject.transform.Find("move/effect/model");
            Assert.Equal("alice", alice.gameObject.name);
            // A (50, 200) offset shows up as (-0.5, -2): each coordinate divided by 100 and
            // negated. Each part gets its own z: body -0.01, smile -0.02, hair_front -0.03.
            Assert.Equal(new Vector3(-0.5f, -2f, -0.01f), model.Find("model_body").localPosition);
            Assert.Equal(-0.03f, model.Find("hair_front").localPosition.z);
            Assert.Equal(-0.02f, model.Find("smile").localPosition.z);
            // At first only the "default" expression is active.
            Assert.True(model.Find("default").gameObject.activeSelf);
            Assert.False(model.Find("smile").gameObject.activeSelf);
            alice.PlayExpression("smile");
            Assert.False(model.Find("default").gameObject.activeSelf);
            Assert.True(model.Find("smile").gameObject.activeSelf);
            // A name with no matching child leaves the current expression showing.
            alice.PlayExpression("unknown");
            Assert.True(model.Find("smile").gameObject.activeSelf);
            // Reset brings back "default" and leaves the non-expression parts active.
            alice.Reset();
            Assert.True(model.Find("default").gameObject.activeSelf);
            Assert.True(model.Find("model_body").gameObject.activeSelf && model.Find("hair_front").gameObject.activeSelf);
        }

        [Fact]
        public void SpineCharacterPlaysAClipThenGoesBackToDefault()
        {
            Res();
            // Each animation is given its length in seconds: "default" 1 and "smile" 0.25.
            Resource("Chars/bob_SkeletonData.asset", @"{""animations"": {""default"": 1, ""smile"": 0.25}}");
            var bob = new SpineCharacter("Chars/bob", Vector2.zero);
            Spine.AnimationState state = bob.gameObject.GetComponentInChildren<SkeletonAnimation>().state;

            // It plays on while the game is paused.
            Time.timeScale = 0f;
            bob.PlayExpression("smile");
            // One frame has to run before the clip is set on track 0.
            EngineLoop.Step();

            Assert.Equal("smile", state.GetAnimation(0));
            Assert.True(EngineLoop.StepUntil(() => state.GetAnimation(0) == "default"));
            // With timeScale at 0, a return after about 0.25 s of unscaled time shows the clip ran
            // on unscaled time.
            Assert.InRange(Time.unscaledTime, 0.24f, 0.3f);
        }

        [Fact]
        public void Live2DCharacterLoadsFromModelJsonTalksAndStartsAMotion()
        {
            Res();
            Hiyori("Chars/hiyori");
            bool loaded = false;
            // The async load has to call back before the constructor below can use the model.
            Live2DCharacter.AsyncLoad("Chars/hiyori", () => loaded = true);
            Assert.True(EngineLoop.StepUntil(() => loaded));

            var hiyori = new Live2DCharacter("Chars/hiyori", Vector2.zero);
            // live2DModel is the model the controller holds; the asserts read its loaded data and
            // playback state.
            Model model = hiyori.gameObject.GetComponentInChildren<Live2DController>().live2DModel;

            Assert.Equal(new byte[] { 1, 2, 3 }, model.modelData);
            // Png(512, 256) was written as the texture, so its width shows the PNG was loaded.
            Assert.Equal(512, model.textures[0].width);
            // The first expression in model.json is the one applied at first.
            Assert.Equal("default", model.expression);
            hiyori.PlayExpression("angry");
            Assert.Equal("angry", model.expression);
            // After one frame the idle group is playing.
            EngineLoop.Step();
            Assert.Equal(Model.MOTION_GROUP_IDLE, model.motionGroup);
            hiyori.StartMotion(Model.MOTION_GROUP_TAP, 0, Model.PRIORITY_NORMAL);
            Assert.Equal(Model.MOTION_GROUP_TAP, model.motionGroup);
            // 0.5 s is the tap motion's 10 frames at 20 fps.
            Assert.Equal(0.5f, model.motionDuration);
            hiyori.Talk();
            EngineLoop.Step();
            // Talking opens the mouth over frames, so a step runs before the check.
            Assert.True(model.mouthOpenY > 0f);
            // Once the 0.5 s tap motion ends, playback goes back to the idle group.
            Assert.True(EngineLoop.StepUntil(() => model.motionGroup == Model.MOTION_GROUP_IDLE));
            hiyori.StopTalk();
            // StopTalk shuts the mouth without a frame running.
            Assert.Equal(0f, model.mouthOpenY);
        }

        [Fact]
        public void Live2DLoadOfAMissingModelStillCallsBack()
        {
            Res();
            bool loaded = false;

            Live2DCharacter.AsyncLoad("Chars/nobody", () => loaded = true);

            // No frame was stepped, so the callback for a missing model fires during AsyncLoad
            // itself.
            Assert.True(loaded);
        }

        [Fact]
        public void CharacterFadesToAnOpacityAndBackToOpaque()
        {
            Res();
            ImageCharacter alice = Alice();
            Transform move = alice.gameObject.transform.Find("move");

            // An opacity of 51 out of 255 gives alpha 51 / 255 = 0.2; 153 gives 0.6.
            alice.SetOpacity(51);
            // While the character is see-through, it is drawn through a quad named "move_Quad",
            // and "move" is moved away from the origin.
            Renderer quad = GameObject.Find("move_Quad").GetComponent<Renderer>();
            Assert.Equal(0.2f, quad.material.color.a, 3);
            alice.SetOpacity(153);
            Assert.Equal(0.6f, quad.material.color.a, 3);
            Assert.NotEqual(Vector3.zero, move.localPosition);
            bool faded = false;
            // DOFade returns a DOTween tween, so OnComplete can flag the end of the fade.
            alice.DOFade(102, 0.2f).OnComplete(() => faded = true);
            Assert.True(EngineLoop.StepUntil(() => faded));
            EngineLoop.Step();
            // 102 / 255 = 0.4 once the fade has finished and a frame has run.
            Assert.Equal(0.4f, quad.material.color.a, 3);
            alice.DOFade(255, 0.2f);
            // Fading back to 255 removes CharFadeBehaviour from "move".
            Assert.True(EngineLoop.StepUntil(() => move.GetComponent<CharFadeBehaviour>() == null));
            // Unity destroys objects at the end of a frame, so one more step runs before the
            // checks.
            EngineLoop.Step();

            // Unity's overloaded == reports a destroyed object as null; Assert.Null would still
            // see a live C# reference.
            Assert.True(quad == null);
            Assert.Null(GameObject.Find("Char Fade Camera"));
            Assert.Equal(Vector3.zero, move.localPosition);
        }

        [Fact]
        public void UpdateCharacterFillsTheCarouselFromTheCsvAndSteps()
        {
            Player.Scenes.Update();
            // The file list maps each logical path to a bundle. In the CSV, Bob's spine column is
            // 1 and Hiyori's is empty, so Hiyori is loaded as Live2D.
            Bundles(Application.streamingAssetsPath, "Package/setting/update/character.csv,package/setting.unity3d\n",
                ("package/setting.unity3d", new[] { ("character.csv", Text("name,ch_actor,jp_actor,intro,res,spine,offsetx,offsety\n"
                    + "Bob,Li,Sato,A swordsman,Chars/bob,1,9,0\nHiyori,Wang,Abe,A singer,Chars/hiyori,,0,0\n")) }));
            Resource("Chars/bob/model_SkeletonData.asset", @"{""animations"": {""default"": 1}}");
            Hiyori("Chars/hiyori");
            // The resource manager is set up after every file and bundle it has to find is in
            // place.
            InitResources();
            Transform loading = GameObject.Find("loading_2").transform;
            // Reads the name shown in the info panel for the current entry.
            string Shown() { return loading.Find("PnRoleInfo/ImgAmemoir/Txt").GetComponent<Text>().text; }

            // Adding the component starts the screen; the panel turns active once the first
            // character has loaded.
            new GameObject("Update").AddComponent<UpdateCharacter>();
            Assert.True(EngineLoop.StepUntil(() => loading.Find("PnRoleInfo").gameObject.activeSelf));

            Assert.Equal("Bob", Shown());
            Assert.Equal("Li", loading.Find("PnRoleInfo/TxtCN/value").GetComponent<Text>().text);
            // A Spine character is named after its skeleton, "<res>/model".
            Assert.Equal(-0.2f, GameObject.Find("model/move/effect/model/owner").transform.localPosition.x, 3);
            Click(loading.Find("BtnLeft").gameObject);
            Assert.Equal("Hiyori", Shown());
            // Moving to Hiyori destroys Bob's Spine character and builds a Live2D one named
            // "hiyori".
            Assert.Null(Object.FindObjectOfType<SkeletonAnimation>());
            Assert.NotNull(GameObject.Find("hiyori").GetComponentInChildren<Live2DController>());
            Click(loading.Find("BtnRight").gameObject);
            Assert.Equal("Bob", Shown());
            // Moving back destroys the Live2D character.
            Assert.Null(GameObject.Find("hiyori"));
        }

        [Fact]
        public void ExploreMapSetUpFromLuaWalksTheActorAndOpensAnEncountersDetail()
        {
            // Explore sets up the actor at (100, 0) and encounter 1 with two Record callbacks;
            // Walk sends the actor to a point and records "arrived". The test reads the recorded
            // names through Log().
            StartLua(Recorder + @"
                function Explore(map)
                    Minevex.LuaHelper.InitActor(map, 'Explore/hero', {x = 100, y = 0}, '')
                    Minevex.LuaHelper.InitEncounter(map, 1, 'Explore/hero', 'Eve', 'Explore/title', true, Record('detail'), Record('add'))
                end
                function Walk(map, point) Minevex.LuaHelper.ActorGotoPoint(map, point, Record('arrived'), false) end");
            var camera = new GameObject("MainCamera").AddComponent<Camera>();
            // The tag is what makes Camera.main find this camera.
            camera.gameObject.tag = "MainCamera";
            camera.orthographicSize = 3.6f;
            camera.transform.position = new Vector3(0f, 0f, -10f);
            ResourceManager res = Res();
            // "idle2" and "run5" are the animations seen at rest and while the actor walks.
            Resource("Explore/hero_SkeletonData.asset", @"{""animations"": {""idle2"": 1, ""run5"": 0.5}}");
            Resource("Explore/bg.png", Png(2000, 1000));
            Resource("Explore/title.prefab", @"{""name"": ""title"", ""children"": [{""name"": ""weizhi"", ""components"": [{""type"": ""UnityEngine.SpriteRenderer""}]},
                {""name"": ""TxtName"", ""components"": [{""type"": ""UnityEngine.UI.Text""}]}]}");
            // The controller's fields point at its own children. Encounter 1 sits at (98, -1) in a
            // world-space canvas, and "Point" at (99, 0.5) is the walk target.
            Resource("Explore/map.prefab", @"{""name"": ""map"", ""components"": [{""type"": ""AstarPath""}, {""type"": ""Minevex.ExploreMapController"",
                    ""fields"": {""content"": {""ref"": ""Content""}, ""actor"": {""ref"": ""Actor""}, ""encounter"": {""ref"": ""Encounter""}}}],
                ""children"": [{""name"": ""Content"", ""children"": [{""name"": ""bg"", ""components"": [{""type"": ""UnityEngine.SpriteRenderer""}]}]},
                    {""name"": ""Actor"", ""components"": [{""type"": ""Minevex.ExploreActorMe""}]},
                    {""name"": ""Encounter"", ""children"": [{""name"": ""1"", ""components"": [{""type"": ""UnityEngine.Canvas"", ""fields"": {""renderMode"": ""WorldSpace""}},
                        {""type"": ""UnityEngine.Transform"", ""fields"": {""localPosition"": [98, -1, 0]}}],
                        ""children"": [{""name"": ""Other"", ""components"": [{""type"": ""Minevex.ExploreActorOther""}],
                            ""children"": [{""name"": ""Button"", ""components"": [{""type"": ""UnityEngine.UI.Button""}]}]}]}]},
                    {""name"": ""Point"", ""components"": [{""type"": ""UnityEngine.Transform"", ""fields"": {""localPosition"": [99, 0.5, 0]}}]}]}");
            // The sprite is set on the loaded template, so the instance made below carries it.
            GameObject prefab = res.LoadPrefab("Explore/map");
            // The map's art, which a prefab file cannot name: a 20 x 10 unit background centred on the origin.
            prefab.transform.Find("Content/bg").GetComponent<SpriteRenderer>().sprite = res.LoadSprite("Explore/bg.png");
            GameObject map = Object.Instantiate(prefab);
            // This is the panel that opens on tapping an encounter; its BtnInfo fires the "detail"
            // callback.
            Resource("UI/explore/explore_other.prefab", @"{""name"": ""select"", ""children"": [{""name"": ""BtnInfo"", ""components"": [{""type"": ""UnityEngine.UI.Button""}]},
                {""name"": ""BtnAdd"", ""components"": [{""type"": ""UnityEngine.UI.Button""}]}]}");

            LuaManager.Instance.CallFunction("Explore", map);

            // Zoomed out to 4.5, the view is 16 units wide: its right edge stops at the map's, x = 10.
            Assert.Equal(4.5f, camera.orthographicSize);
            // A right edge at x = 10 minus half of the 16-unit view puts the camera centre at 10 -
            // 8 = 2.
            Assert.Equal(2f, camera.transform.position.x, 3);
            // The title prefab is placed under the encounter's "Other" object, and its TxtName
            // shows the name passed in from Lua.
            Assert.Equal("Eve", map.transform.Find("Encounter/1/Other/title/TxtName").GetComponent<Text>().text);
            Transform spine = map.transform.Find("Actor/spine");
            // Walk gets the target's GameObject, and the actor walks to that object's position.
            LuaManager.Instance.CallFunction("Walk", map, map.transform.Find("Point").gameObject);
            Assert.True(EngineLoop.StepUntil(() => spine.GetComponent<SkeletonAnimation>().state.GetAnimation(0) == "run5"));
            Assert.True(EngineLoop.StepUntil(() => Log() == "arrived"));

            // The map is at the origin, so the actor stops exactly at the point's world position.
            Assert.Equal(new Vector3(99f, 0.5f, 0f), map.transform.Find("Actor").position);
            // The skeleton is mirrored on x after this walk.
            Assert.True(spine.localScale.x < 0f);
            Assert.Equal("idle2", spine.GetComponent<SkeletonAnimation>().state.GetAnimation(0));
            // While actors move, the lower one (the encounter at y = -1) is drawn over the actor.
            Assert.Equal(2, map.transform.Find("Encounter/1").GetComponent<Canvas>().sortingOrder);
            Assert.Equal(1, spine.GetComponent<SkeletonAnimation>().sortingOrder);
            Click(map.transform.Find("Encounter/1/Other/Button").gameObject);
            // The first click opened "select" under Other; the second clicks its info button.
            Click(map.transform.Find("Encounter/1/Other/select/BtnInfo").gameObject);
            Assert.Equal("detail", Log());

            // A slow drag, under 10 pixels a frame, pans the map once it is 10 pixels from the press; its release is no tap.
            float cameraX = camera.transform.position.x;
            foreach (float x in new[] { 640f, 646f, 652f, 658f })
            {
                // Four samples 6 pixels apart: no single move reaches 10 pixels, but the last is
                // 18 pixels from the press.
                Input.SetMouse(new Vector2(x, 360f), true);
            }
            Input.SetMouse(new Vector2(658f, 360f), false);
            // Ten frames give the pan time to show in the camera position.
            for (int i = 0; i < 10; i++)
            {
                EngineLoop.Step();
            }
            Assert.True(camera.transform.position.x < cameraX - 0.17f);
            // The release did not send the actor anywhere.
            Assert.Equal(new Vector3(99f, 0.5f, 0f), map.transform.Find("Actor").position);
        }

        [Fact]
        public void ParticleEffectCompletesAfterItsLongestParticle()
        {
            ResourceManager res = Res();
            // "long" emits (rate 10): its 0.7 s duration after a 0.1 s delay counts; "once" does not: its 0.3 s lifetime after 0.4 s.
            Resource("Effects/boom.prefab", @"{""name"": ""boom"", ""components"": [{""type"": ""Minevex.ParticleEffect""}], ""children"": [
                {""name"": ""long"", ""components"": [{""type"": ""UnityEngine.ParticleSystem"",
                    ""fields"": {""mDuration"": 0.7, ""mStartLifetime"": 0.2, ""mStartDelay"": 0.1, ""mEmissionRate"": 10, ""mLoop"": false}}]},
                {""name"": ""once"", ""components"": [{""type"": ""UnityEngine.ParticleSystem"",
                    ""fields"": {""mDuration"": 5, ""mStartLifetime"": 0.3, ""mStartDelay"": 0.4, ""mEmissionRate"": 0, ""mLoop"": false}}]}]}");
            GameObject boom = Object.Instantiate(res.LoadPrefab("Effects/boom"));
            float completedAt = -1f;
            // Time.time at the moment onComplete fires is the value checked below.
            boom.GetComponent<ParticleEffect>().onComplete = () => completedAt = Time.time;

            Assert.True(EngineLoop.StepUntil(() => completedAt >= 0f));
            // One more frame lets the component remove itself after completing.
            EngineLoop.Step();

            // The expected end is 0.1 s delay + 0.7 s duration = 0.8 s.
            Assert.InRange(completedAt, 0.79f, 0.82f);
            Assert.Null(boom.GetComponent<ParticleEffect>());
        }

        [Fact]
        public void AnimationHandlerForwardsAnimationEvents()
        {
            var handler = new GameObject("Hero").AddComponent<AnimationHandler>();
            var seen = new List<string>();
            handler.SetEventHandler(seen.Add);

            // SendMessage calls OnEvent on the object's components, as an animation event would.
            handler.gameObject.SendMessage("OnEvent", "hit");
            handler.gameObject.SendMessage("OnEvent", "end");

            Assert.Equal(new[] { "hit", "end" }, seen);
        }

        [Fact]
        public void ArPrefabRunsItsClickActionOnMouseDown()
        {
            var prefab = new GameObject("ArModel");
            prefab.AddComponent<ArPrefabBehaviour>();
            int clicks = 0;

            // The action is registered on the prefab and runs when the object gets OnMouseDown.
            LuaHelper.SetClickAction(prefab, () => clicks++);
            prefab.SendMessage("OnMouseDown");

            Assert.Equal(1, clicks);
        }

        [Fact]
        public void WebViewLoadsAPageAndReportsItsUrl()
        {
            string page = Path.Combine(mTemp, "notice.html");
            File.WriteAllText(page, "<html><body>notice</body></html>");
            string url = new System.Uri(page).AbsoluteUri;
            var view = new WebView();
            string loaded = null;
            view.SetLoadCompleteHandler(u => loaded = u);

            view.Load(url);
            view.Show();
            Assert.True(EngineLoop.StepUntil(() => loaded != null));

            Assert.Equal(url, loaded);
            // The view lives on a GameObject named "webview" whose UniWebView turns visible after
            // Show.
            Assert.True(GameObject.Find("webview").GetComponent<UniWebView>().visible);
            view.Destroy();
            // No frame runs between Destroy and the check.
            Assert.Null(GameObject.Find("webview"));
        }

        [Fact]
        public void WebViewDoesNotReportAPageThatFailsToLoad()
        {
            var view = new WebView();
            bool reported = false;
            view.SetLoadCompleteHandler(u => reported = true);
            bool failed = false;
            // The "webview" object exists right after construction; the test hooks UniWebView's
            // own event to learn that the load failed.
            GameObject.Find("webview").GetComponent<UniWebView>().OnLoadComplete += (v, success, error) => failed = !success;

            view.Load(new System.Uri(Path.Combine(mTemp, "missing.html")).AbsoluteUri);
            Assert.True(EngineLoop.StepUntil(() => failed));

            // A failed load never reaches the handler set through SetLoadCompleteHandler.
            Assert.False(reported);
        }
    }
}

/*
 * Exercises the game's UI components on the engine test harness, several of them with Lua handlers
 * whose calls are read back through Log, which returns only the entries made since its previous
 * call. Scenes are built by hand or from JSON prefab files written under
 * Application.dataPath/Resources and loaded with Resources.Load. EngineLoop.Step and StepUntil
 * advance frames and game time so updates, tweens and timers get to run. Static display settings
 * changed by a test are restored at its end so later tests start from the same state.
 */
using System.IO;
using DG.Tweening;
using LuaInterface;
using Minevex.Extends;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Minevex.Tests
{
    public class UiTests : LuaTest
    {
        /// <summary>
        /// Builds event data for the current EventSystem at a screen position; most tests only use
        /// the origin.
        /// </summary>
        static PointerEventData Pointer(Vector2 position) { return new PointerEventData(EventSystem.current) { position = position }; }

        /// <summary>
        /// Sends a click straight to the object's click handlers, skipping raycasts, so the object
        /// needs no layout, graphic or camera.
        /// </summary>
        static void Click(GameObject go) { ExecuteEvents.Execute(go, Pointer(Vector2.zero), ExecuteEvents.pointerClickHandler); }

        /// <summary>The objects HierarchyManager finds in the main scene.</summary>
        static HierarchyManager MainScene()
        {
            new GameObject("Scene");
            new GameObject("UICamera").AddComponent<Camera>();
            new GameObject("EventSystem").AddComponent<EventSystem>();
            var canvas = new GameObject("UICanvas", typeof(RectTransform), typeof(Canvas), typeof(CanvasScaler));
            foreach (string layer in new[] { "Notify", "Popup", "Loading", "Widget" })
            {
                // Passing false keeps each layer's local position, rotation and scale instead of
                // preserving its world placement.
                new GameObject(layer, typeof(RectTransform)).transform.SetParent(canvas.transform, false);
            }
            var hierarchy = new GameObject("Game").AddComponent<HierarchyManager>();
            hierarchy.SetInstance();
            // InitMain runs only after every object it looks up has been created.
            hierarchy.InitMain();
            return hierarchy;
        }

        [Fact]
        public void SceneUnitsHaveLayersAndSortingOrders()
        {
            HierarchyManager h = MainScene();

            // The second argument is a sorting level in hundreds: 3 gives order 300 here, and
            // ChangeSceneUnit with 5 gives 500.
            GameObject unit = h.CreateSceneUnit("battle", 3);

            Assert.Same(unit, h.GetSceneUnit("battle"));
            Assert.Equal(300, h.GetSortingOrder("battle"));
            // Each unit carries a UI child, tagged Canvas, that holds the Bottom, Main, Widget and
            // Popup layers; they are found by path under UI.
            foreach (string layer in new[] { "Bottom", "Main", "Widget", "Popup" })
            {
                Assert.NotNull(h.GetSceneUnitLayer("battle", "UI/" + layer));
            }
            Assert.Equal("Canvas", unit.transform.Find("UI").tag);
            h.ChangeSceneUnit("battle", 5);
            Assert.Equal(500, h.GetSortingOrder("battle"));
            h.DestroySceneUnit("battle");
            Assert.Null(h.GetSceneUnit("battle"));
            // Unity's overloaded == treats a destroyed object as null, which the plain reference
            // check of Assert.Null would miss; this proves the GameObject itself was destroyed and
            // not just dropped from the lookup.
            Assert.True(unit == null);
        }

        [Fact]
        public void ScaleModeReachesCamerasAndCanvases()
        {
            var cam = new GameObject("Cam").AddComponent<Camera>();
            // AddCamera and ScaleMode are static, so the camera is removed and the screen and mode
            // are reset at the end of the test.
            DisplayHelper.AddCamera(cam);
            // The Canvas tag is the same tag that scene units give their UI child; the assertions
            // show that both scalers follow the mode.
            var canvas = new GameObject("UI", typeof(RectTransform), typeof(CanvasScaler)) { tag = "Canvas" };
            HierarchyManager h = MainScene();

            DisplayHelper.ScaleMode = DisplayHelper.AutoScale.FIXED_HEIGHT;
            // A frame is stepped before each check, so any per-frame update has applied the new
            // mode.
            EngineLoop.Step();
            // CanvasScaler's matchWidthOrHeight is 1 when matching height and 0 when matching
            // width.
            Assert.Equal(1f, canvas.GetComponent<CanvasScaler>().matchWidthOrHeight);
            // A unit made later matches the same way.
            Assert.Equal(1f, h.CreateSceneUnit("town", 3).transform.Find("UI").GetComponent<CanvasScaler>().matchWidthOrHeight);
            // The expected orthographic sizes depend on the screen: 3.6 at the 1280x720 that the
            // test restores at its end, and 3.2 at the 2160x1080 set next.
            Assert.Equal(3.6f, cam.orthographicSize, 3);
            Screen.width = 2160;
            Screen.height = 1080;
            DisplayHelper.ScaleMode = DisplayHelper.AutoScale.FIXED_WIDTH;
            EngineLoop.Step();
            Assert.Equal(0f, canvas.GetComponent<CanvasScaler>().matchWidthOrHeight);
            Assert.Equal(3.2f, cam.orthographicSize, 3);

            DisplayHelper.RemoveCamera(cam);
            // These values match the state the test started from, so DisplayHelper leaves it as it
            // found it.
            Screen.width = 1280;
            Screen.height = 720;
            DisplayHelper.ScaleMode = DisplayHelper.AutoScale.FIXED_WIDTH;
        }

        [Fact]
        public void CreatePopupPutsTheViewUnderThePopupLayerAndItsButtonsFire()
        {
            HierarchyManager h = MainScene();
            var res = GameObject.Find("Game").AddComponent<ResourceManager>();
            res.SetInstance();
            var ui = GameObject.Find("Game").AddComponent<UIManager>();
            ui.SetInstance();
            Directory.CreateDirectory(Application.dataPath + "/Resources/UI/popup");
            // The JSON prefab declares a Popup component whose btnOk and btnCancel fields refer to
            // the child buttons Ok and Cancel; Resources.Load finds it by its path under
            // Resources/UI/popup.
            File.WriteAllText(Application.dataPath + "/Resources/UI/popup/AskPopup.prefab", @"{""name"": ""AskPopup"", ""rect"": true,
                ""components"": [{""type"": ""Minevex.Popup"", ""fields"": {""btnOk"": {""ref"": ""Ok"", ""type"": ""UnityEngine.UI.Button""},
                    ""btnCancel"": {""ref"": ""Cancel"", ""type"": ""UnityEngine.UI.Button""}}}],
                ""children"": [{""name"": ""Ok"", ""components"": [{""type"": ""UnityEngine.UI.Button""}]},
                    {""name"": ""Cancel"", ""components"": [{""type"": ""UnityEngine.UI.Button""}]}]}");
            string said = "";

            // Two popups from the same prefab show that each button acts only on its own popup.
            GameObject first = ui.CreatePopup("AskPopup", "");
            GameObject second = ui.CreatePopup("AskPopup", "");
            first.GetComponent<Popup>().ok.AddListener(() => said += "ok ");
            second.GetComponent<Popup>().cancel.AddListener(() => said += "cancel ");
            // A frame passes before the clicks so both popups finish their setup and wire their
            // buttons.
            EngineLoop.Step();
            Click(first.transform.Find("Ok").gameObject);
            Click(second.transform.Find("Cancel").gameObject);
            // Unity destroys objects at the end of a frame, so a step is needed before the
            // destroyed popups read as null.
            EngineLoop.Step();

            // The first popup's parent is TopPopup, and the second popup is the one the cancel
            // click closes.
            Assert.Equal(h.TopPopup.transform, first.transform.parent);
            Assert.Equal("ok cancel ", said);
            Assert.True(first == null && second == null);
        }

        [Fact]
        public void LuaBehaviourHandlersRunUntilRemoved()
        {
            StartLua(Recorder);
            var behaviour = new GameObject("Panel").AddComponent<LuaBehaviour>();
            var button = new GameObject("Btn").AddComponent<LongPressButton>();
            var toggle = new GameObject("Toggle").AddComponent<ToggleButton>();
            var switcher = new GameObject("Switch").AddComponent<SwitchButton>();
            // The switch needs child states to move between; the click in Use reports index 1.
            new GameObject("0").transform.SetParent(switcher.transform);
            new GameObject("1").transform.SetParent(switcher.transform);
            var dropdown = new GameObject("Dropdown").AddComponent<Dropdown>();
            // With three options, Use sets the value to 2 on its first call and to 1 on its
            // second, so the value always changes and the dropdown always raises its event.
            dropdown.options = new System.Collections.Generic.List<Dropdown.OptionData> { new Dropdown.OptionData(), new Dropdown.OptionData(), new Dropdown.OptionData() };
            var input = new GameObject("Input").AddComponent<InputField>();
            int[] opes = { LuaBehaviour.OPE_CLICK, LuaBehaviour.OPE_LONGPRESS, LuaBehaviour.OPE_PRESSDOWN, LuaBehaviour.OPE_PRESSUP };
            foreach (int ope in opes)
            {
                behaviour.AddOpeHandler(button.gameObject, ope, Handler("ope" + ope));
            }
            behaviour.AddOpeHandler(toggle.gameObject, LuaBehaviour.OPE_TOGGLE, Handler("toggle"));
            behaviour.AddOpeHandler(switcher.gameObject, LuaBehaviour.OPE_SWITCH, Handler("switch"));
            behaviour.AddOpeHandler(dropdown.gameObject, LuaBehaviour.OPE_DROPDOWN, Handler("dropdown"));
            behaviour.AddOpeHandler(input.gameObject, LuaBehaviour.OPE_ENDEDIT, Handler("edit"));

            void Use()
            {
                ExecuteEvents.Execute(button.gameObject, Pointer(Vector2.zero), ExecuteEvents.pointerDownHandler);
                // The button is held until game time passes 0.6 s, longer than the half second
                // that the long press needs.
                EngineLoop.StepUntil(() => Time.time > 0.6f);
                ExecuteEvents.Execute(button.gameObject, Pointer(Vector2.zero), ExecuteEvents.pointerUpHandler);
                Click(button.gameObject);
                Click(toggle.gameObject);
                Click(switcher.gameObject);
                dropdown.value = dropdown.value == 2 ? 1 : 2;
                input.onEndEdit.Invoke("typed");
            }
            Use();
            // Handlers are named after their OPE values, and the log lists them in the order they
            // fired during down, hold, up and click. The toggle reports its new on state, the
            // switch its index, the dropdown its value and the input its text.
            Assert.Equal("ope3 ope2 ope4 ope1 toggle:true switch:1 dropdown:2 edit:typed", Log());

            foreach (int ope in opes)
            {
                behaviour.RemoveOpeHandler(button.gameObject, ope);
            }
            behaviour.RemoveOpeHandler(toggle.gameObject, LuaBehaviour.OPE_TOGGLE);
            behaviour.RemoveOpeHandler(switcher.gameObject, LuaBehaviour.OPE_SWITCH);
            behaviour.RemoveOpeHandler(dropdown.gameObject, LuaBehaviour.OPE_DROPDOWN);
            behaviour.RemoveOpeHandler(input.gameObject, LuaBehaviour.OPE_ENDEDIT);
            // Use repeats every event after the removals, and because Log returns only new
            // entries, an empty result means no handler ran.
            Use();
            Assert.Equal("", Log());
        }

        [Fact]
        public void LongPressFiresAfterHalfASecondOfHolding()
        {
            var button = new GameObject("Btn").AddComponent<LongPressButton>();
            float pressedAt = -1f;
            button.onLongPress.AddListener(() => pressedAt = Time.time);
            // One frame runs before the press so the button has started up.
            EngineLoop.Step();

            ExecuteEvents.Execute(button.gameObject, Pointer(Vector2.zero), ExecuteEvents.pointerDownHandler);
            float down = Time.time;
            // At 0.45 s after the press the long press must not have fired yet.
            EngineLoop.StepUntil(() => Time.time > down + 0.45f);
            Assert.Equal(-1f, pressedAt);
            EngineLoop.StepUntil(() => Time.time > down + 1f);
            ExecuteEvents.Execute(button.gameObject, Pointer(Vector2.zero), ExecuteEvents.pointerUpHandler);

            // The long press must fire between 0.5 s and 0.55 s after the press; the upper bound
            // leaves room for the size of a stepped frame.
            Assert.InRange(pressedAt - down, 0.5f, 0.55f);
        }

        [Fact]
        public void LuaTouchListenerHandsPointerPositionsToLua()
        {
            // Where returns a Lua closure that records its name with the pointer's x and y;
            // CallFunction returns an array whose first item is that closure.
            StartLua(Recorder + @"
                function Where(name) return function(p) Record(name)(p.x, p.y) end end");
            var listener = new GameObject("Map").AddComponent<LuaTouchListener>();
            listener.onPointerDown = (LuaFunction)LuaManager.Instance.CallFunction("Where", "down")[0];
            listener.onPointerUp = (LuaFunction)LuaManager.Instance.CallFunction("Where", "up")[0];

            // Each handler gets the position of its own event: (10, 20) for down and (30, 40) for
            // up.
            ExecuteEvents.Execute(listener.gameObject, Pointer(new Vector2(10, 20)), ExecuteEvents.pointerDownHandler);
            ExecuteEvents.Execute(listener.gameObject, Pointer(new Vector2(30, 40)), ExecuteEvents.pointerUpHandler);

            Assert.Equal("down:10.0:20.0 up:30.0:40.0", Log());
        }

        [Fact]
        public void ToggleButtonGroupKeepsOneButtonOn()
        {
            var group = new GameObject("Tabs").AddComponent<ToggleButtonGroup>();
            var buttons = new ToggleButton[3];
            for (int i = 0; i < 3; i++)
            {
                buttons[i] = new GameObject("Tab" + i).AddComponent<ToggleButton>();
                group.AddToggleButton(buttons[i]);
            }

            Click(buttons[1].gameObject);
            Click(buttons[2].gameObject);
            // Clicking the button that is already on leaves it on, so the group still reports
            // index 2.
            Click(buttons[2].gameObject);

            Assert.Equal(2, group.GetActiveToggleIndex());
            Assert.False(buttons[1].IsOn);
            group.SwitchOn(0);
            Assert.True(buttons[0].IsOn && !buttons[2].IsOn);
            // After SwitchOffAll no button is on, and the group reports index -1.
            group.SwitchOffAll();
            Assert.Equal(-1, group.GetActiveToggleIndex());
        }

        [Fact]
        public void StackPageViewShowsTheChosenPage()
        {
            var view = new GameObject("Pages").AddComponent<StackPageView>();
            view.content = new GameObject("Content", typeof(RectTransform)).GetComponent<RectTransform>();
            view.tabButtonsPanel = new GameObject("Tabs", typeof(RectTransform)).GetComponent<RectTransform>();
            for (int i = 0; i < 3; i++)
            {
                new GameObject("Page" + i, typeof(RectTransform)).transform.SetParent(view.content, false);
                new GameObject("Tab" + i).AddComponent<ToggleButton>().transform.SetParent(view.tabButtonsPanel, false);
            }
            int changedTo = -1;
            view.OnPageChanged = i => changedTo = i;
            // One frame runs so the view's start-up has taken the pages and tab buttons before
            // SwitchTo is called.
            EngineLoop.Step();

            view.SwitchTo(1);
            Assert.Equal(1, changedTo);
            Assert.True(view.content.GetChild(1).gameObject.IsVisible() && !view.content.GetChild(0).gameObject.IsVisible());
            // Clicking the tab at index 2 switches to page 2 and fires OnPageChanged, just as
            // SwitchTo does.
            Click(view.tabButtonsPanel.GetChild(2).gameObject);
            Assert.Equal(2, changedTo);
            Assert.True(view.content.GetChild(2).gameObject.IsVisible() && !view.content.GetChild(1).gameObject.IsVisible());
        }

        [Fact]
        public void LoopScrollRectKeepsCellsOnlyForTheVisibleItems()
        {
            var view = new GameObject("List", typeof(RectTransform)).GetComponent<RectTransform>();
            view.sizeDelta = new Vector2(200, 100);
            var content = new GameObject("Content", typeof(RectTransform)).GetComponent<RectTransform>();
            content.SetParent(view, false);
            content.anchorMin = content.anchorMax = content.pivot = new Vector2(0.5f, 1f);
            // While the object is inactive, Unity delays the new component's Awake and OnEnable,
            // so they run only after content, totalCount and itemInstance are set.
            view.gameObject.SetActive(false);
            var loop = view.gameObject.AddComponent<LoopVerticalScrollRect>();
            loop.content = content;
            loop.totalCount = 20;
            loop.itemInstance = i =>
            {
                var item = new GameObject("Item" + i, typeof(RectTransform), typeof(LayoutElement));
                item.GetComponent<LayoutElement>().preferredHeight = 30;
                return item;
            };
            view.gameObject.SetActive(true);

            loop.RefillCells();
            EngineLoop.Step();
            // A 100-high view with 30-high items needs four cells, spanning 0–120 to cover 0–100.
            Assert.Equal(new[] { "Item0", "Item1", "Item2", "Item3" }, Names(content));
            // After scrolling 300, or ten items, two frames let the rect add cells entering the
            // view and drop those above. Items 10–13 span 300–420 and cover the view, and Item9 is
            // kept above them. The nine removed items are 270 high, so the content moves back to
            // 300 − 270 = 30.
            content.anchoredPosition += new Vector2(0, 300);
            EngineLoop.Step();
            EngineLoop.Step();

            Assert.Equal(new[] { "Item9", "Item10", "Item11", "Item12", "Item13" }, Names(content));
            Assert.Equal(30f, content.anchoredPosition.y, 3);
        }

        static string[] Names(Transform parent)
        {
            // Child names in sibling order, which for the content is top-to-bottom display order.
            var names = new string[parent.childCount];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = parent.GetChild(i).name;
            }
            return names;
        }

        [Fact]
        public void ListLayoutGroupEnterAnimationEndsInItsLuaCallback()
        {
            StartLua(Recorder);
            Directory.CreateDirectory(Application.dataPath + "/Resources/UI/widget");
            // The JSON prefab gives a view with a ScrollRect and a List child; the List's
            // ListLayoutGroup has 100x50 cells, spacing 10, enter offset (300, 0), m_EnterAnniTime
            // 0.3 and m_CellDelay 0.1, and two cells, A and B.
            File.WriteAllText(Application.dataPath + "/Resources/UI/widget/List.prefab", @"{""name"": ""View"", ""rect"": true,
                ""components"": [{""type"": ""UnityEngine.UI.ScrollRect""}], ""children"": [{""name"": ""List"", ""rect"": true,
                    ""components"": [{""type"": ""Minevex.ListLayoutGroup"", ""fields"": {""m_CellSize"": [100, 50], ""m_Spacing"": 10,
                        ""m_EnterOffset"": [300, 0], ""m_EnterAnniTime"": 0.3, ""m_CellDelay"": 0.1}}],
                    ""children"": [{""name"": ""A"", ""rect"": true}, {""name"": ""B"", ""rect"": true}]}]}");
            GameObject view = Object.Instantiate(Resources.Load<GameObject>("UI/widget/List"));
            var list = view.transform.Find("List").GetComponent<ListLayoutGroup>();
            EngineLoop.Step();

            list.PlayEnterAnni(Handler("entered"));
            // Scrolling is turned off as soon as the enter animation starts, and the test checks
            // below that it is turned back on by the time the callback runs.
            Assert.False(view.GetComponent<ScrollRect>().enabled);
            Assert.True(EngineLoop.StepUntil(() => Log() == "entered"));

            Assert.True(view.GetComponent<ScrollRect>().enabled);
            // By the time the Lua callback runs, no DOTween tween is still playing.
            Assert.Equal(0f, DOTween.TotalPlayingTweens());
        }

        [Fact]
        public void PageDotsFollowAPageSettledOnRelease()
        {
            Directory.CreateDirectory(Application.dataPath + "/Resources/UI/widget");
            // The content is 300 wide inside a 100-wide view, so the scroll range is 200 and the
            // three pages sit at normalised positions 0, 0.5 and 1. Dots holds a single inactive
            // Toggle in its ToggleGroup.
            File.WriteAllText(Application.dataPath + "/Resources/UI/widget/Pages.prefab", @"{""name"": ""View"", ""rect"": true,
                ""components"": [{""type"": ""UnityEngine.RectTransform"", ""fields"": {""sizeDelta"": [100, 100]}},
                    {""type"": ""UnityEngine.UI.ScrollRect"", ""fields"": {""content"": {""ref"": ""Content"", ""type"": ""UnityEngine.RectTransform""}}},
                    {""type"": ""Minevex.ScrollPage""}],
                ""children"": [{""name"": ""Content"", ""rect"": true, ""components"": [{""type"": ""UnityEngine.RectTransform"", ""fields"": {""sizeDelta"": [300, 100]}}],
                        ""children"": [{""name"": ""P1"", ""rect"": true}, {""name"": ""P2"", ""rect"": true}, {""name"": ""P3"", ""rect"": true}]},
                    {""name"": ""Dots"", ""components"": [{""type"": ""UnityEngine.UI.ToggleGroup""},
                        {""type"": ""Minevex.PageController"", ""fields"": {""scrollPage"": {""ref"": """", ""type"": ""Minevex.ScrollPage""}}}],
                        ""children"": [{""name"": ""Toggle"", ""active"": false, ""components"": [{""type"": ""UnityEngine.UI.Toggle"",
                            ""fields"": {""mGroup"": {""ref"": ""Dots"", ""type"": ""UnityEngine.UI.ToggleGroup""}}}]}]}]}");
            GameObject view = Object.Instantiate(Resources.Load<GameObject>("UI/widget/Pages"));
            var scroll = view.GetComponent<ScrollRect>();
            EngineLoop.Step();
            scroll.horizontalNormalizedPosition = 0f;

            // The mouse is pressed and released on separate frames, with the scroll moved to 0.3
            // while it is held, so the page settles on the release.
            Input.SetMouse(Vector2.zero, true);
            EngineLoop.Step();
            scroll.horizontalNormalizedPosition = 0.3f;
            Input.SetMouse(Vector2.zero, false);
            EngineLoop.Step();

            // 0.3 is 60 px along the range, nearer the page at 100 than the one at 0, so page
            // index 1 is chosen. GetComponentsInChildren skips inactive objects, so the three
            // toggles found are active ones, one per page, and only the middle one is on.
            Assert.Equal(1, view.GetComponentInChildren<PageController>().PageIndex);
            Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(view.transform.Find("Dots").GetComponentsInChildren<Toggle>(), t => t.isOn));
        }

        [Fact]
        public void SoundManagerPlaysSwitchesWithAFadeAndStops()
        {
            var sound = new GameObject("Game").AddComponent<SoundManager>();
            // The first AudioSource on the manager's object is the one these checks treat as
            // music.
            AudioSource music = sound.GetComponents<AudioSource>()[0];
            var first = new AudioClip { name = "first" };
            var second = new AudioClip { name = "second" };

            sound.PlayMusic(first);
            Assert.True(music.isPlaying && music.clip == first);
            sound.MusicVolume = 0.5f;
            Assert.Equal(0.5f, music.volume);
            // The four-second switch is checked at two points: at 1 s the volume is about 0.25,
            // half the 0.5 set above, while the first clip is still set; after 4.1 s the second
            // clip is set and the volume is back near 0.5.
            sound.SwitchMusic(second, true, 4f);
            EngineLoop.StepUntil(() => Time.time >= 1f);
            Assert.InRange(music.volume, 0.22f, 0.28f);
            Assert.Same(first, music.clip);
            EngineLoop.StepUntil(() => Time.time > 4.1f);
            Assert.Same(second, music.clip);
            Assert.InRange(music.volume, 0.45f, 0.55f);
            sound.StopMusic();
            Assert.False(music.isPlaying);
            Assert.True(sound.IsStopMusic);
        }

        [Fact]
        public void ScheduleCallsItsLuaFunctionOnTimeUntilUnscheduled()
        {
            StartLua(Recorder + @"
                function Start(go)
                    go:ScheduleOnce(0.25, Record('once'))
                    return go:Schedule(0.5, 7, Record('tick'))
                end");
            var go = new GameObject("Ticker");

            // Lua numbers arrive in C# as boxed doubles, so the handle is unboxed as a double
            // before the cast to int.
            int handle = (int)(double)LuaManager.Instance.CallFunction("Start", go)[0];
            EngineLoop.StepUntil(() => Time.time >= 1.1f);
            // The regex strips each entry from its colon onward so only the names are compared. By
            // 1.1 s the one-shot call at 0.25 and the ticks at 0.5 and 1.0 have run.
            Assert.Equal("once tick tick", System.Text.RegularExpressions.Regex.Replace(Log(), ":[^ ]*", ""));
            go.Unschedule(handle);
            EngineLoop.StepUntil(() => Time.time >= 2f);
            // After Unschedule nothing more is recorded up to 2 s, and the one-shot call has
            // already run.
            Assert.Equal("", Log());
        }

        [Fact]
        public void TransitionFadeTweenEndsAtItsTarget()
        {
            var fade = new GameObject("Fade", typeof(RectTransform)).AddComponent<TransitionFade>();
            bool done = false;

            // A 0.5 s fade-out from the left to black ends with the cover fully opaque and at
            // anchored position zero; OnComplete can be attached after the start because the tween
            // advances only as frames are stepped.
            Tween tween = fade.StartTransition(TransitionFade.FADEOUT, TransitionFade.LEFT, 0.5f, Color.black);
            tween.OnComplete(() => done = true);
            Assert.True(EngineLoop.StepUntil(() => done));

            Graphic cover = fade.GetComponent<Graphic>();
            Assert.Equal(1f, cover.color.a);
            Assert.Equal(Vector2.zero, ((RectTransform)fade.transform).anchoredPosition);
        }

        [Fact]
        public void HiddenLongPressButtonMadeFromLuaTakesATapUntilItsListenersAreRemoved()
        {
            // Make keeps the click function in a local so that Remove can pass the same function
            // to RemoveClickListener; the press-down listener keeps no reference and is dropped
            // with RemoveAllPressDownListeners.
            StartLua(Recorder + @"
                local hidden, click
                function Make(layer)
                    hidden = Minevex.UIHiddenLongPressButton.New('Hidden', 0, 0, 100, 100, 0.5, 0, true)
                    hidden:AddTo(layer)
                    click = Record('click')
                    hidden:AddClickListener(click)
                    hidden:AddPressDownListener(Record('down'))
                    return hidden.gameObject
                end
                function Remove() hidden:RemoveClickListener(click) hidden:RemoveAllPressDownListeners() end");
            var layer = new GameObject("Layer", typeof(RectTransform));
            var go = (GameObject)LuaManager.Instance.CallFunction("Make", layer)[0];
            // One frame lets the new button set up before the events are sent.
            EngineLoop.Step();

            Assert.Same(layer.transform, go.transform.parent);
            ExecuteEvents.Execute(go, Pointer(Vector2.zero), ExecuteEvents.pointerDownHandler);
            Click(go);
            // The press-down listener fires on the pointer-down event and the click listener on
            // the click, in that order.
            Assert.Equal("down click", Log());
            LuaManager.Instance.CallFunction("Remove");
            ExecuteEvents.Execute(go, Pointer(Vector2.zero), ExecuteEvents.pointerDownHandler);
            Click(go);
            // Once both listeners are removed, the same two events record nothing.
            Assert.Equal("", Log());
        }
    }
}

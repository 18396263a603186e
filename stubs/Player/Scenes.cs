// Stand-in for the Unity player's scenes: no scene files exist, so each scene is only the objects that the game's
// code finds by name, with the components it gets from them.
using System;
using Minevex;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Player
{
    public static class Scenes
    {
        /// <summary>Registers the "update" and "main" scenes with the engine and builds the entry scene.</summary>
        public static void Install()
        {
            SceneManager.builders["update"] = Update;
            SceneManager.builders["main"] = MainScene;
            Entry();
        }

        /// <summary>The first scene: the "Game" object that starts everything, and the UI roots.</summary>
        public static GameObject Entry()
        {
            Common();
            var game = new GameObject("Game");
            game.AddComponent<Main>();
            return game;
        }

        /// <summary>The update scene: the loading views that UpdateBundle and UpdateCharacter fill.</summary>
        public static void Update()
        {
            Common();
            MainCamera();
            Loading();
            GameObject loading2 = new GameObject("loading_2", typeof(RectTransform));
            Make(loading2, "TxtAppVersion", typeof(Text));
            Make(loading2, "TxtProgress", typeof(Text)).SetActive(false);
            GameObject bar = Make(loading2, "ProgressBar");
            Make(bar, "TxtPercent", typeof(Text));
            Make(bar, "Progress", typeof(Image), typeof(ProgressBar));
            bar.SetActive(false);
            GameObject info = Make(loading2, "PnRoleInfo");
            Make(info, "ImgAmemoir/Txt", typeof(Text));
            Make(info, "TxtCN/value", typeof(Text));
            Make(info, "TxtJP/value", typeof(Text));
            Make(info, "TxtMain", typeof(Text));
            info.SetActive(false);
            Make(loading2, "BtnLeft", typeof(Image), typeof(Button)).SetActive(false);
            Make(loading2, "BtnRight", typeof(Image), typeof(Button)).SetActive(false);
        }

        /// <summary>The main scene: the scene root for scene units, and the loading view.</summary>
        public static void MainScene()
        {
            Common();
            MainCamera();
            new GameObject("Scene");
            Loading();
        }

        /// <summary>The scene's camera, tagged MainCamera, looking at the scene from z = -10.</summary>
        static void MainCamera()
        {
            new GameObject("MainCamera", typeof(Camera)) { tag = "MainCamera" }.transform.position = new Vector3(0f, 0f, -10f);
        }

        /// <summary>What every scene has: the UI canvas with its layers, the effect layer, the UI camera, events.</summary>
        static void Common()
        {
            var canvas = new GameObject("UICanvas", typeof(RectTransform), typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
            canvas.GetComponent<CanvasScaler>().uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
            foreach (string layer in new[] { "Notify", "Popup", "Loading", "Widget" })
            {
                Make(canvas, layer);
            }
            new GameObject("Effect");
            new GameObject("UICamera").AddComponent<Camera>();
            new GameObject("EventSystem").AddComponent<EventSystem>();
        }

        static void Loading()
        {
            var loading = new GameObject("loading");
            // Its own canvas, drawn below the game's UI canvas and so below the popups shown over it.
            GameObject ui = Make(loading, "UICanvas", typeof(Canvas), typeof(GraphicRaycaster));
            ui.GetComponent<Canvas>().sortingOrder = -1;
            Make(ui, "Text", typeof(Text));
            Make(ui, "Btn", typeof(Image), typeof(LongPressButton));
            ui.SetActive(false);
        }

        /// <summary>An object at a path below parent ("a/b" makes a and b), with the components given on the last one.</summary>
        static GameObject Make(GameObject parent, string path, params Type[] components)
        {
            Transform t = parent.transform;
            foreach (string name in path.Split('/'))
            {
                Transform next = t.Find(name);
                if (next == null)
                {
                    next = new GameObject(name, typeof(RectTransform)).transform;
                    next.SetParent(t, false);
                }
                t = next;
            }
            foreach (Type type in components)
            {
                t.gameObject.AddComponent(type);
            }
            return t.gameObject;
        }
    }
}

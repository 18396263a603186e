using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

using Minevex.Extends;

namespace Minevex
{
    // -------------------------------------------
    // 隐藏的长按按钮: a transparent LongPressButton whose events call Lua functions
    // -------------------------------------------
    public class UIHiddenLongPressButton : UINode
    {
        private Image mImage;
        private LongPressButton mButton;
        private float mPressAlpha;
        private float mUnPressAlpha;

        private readonly List<LuaFunction> mClickListeners = new List<LuaFunction>();
        private readonly List<LuaFunction> mLongPressListeners = new List<LuaFunction>();
        private readonly List<LuaFunction> mPressDownListeners = new List<LuaFunction>();
        private readonly List<LuaFunction> mPressUpListeners = new List<LuaFunction>();

        /// <summary>
        /// A w by h button centred at local (x, y), anchored at the parent's centre. Its image is white with
        /// alpha unPressAlpha, and pressAlpha while pressed (0 to 1). With raycast, a click is passed on
        /// to the button below it (LongPressButton.passEvent), which hides this one.
        /// </summary>
        public UIHiddenLongPressButton(string name, float x, float y, float w, float h, float pressAlpha, float unPressAlpha, bool raycast)
            : base(name, w, h, 0.5f, 0.5f, 0.5f, 0.5f)
        {
            SetPosition(x, y);
            mPressAlpha = Mathf.Clamp01(pressAlpha);
            mUnPressAlpha = Mathf.Clamp01(unPressAlpha);

            // The image is what raycasts hit, even when fully transparent.
            mImage = gameObject.AddComponent<Image>();
            mImage.raycastTarget = true;
            SetAlpha(mUnPressAlpha);

            mButton = gameObject.AddComponent<LongPressButton>();
            mButton.passEvent = raycast;
            mButton.onClick.AddListener(() => Fire(mClickListeners));
            mButton.onLongPress.AddListener(() => Fire(mLongPressListeners));
            mButton.onPressDown.AddListener(() =>
            {
                SetAlpha(mPressAlpha);
                Fire(mPressDownListeners);
            });
            mButton.onPressUp.AddListener(() =>
            {
                SetAlpha(mUnPressAlpha);
                Fire(mPressUpListeners);
            });
        }

        /// <summary>A disabled button takes no events and lets touches through to what lies below.</summary>
        public void SetEnabled(bool enabled)
        {
            mButton.enabled = enabled;
            mImage.raycastTarget = enabled;
            if (!enabled)
            {
                SetAlpha(mUnPressAlpha);
            }
        }

        /// <summary>Drops every listener and destroys the object.</summary>
        public void Destroy()
        {
            RemoveAllClickListeners();
            RemoveAllLongPressListeners();
            RemoveAllPressDownListeners();
            RemoveAllPressUpListeners();
            Object.Destroy(gameObject);
        }

        public void AddClickListener(LuaFunction function)
        {
            Add(mClickListeners, function);
        }

        public void RemoveClickListener(LuaFunction function)
        {
            Remove(mClickListeners, function);
        }

        public void RemoveAllClickListeners()
        {
            RemoveAll(mClickListeners);
        }

        public void AddLongPressListener(LuaFunction function)
        {
            Add(mLongPressListeners, function);
        }

        public void RemoveLongPressListener(LuaFunction function)
        {
            Remove(mLongPressListeners, function);
        }

        public void RemoveAllLongPressListeners()
        {
            RemoveAll(mLongPressListeners);
        }

        public void AddPressDownListener(LuaFunction function)
        {
            Add(mPressDownListeners, function);
        }

        public void RemovePressDownListener(LuaFunction function)
        {
            Remove(mPressDownListeners, function);
        }

        public void RemoveAllPressDownListeners()
        {
            RemoveAll(mPressDownListeners);
        }

        public void AddPressUpListener(LuaFunction function)
        {
            Add(mPressUpListeners, function);
        }

        public void RemovePressUpListener(LuaFunction function)
        {
            Remove(mPressUpListeners, function);
        }

        public void RemoveAllPressUpListeners()
        {
            RemoveAll(mPressUpListeners);
        }

        private void SetAlpha(float a)
        {
            Color c = mImage.color;
            c.a = a;
            mImage.color = c;
        }

        private static void Add(List<LuaFunction> list, LuaFunction function)
        {
            if (function != null)
            {
                list.Add(function);
            }
        }

        // Removes the first listener that is the same Lua function (LuaFunction == compares the functions).
        private static void Remove(List<LuaFunction> list, LuaFunction function)
        {
            int i = list.FindIndex(f => f == function);
            if (i >= 0)
            {
                LuaFunction f = list[i];
                list.RemoveAt(i);
                f.Dispose();
            }
        }

        private static void RemoveAll(List<LuaFunction> list)
        {
            LuaFunction[] all = list.ToArray();
            list.Clear();
            foreach (LuaFunction f in all)
            {
                f.Dispose();
            }
        }

        // A snapshot, so a listener may add or remove listeners; one removed meanwhile is skipped.
        private static void Fire(List<LuaFunction> list)
        {
            foreach (LuaFunction f in list.ToArray())
            {
                if (list.Exists(x => ReferenceEquals(x, f)))
                {
                    f.Call();
                }
            }
        }
    }
}

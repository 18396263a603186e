/*
 * Connects a Lua object to a Unity GameObject and lets Lua code handle UI events on other
 * GameObjects. On Start it calls the Lua object's own Start method, if it has one. AddOpeHandler
 * chooses a component and event from an operation code, wraps the LuaFunction in a UnityAction
 * listener, and records both in that code's map, keyed by GameObject. RemoveOpeHandler uses that
 * record to detach the exact listener and dispose the LuaFunction. AddOpeHandler calls it first,
 * so each GameObject holds at most one handler per code, and OnDestroy disposes whatever is still
 * recorded.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using LuaInterface;
using System.Collections.Generic;

namespace Minevex
{
    public class LuaBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Operation codes accepted by AddOpeHandler and RemoveOpeHandler. Each one selects a
        /// component type, an event on that component and one of the maps below. Any other value
        /// only logs an error.
        /// </summary>
        public const int OPE_CLICK = 1;
        public const int OPE_LONGPRESS = 2;
        public const int OPE_PRESSDOWN = 3;
        public const int OPE_PRESSUP = 4;
        public const int OPE_TOGGLE = 5;
        public const int OPE_DROPDOWN = 6;
        public const int OPE_ENDEDIT = 7;
        public const int OPE_SWITCH = 8;

        /// <summary>
        /// Pairs the LuaFunction with the exact delegate that was added as a listener, because
        /// UnityEvent.RemoveListener needs that same delegate instance to detach it.
        /// </summary>
        private class Callback
        {
            public Callback(LuaFunction func, UnityAction action)
            {
                this.action = action;
                this.func = func;
            }
            public UnityAction action;
            public LuaFunction func;
        }
        /// <summary>
        /// Same pairing for events that pass one argument: a bool for toggles, an int for dropdowns
        /// and switches, a string for input fields. That argument is forwarded to the Lua function.
        /// </summary>
        private class Callback<T0>
        {
            public Callback(LuaFunction func, UnityAction<T0> action)
            {
                this.action = action;
                this.func = func;
            }
            public UnityAction<T0> action;
            public LuaFunction func;
        }

        /// <summary>
        /// The Lua object that CallLuaFunc indexes by method name and passes to that method as
        /// self.
        /// </summary>
        public object LuaObj;
        /// <summary>
        /// One map per operation code, keyed by the GameObject the listener was added to. A
        /// GameObject may appear in several maps but only once in each; AddOpeHandler keeps this by
        /// removing before adding.
        /// </summary>
        private Dictionary<GameObject, Callback> clicks = new Dictionary<GameObject, Callback>();
        private Dictionary<GameObject, Callback> longPresses = new Dictionary<GameObject, Callback>();
        private Dictionary<GameObject, Callback> pressDowns = new Dictionary<GameObject, Callback>();
        private Dictionary<GameObject, Callback> pressUps = new Dictionary<GameObject, Callback>();
        private Dictionary<GameObject, Callback<bool>> toggles = new Dictionary<GameObject, Callback<bool>>();
        private Dictionary<GameObject, Callback<int>> dropdowns = new Dictionary<GameObject, Callback<int>>();
        private Dictionary<GameObject, Callback<string>> inputFields = new Dictionary<GameObject, Callback<string>>();
        private Dictionary<GameObject, Callback<int>> switches = new Dictionary<GameObject, Callback<int>>();

        /// <summary>
        /// Calls LuaObj:funcname(p...) in Lua method style and discards any results. If LuaObj has
        /// no function under that name, nothing is called and no error is raised.
        /// </summary>
        private void CallLuaFunc(string funcname, params object[] p)
        {
            LuaState ls = LuaManager.Instance.LuaState;
            // The stack height is saved so the finally block can drop everything pushed here,
            // whether the call ran, was skipped or threw.
            int oldTop = ls.LuaGetTop();
            try
            {
                ls.PushObject(LuaObj);
                ls.LuaPushString(funcname);
                // Replaces the pushed name with LuaObj[funcname], leaving the stack as [LuaObj,
                // value].
                ls.LuaGetTable(-2);
                if (ls.lua_isfunction(-1))
                {
                    ls.LuaPushValue(-2); //push self for first param
                    for (int i = 0; i < p.Length; ++i)
                    {
                        ls.Push(p[i]);
                    }

                    // The argument count is self plus each extra parameter: CallLuaFunc("Start")
                    // passes 1, and two parameters would make 3. Zero results are requested.
                    ls.LuaCall(1 + p.Length, 0);
                }
            }
            finally
            {
                // Also pops LuaObj and the looked-up value when it was not a function, so repeated
                // calls never grow the Lua stack.
                ls.LuaSetTop(oldTop);
            }
        }

        protected void Start()
        {
            CallLuaFunc("Start");
        }

        /// <summary>
        /// Does nothing when either argument is null. If the GameObject lacks the component this
        /// code needs, an error naming the object is logged and no handler is added.
        /// </summary>
        public void AddOpeHandler(GameObject go, int ope, LuaFunction luafunc)
        {
            if (null == go || null==luafunc)
                return;

            // This runs before the component check, so an earlier handler for this GameObject and
            // code is detached and disposed even if the new one then fails to attach. It also
            // keeps the Dictionary.Add calls below from throwing on a duplicate key.
            RemoveOpeHandler(go, ope);
            switch (ope)
            {
                case OPE_CLICK:
                    {
                        Button b = go.GetComponent<Button>();
                        if (null == b)
                        {
                            Debugger.LogError(go.name + "没有Button组件");
                            return;
                        }
                        // The delegate is held in a local so the same instance is both added as a
                        // listener and stored for later removal.
                        UnityAction a = delegate(){
							luafunc.Call();
						} ;
                        b.onClick.AddListener(a);
                        clicks.Add(go, new Callback(luafunc, a));
                    }
                    break;
                // Long press, press down and press up all use LongPressButton but different events
                // and different maps, so one button can carry all three handlers at once.
                case OPE_LONGPRESS:
                    {
                        LongPressButton lpb = go.GetComponent<LongPressButton>();
                        if (null == lpb)
                        {
                            Debugger.LogError(go.name + "没有LongPressButton组件");
                            return;
                        }
                        UnityAction a = delegate()
                        {
                            luafunc.Call();
                        };
                        lpb.onLongPress.AddListener(a);
                        longPresses.Add(go, new Callback(luafunc, a));
                    }
                    break;
                case OPE_PRESSDOWN:
                    {
                        LongPressButton lpb = go.GetComponent<LongPressButton>();
                        if (null == lpb)
                        {
                            Debugger.LogError(go.name + "没有LongPressButton组件");
                            return;
                        }
                        UnityAction a = delegate()
                        {
                            luafunc.Call();
                        };
                        lpb.onPressDown.AddListener(a);
                        pressDowns.Add(go, new Callback(luafunc, a));
                    }
                    break;
                case OPE_PRESSUP:
                    {
                        LongPressButton lpb = go.GetComponent<LongPressButton>();
                        if (null == lpb)
                        {
                            Debugger.LogError(go.name + "没有LongPressButton组件");
                            return;
                        }
                        UnityAction a = delegate()
                        {
                            luafunc.Call();
                        };
                        lpb.onPressUp.AddListener(a);
                        pressUps.Add(go, new Callback(luafunc, a));
                    }
                    break;
                case OPE_TOGGLE:
                    {
                        ToggleButton b = go.GetComponent<ToggleButton>();
                        if (null == b)
                        {
                            Debugger.LogError(go.name + "没有ToggleButton组件");
                            return;
                        }
                        // The new toggle state is passed as the Lua function's only argument.
                        UnityAction<bool> a = delegate(bool bOn) {
							luafunc.Call(bOn);
						} ;
                        b.onToggle.AddListener(a);
                        toggles.Add(go, new Callback<bool>(luafunc, a));
                    }
                    break;
                case OPE_DROPDOWN:
                    {
                        Dropdown dd = go.GetComponent<Dropdown>();
                        if(null == dd)
                        {
                            Debugger.LogError(go.name + "没有Dropdown组件");
                            return;
                        }
                        // The dropdown's selected index is passed to Lua unchanged.
                        UnityAction<int> cb = delegate(int index) {
							luafunc.Call(index);
						} ;
                        dd.onValueChanged.AddListener(cb);
                        dropdowns.Add(go, new Callback<int>(luafunc, cb));
                    }
                    break;
                case OPE_ENDEDIT:
                    {
                        InputField ipf = go.GetComponent<InputField>();
                        if (null == ipf)
                        {
                            Debugger.LogError(go.name + "没有InputField组件");
                            return;
                        }
                        // onEndEdit delivers the final text once editing ends, not on each
                        // keystroke.
                        UnityAction<string> cb = delegate(string text)
                        {
                            luafunc.Call(text);
						} ;
                        ipf.onEndEdit.AddListener(cb);
                        inputFields.Add(go, new Callback<string>(luafunc, cb));
                    }
                    break;
                case OPE_SWITCH:
                    {
                        SwitchButton b = go.GetComponent<SwitchButton>();
                        if (null == b)
                        {
                            Debugger.LogError(go.name + "没有SwitchButton组件");
                            return;
                        }
                        UnityAction<int> a = delegate(int index) {
							luafunc.Call(index);
						} ;
                        b.onSwitch.AddListener(a);
                        switches.Add(go, new Callback<int>(luafunc, a));
                    }
                    break;
                // Unknown codes only log an error; no handler is added.
                default:
                    Debugger.LogError(go.name + "不支持的操作类型");
                    break;
            }
        }

        /// <summary>
        /// Detaches and disposes the handler stored for this GameObject and code, if there is one.
        /// A missing entry does nothing, which lets AddOpeHandler call this unconditionally.
        /// </summary>
        public void RemoveOpeHandler(GameObject go, int ope)
        {
            if (null == go)
                return;

            switch (ope)
            {
                case OPE_CLICK:
                    {
                        Callback cb = null;
                        if (clicks.TryGetValue(go, out cb))
                        {
                            // The component is fetched again here rather than stored; the recorded
                            // delegate is what identifies the listener to remove.
                            Button b = go.GetComponent<Button>();
                            b.onClick.RemoveListener(cb.action);
                            // Disposing only after RemoveListener means the event can no longer
                            // reach the disposed function.
                            cb.func.Dispose();
                            clicks.Remove(go);
                        }
                    }
                    break;
                case OPE_LONGPRESS:
                    {
                        Callback cb = null;
                        if (longPresses.TryGetValue(go, out cb))
                        {
                            LongPressButton lpb = go.GetComponent<LongPressButton>();
                            lpb.onLongPress.RemoveListener(cb.action);
                            cb.func.Dispose();
                            longPresses.Remove(go);
                        }
                    }
                    break;
                case OPE_PRESSDOWN:
                    {
                        Callback cb = null;
                        if (pressDowns.TryGetValue(go, out cb))
                        {
                            LongPressButton lpb = go.GetComponent<LongPressButton>();
                            lpb.onPressDown.RemoveListener(cb.action);
                            cb.func.Dispose();
                            pressDowns.Remove(go);
                        }
                    }
                    break;
                case OPE_PRESSUP:
                    {
                        Callback cb = null;
                        if (pressUps.TryGetValue(go, out cb))
                        {
                            LongPressButton lpb = go.GetComponent<LongPressButton>();
                            lpb.onPressUp.RemoveListener(cb.action);
                            cb.func.Dispose();
                            pressUps.Remove(go);
                        }
                    }
                    break;
                case OPE_TOGGLE:
                    {
                        Callback<bool> cb = null;
                        if (toggles.TryGetValue(go, out cb))
                        {
                            ToggleButton b = go.GetComponent<ToggleButton>();
                            b.onToggle.RemoveListener(cb.action);
                            cb.func.Dispose();
                            toggles.Remove(go);
                        }
                    }
                    break;
                case OPE_DROPDOWN:
                    {
                        Callback<int> cb = null;
                        if(dropdowns.TryGetValue(go, out cb))
                        {
                            Dropdown dd = go.GetComponent<Dropdown>();
                            dd.onValueChanged.RemoveListener(cb.action);
                            cb.func.Dispose();
                            dropdowns.Remove(go);
                        }
                    }
                    break;
                case OPE_ENDEDIT:
                    {
                        Callback<string> cb = null;
                        if (inputFields.TryGetValue(go, out cb))
                        {
                            InputField ipf = go.GetComponent<InputField>();
                            ipf.onEndEdit.RemoveListener(cb.action);
                            cb.func.Dispose();
                            inputFields.Remove(go);
                        }
                    }
                    break;
                case OPE_SWITCH:
                    {
                        Callback<int> cb = null;
                        if (switches.TryGetValue(go, out cb))
                        {
                            SwitchButton b = go.GetComponent<SwitchButton>();
                            b.onSwitch.RemoveListener(cb.action);
                            cb.func.Dispose();
                            switches.Remove(go);
                        }
                    }
                    break;
                // Unknown codes only log an error; nothing is removed.
                default:
                    Debugger.LogError(go.name + "不支持的操作类型");
                    break;
            }
        }

        /// <summary>
        /// Disposes every LuaFunction held in all eight maps and empties them when this component
        /// is destroyed.
        /// </summary>
        protected void OnDestroy()
        {
            foreach (var kv in clicks)
            {
                kv.Value.func.Dispose();
            }
            clicks.Clear();

            foreach (var kv in longPresses)
            {
                kv.Value.func.Dispose();
            }
            longPresses.Clear();

            foreach (var kv in pressDowns)
            {
                kv.Value.func.Dispose();
            }
            pressDowns.Clear();

            foreach (var kv in pressUps)
            {
                kv.Value.func.Dispose();
            }
            pressUps.Clear();

            foreach (var kv in toggles)
            {
                kv.Value.func.Dispose();
            }
            toggles.Clear();

            foreach (var kv in dropdowns)
            {
                kv.Value.func.Dispose();
            }
            dropdowns.Clear();

            foreach (var kv in inputFields)
            {
                kv.Value.func.Dispose();
            }
            inputFields.Clear();

            foreach (var kv in switches)
            {
                kv.Value.func.Dispose();
            }
            switches.Clear();

            Debug.Log("~" + name + " was destroy!");
        }
    }
}

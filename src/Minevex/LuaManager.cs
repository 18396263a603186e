/*
 * Owns the single LuaState that runs the Lua code and exposes calls into it from C#. AddBundleName
 * records bundles, and StartLua must come after those calls. StartLua builds a fresh state, runs
 * LuaBinder.Bind and registers coroutines, then loads scripts from the recorded bundles or from
 * folders under the data path, and runs Main.lua. Update collects Lua garbage each frame, and
 * quitting disposes the state.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Minevex
{
    public class LuaManager : ManagerBase
    {
        #region singleton
        private static LuaManager sInstance;
        override public void SetInstance()
        {
            sInstance = this;
        }
        public static LuaManager Instance { get { return sInstance; } }
        #endregion

        private LuaState luaState;
        public LuaState LuaState { get { return luaState; } }
        /// <summary>
        /// Bundle names in insertion order without duplicates; read only by StartLua in bundle
        /// mode.
        /// </summary>
        private List<string> mLuaBundles = new List<string>();

        public void StartLua()
        {
            // Restarting discards the previous state and everything loaded into it.
            if (luaState != null)
            {
                luaState.Dispose();
            }
            luaState = new LuaState();
            luaState.LuaSetTop(0);

            LuaFileUtils.Instance.beZip = Config.LUA_BUNDLE_MODE;
            LuaBinder.Bind(luaState);
            LuaCoroutine.Register(luaState, this);

            if (LuaFileUtils.Instance.beZip)
            {
                // Only bundles named before this call are searched; names added later take effect
                // on the next StartLua.
                for (int i = 0; i < mLuaBundles.Count; ++i)
                {
                    this.AddBundle(mLuaBundles[i]);
                }
            }
            else
            {
                luaState.AddSearchPath(Application.dataPath + "/Scripts/Lua");
                luaState.AddSearchPath(Application.dataPath + "/Scripts/ToLua/Lua");
            }

            luaState.Start();
            luaState.DoFile("Main.lua");
        }

        public object[] CallFunction(string funcName, params object[] args)
        {
            LuaFunction func = luaState.GetFunction(funcName, true);
            if (func != null)
            {
                return func.Call(args);
            }
            Debug.LogWarning("CallFunction: " + funcName + "失败");
            return null;
        }

        /// <summary>
        /// Passes args unchanged, as a Lua dot call would; returns null if the table is missing or
        /// the field is not a function.
        /// </summary>
        public object[] CallStaticMethod(string table, string funcName, params object[] args)
        {
            LuaTable tbl = luaState.GetTable(table, true);
            if (null == tbl)
                return null;

            LuaFunction method = tbl[funcName] as LuaFunction;
            if (null == method)
                return null;

            return method.Call(args);
        }

        /// <summary>
        /// Calls the function with the table prepended, matching a Lua colon call: args (5, "a")
        /// become (tbl, 5, "a").
        /// </summary>
        public object[] CallObjectMethod(string table, string funcName, params object[] args)
        {
            LuaTable tbl = luaState.GetTable(table, true);
            if (null == tbl)
                return null;

            LuaFunction method = tbl[funcName] as LuaFunction;
            if (null == method)
                return null;

            object[] temp = new object[args.Length + 1];
            temp[0] = tbl;
            for (int i = 0; i < args.Length; ++i)
            {
                temp[i + 1] = args[i];
            }
            return method.Call(temp);
        }

        public void AddBundleName(string bundleName)
        {
            if (mLuaBundles.Contains(bundleName))
                return;
            mLuaBundles.Add(bundleName);
        }

        private void AddBundle(string bundleName)
        {
            AssetBundle bundle = ResourceManager.Instance.LoadAssetBundle(bundleName);
            if (bundle != null)
            {
                // Strips every "lua/" and ".unity3d" and lowercases, so "lua/Lua_UI.unity3d"
                // registers as "lua_ui"; a bundle that fails to load is skipped silently.
                bundleName = bundleName.Replace("lua/", string.Empty).Replace(".unity3d", string.Empty);
                LuaFileUtils.Instance.AddSearchBundle(bundleName.ToLower(), bundle);
            }
        }

        void Update()
        {
            if (luaState != null)
            {
                luaState.Collect();
            }
        }

        void OnApplicationQuit()
        {
            if (luaState != null)
            {
                luaState.Dispose();
            }
        }

        /// <summary>
        /// Static forwarders to the native socket and mime openers; methods marked this way can be
        /// handed to native code as callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int LuaOpen_Socket_Core(System.IntPtr L)
        {
            return LuaDLL.luaopen_socket_core(L);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int LuaOpen_Mime_Core(System.IntPtr L)
        {
            return LuaDLL.luaopen_mime_core(L);
        }
    }
}

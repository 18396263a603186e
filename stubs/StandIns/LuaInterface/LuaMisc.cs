// Stand-in for tolua's runtime: LuaException, events (EventObject, EventOp), LuaMisc, Debugger, LuaFileUtils, LuaCoroutine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace LuaInterface
{
    /// <summary>A Lua error seen from C#; Message holds the Lua message (with the traceback when it came from a call).</summary>
    public class LuaException : Exception
    {
        /// <summary>Nesting count of SendMessage calls made from Lua (kept by the GameObject wrap).</summary>
        public static int SendMsgCount = 0;

        internal static Exception sLastError;

        public LuaException(string msg, Exception e = null, int skip = 1) : base(msg, e)
        {
        }

        /// <summary>The last error a Lua call or a bound function raised (and forgets it).</summary>
        public static Exception GetLastError()
        {
            Exception e = sLastError;
            sLastError = null;
            return e;
        }
    }

    public enum EventOp
    {
        None = 0,
        Add = 1,
        Sub = 2,
    }

    /// <summary>
    /// What an event getter pushes: in Lua, `Cls.On_X = Cls.On_X + f` (or `- f`) calls __add/__sub on it,
    /// which set op and func, and the event setter receives it.
    /// </summary>
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public LuaFunction func;
        public string name;

        public EventObject(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return "event " + name;
        }
    }

    public static class LuaMisc
    {
        /// <summary>The delegate in an event's backing field (obj null for a static event); null when none is attached.</summary>
        public static Delegate GetEventHandler(object obj, Type t, string eventName)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | (obj == null ? BindingFlags.Static : BindingFlags.Instance);
            for (Type c = t; c != null; c = c.BaseType)
            {
                FieldInfo field = c.GetField(eventName, flags | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(obj) as Delegate;
                }
            }
            return null;
        }

        /// <summary>A C#-style full name: "UnityEngine.Events.UnityAction&lt;int&gt;", "System.String[]".</summary>
        public static string GetTypeName(Type t)
        {
            if (t == null)
            {
                return "null";
            }
            if (t.IsArray)
            {
                return GetTypeName(t.GetElementType()) + "[" + new string(',', t.GetArrayRank() - 1) + "]";
            }
            if (t.IsByRef)
            {
                return GetTypeName(t.GetElementType());
            }
            string name = (t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType)
            {
                return name;
            }
            int tick = name.IndexOf('`');
            if (tick >= 0)
            {
                name = name.Substring(0, tick);
            }
            StringBuilder sb = new StringBuilder(name);
            sb.Append('<');
            Type[] args = t.GetGenericArguments();
            for (int i = 0; i < args.Length; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                sb.Append(GetTypeName(args[i]));
            }
            sb.Append('>');
            return sb.ToString();
        }
    }

    public static class Debugger
    {
        public static void LogError(string msg)
        {
            UnityEngine.Debug.LogError(msg);
        }
    }

    /// <summary>
    /// Finds Lua files. With beZip false, files come from the folders given to AddSearchPath (a name is
    /// relative to each folder, in the order added; "Main" and "Main.lua" are the same file). With beZip
    /// true, they come from the bundle readers (see BundleReaders).
    /// </summary>
    public class LuaFileUtils
    {
        static LuaFileUtils sInstance;

        public bool beZip = false;

        readonly List<string> mSearchPaths = new List<string>();

        /// <summary>Lua bundles by key: "ui" holds the files of the folder ui/, "ui_login" of ui/login/, "lua" the top folder.</summary>
        readonly Dictionary<string, UnityEngine.AssetBundle> mBundles = new Dictionary<string, UnityEngine.AssetBundle>();

        public static LuaFileUtils Instance
        {
            get
            {
                if (sInstance == null)
                {
                    sInstance = new LuaFileUtils();
                }
                return sInstance;
            }
        }

        public void AddSearchBundle(string name, UnityEngine.AssetBundle bundle)
        {
            mBundles[name] = bundle;
        }

        public void AddSearchPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            path = path.Replace('\\', '/');
            if (!mSearchPaths.Contains(path))
            {
                mSearchPaths.Add(path);
            }
        }

        /// <summary>The bytes of a Lua file, or null when no search path (or bundle, with beZip) has it.</summary>
        public virtual byte[] ReadFile(string fileName)
        {
            fileName = Normalize(fileName);
            if (beZip)
            {
                // A file is an entry of its folder's bundle, named with or without ".bytes".
                string dir = Path.GetDirectoryName(fileName).Replace('\\', '/');
                string key = dir.Length == 0 ? "lua" : dir.Replace('/', '_').ToLower();
                UnityEngine.AssetBundle bundle;
                if (!mBundles.TryGetValue(key, out bundle) || bundle == null)
                {
                    return null;
                }
                string name = Path.GetFileName(fileName);
                UnityEngine.TextAsset text = bundle.LoadAsset<UnityEngine.TextAsset>(bundle.Contains(name + ".bytes") ? name + ".bytes" : name);
                return text == null ? null : text.bytes;
            }
            if (Path.IsPathRooted(fileName) && File.Exists(fileName))
            {
                return File.ReadAllBytes(fileName);
            }
            for (int i = 0; i < mSearchPaths.Count; i++)
            {
                string full = Path.Combine(mSearchPaths[i], fileName);
                if (File.Exists(full))
                {
                    return File.ReadAllBytes(full);
                }
            }
            return null;
        }

        internal static string Normalize(string fileName)
        {
            fileName = fileName.Replace('\\', '/');
            if (!fileName.EndsWith(".lua", StringComparison.Ordinal))
            {
                fileName += ".lua";
            }
            return fileName;
        }

        internal static string ChunkName(string fileName)
        {
            return "@" + Normalize(fileName);
        }
    }

    public static class LuaCoroutine
    {
        /// <summary>Keeps behaviour on the state as the runner of Lua coroutines that wait on frames.</summary>
        public static void Register(LuaState state, UnityEngine.MonoBehaviour behaviour)
        {
            state.mCoroutineRunner = behaviour;
        }
    }
}

// Stand-in for Unity's asset types and loading: TextAsset, Texture2D, Sprite, AudioClip, Font, Material, Shader,
// RuntimeAnimatorController, ScriptableObject, Resources (files under Application.dataPath/Resources) and
// AssetBundle (a zip file whose entries are its assets by file name). Assets keep their bytes and size; nothing is
// drawn or played.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] mBytes;

        public TextAsset() : this("") { }

        public TextAsset(string text) { mBytes = Encoding.UTF8.GetBytes(text); }

        internal TextAsset(byte[] bytes) { mBytes = bytes; }

        public byte[] bytes { get { return mBytes; } }

        public string text { get { return Encoding.UTF8.GetString(mBytes); } }

        public override string ToString() { return text; }
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5
    }

    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2
    }

    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        byte[] mImage;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The format and mipChain arguments are ignored here, where Unity creates the texture in
        /// that format, with mipmaps when mipChain is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }

        /// <summary>Takes the size from a PNG or JPEG image and keeps its bytes; false for other data.</summary>
        public bool LoadImage(byte[] data)
        {
            if (!ImageSize(data, out int w, out int h)) return false;
            mImage = data;
            width = w;
            height = h;
            return true;
        }

        /// <summary>
        /// Does nothing here; in Unity, Apply uploads the changed pixels to the GPU.
        /// </summary>
        public void Apply() { }

        internal static bool ImageSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null) return false;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == (byte)'P' && d[2] == (byte)'N' && d[3] == (byte)'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d.Length >= 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length && d[i] == 0xFF)
                {
                    byte marker = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        /// <summary>
        /// The bounds are always centred on the origin here, whatever the pivot, while Unity places
        /// a sprite's bounds relative to its pivot.
        /// </summary>
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / 100f, rect.height / 100f, 0f)); } }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), name = texture.name };
        }
    }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);

        internal byte[] mData;

        public float length { get; internal set; }
        public int samples { get; internal set; }

        /// <summary>Frees the clip's sample data; the stand-in keeps its bytes, so there is nothing to free.</summary>
        public bool UnloadAudioData() { return true; }
    }

    public sealed class Font : Object
    {
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<int, string> sPropertyNames = new Dictionary<int, string>();

        /// <summary>
        /// Always returns a new Shader here, even for a name no shader has, where Unity's
        /// Shader.Find returns null.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }

        public static int PropertyToID(string name)
        {
            int id = name.GetHashCode();
            lock (sPropertyNames)
            {
                sPropertyNames[id] = name;
            }
            return id;
        }

        /// <summary>The property name an id was made from, so that a material keeps one value under both.</summary>
        internal static string PropertyName(int id)
        {
            lock (sPropertyNames)
            {
                return sPropertyNames.TryGetValue(id, out string name) ? name : "#" + id;
            }
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> mProperties = new Dictionary<string, object>();

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source) { shader = source.shader; mProperties = new Dictionary<string, object>(source.mProperties); }

        public Shader shader { get; set; }
        /// <summary>
        /// color is kept apart from the property table here, so SetColor("_Color") and color do not
        /// change each other, unlike Unity, where color reads and writes the "_Color" property.
        /// </summary>
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }

        public void SetFloat(string name, float value) { mProperties[name] = value; }
        public void SetColor(string name, Color value) { mProperties[name] = value; }
        public Color GetColor(string name) { return mProperties.TryGetValue(name, out object v) ? (Color)v : Color.clear; }
        public void SetColor(int nameID, Color value) { SetColor(Shader.PropertyName(nameID), value); }
        public Color GetColor(int nameID) { return GetColor(Shader.PropertyName(nameID)); }

        /// <summary>"_MainTex" is mainTexture.</summary>
        public void SetTexture(string name, Texture value)
        {
            if (name == "_MainTex") mainTexture = value; else mProperties[name] = value;
        }

        /// <summary>Whether a value was set under that name (the shaders' own property lists are not known here).</summary>
        public bool HasProperty(string name) { return mProperties.ContainsKey(name) || (name == "_MainTex" && mainTexture != null); }
    }

    public class ScriptableObject : Object
    {
    }

    /// <summary>An asset whose content is read from the bytes of its file (implemented by stand-in asset types).</summary>
    internal interface IAssetData
    {
        void Load(string name, byte[] bytes);
    }

    /// <summary>Turns a file's bytes into an asset of the type asked for.</summary>
    internal static class AssetData
    {
        static readonly string[] TextExt = { ".txt", ".json", ".csv", ".bytes", ".lua", ".xml", ".html" };
        static readonly string[] ImageExt = { ".png", ".jpg", ".jpeg" };
        static readonly string[] AudioExt = { ".mp3", ".ogg", ".wav" };

        /// <summary>Null when the bytes cannot be an asset of that type.</summary>
        internal static Object FromBytes(string fileName, byte[] bytes, Type type)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            string name = Path.GetFileNameWithoutExtension(fileName);
            if (type == typeof(Object))
            {
                type = TextExt.Contains(ext) ? typeof(TextAsset)
                    : ImageExt.Contains(ext) ? typeof(Texture2D)
                    : AudioExt.Contains(ext) ? typeof(AudioClip)
                    : ext == ".prefab" ? typeof(GameObject)
                    : typeof(TextAsset);
            }
            Object asset;
            if (type == typeof(TextAsset))
            {
                asset = new TextAsset(bytes);
            }
            else if (type == typeof(Texture2D) || type == typeof(Texture) || type == typeof(Sprite))
            {
                var tex = new Texture2D(2, 2);
                if (!tex.LoadImage(bytes)) return null;
                tex.name = name;
                asset = type == typeof(Sprite) ? Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f)) : tex;
            }
            else if (type == typeof(AudioClip))
            {
                // Placeholder audio: one second of 44.1 kHz stereo for every 176,400 bytes.
                asset = new AudioClip { mData = bytes, samples = bytes.Length / 4, length = bytes.Length / 176400f };
            }
            else if (type == typeof(GameObject))
            {
                asset = Prefab.Load(name, bytes);
            }
            else if (type == typeof(Material))
            {
                // A material file holds the name of its shader.
                asset = new Material(Shader.Find(Encoding.UTF8.GetString(bytes).Trim()));
            }
            else if (type == typeof(AssetBundleManifest))
            {
                asset = AssetBundleManifest.Parse(Encoding.UTF8.GetString(bytes));
            }
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
            {
                asset = (Object)Activator.CreateInstance(type);
                (asset as IAssetData)?.Load(name, bytes);
            }
            else
            {
                return null;
            }
            if (asset != null && string.IsNullOrEmpty(asset.name)) asset.name = name;
            return asset;
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public static class Resources
    {
        /// <summary>The file for a Resources path given without its extension, or null.</summary>
        static string FindFile(string path)
        {
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            string file = Path.GetFileName(full);
            return Directory.GetFiles(dir, file + ".*").Where(f => !f.EndsWith(".meta")).OrderBy(f => f).FirstOrDefault();
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string file = FindFile(path);
            return file == null ? null : AssetData.FromBytes(file, File.ReadAllBytes(file), systemTypeInstance);
        }

        /// <summary>Done on the next frame.</summary>
        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            var request = new ResourceRequest { asset = Load<T>(path) };
            EngineLoop.DoneNextFrame(request);
            return request;
        }

        /// <summary>As in the engine, only a single asset unloads; a GameObject or component throws.</summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            // A single asset is not freed here, where Unity unloads it from memory.
            if (assetToUnload is GameObject || assetToUnload is Component) throw new ArgumentException("UnloadAsset takes a single asset, not " + assetToUnload.GetType().Name);
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // The operation is already done when it is returned, and nothing is freed, where
            // Unity's UnloadUnusedAssets frees unreferenced assets and finishes later.
            var op = new AsyncOperation();
            op.SetDone();
            return op;
        }
    }

    public sealed class AssetBundle : Object
    {
        readonly Dictionary<string, byte[]> mEntries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        static readonly List<AssetBundle> sLoaded = new List<AssetBundle>();

        /// <summary>Null when the file is missing, not a bundle, or already loaded (as Unity does).</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            string full = Path.GetFullPath(path);
            if (sLoaded.Any(b => b.mPath == full))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            var bundle = new AssetBundle { name = Path.GetFileName(path), mPath = full };
            try
            {
                using (var zip = new ZipFile(path))
                {
                    foreach (ZipEntry e in zip)
                    {
                        if (!e.IsFile) continue;
                        using (Stream s = zip.GetInputStream(e))
                        using (var ms = new MemoryStream())
                        {
                            s.CopyTo(ms);
                            bundle.mEntries[Path.GetFileName(e.Name)] = ms.ToArray();
                        }
                    }
                }
            }
            catch (ZipException)
            {
                Debug.LogError("Failed to read data for the AssetBundle '" + path + "'.");
                return null;
            }
            sLoaded.Add(bundle);
            return bundle;
        }

        string mPath;

        public bool Contains(string name) { return mEntries.ContainsKey(Path.GetFileName(name)); }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object LoadAsset(string name, Type type)
        {
            return mEntries.TryGetValue(Path.GetFileName(name), out byte[] bytes) ? AssetData.FromBytes(name, bytes, type) : null;
        }

        /// <summary>Done on the next frame.</summary>
        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object
        {
            var request = new AssetBundleRequest { asset = LoadAsset<T>(name) };
            EngineLoop.DoneNextFrame(request);
            return request;
        }

        /// <summary>
        /// unloadAllLoadedObjects is ignored here, where Unity with true also destroys the objects
        /// loaded from the bundle.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            sLoaded.Remove(this);
            mEntries.Clear();
            mDestroyed = true;
        }
    }

    /// <summary>
    /// The bundle list and dependencies. Its text, the entry "AssetBundleManifest" of the root bundle, has a line
    /// per bundle: the bundle name, then optionally ':' and its direct dependencies separated by commas.
    /// </summary>
    public sealed class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> mBundles = new Dictionary<string, string[]>();

        internal static AssetBundleManifest Parse(string text)
        {
            var manifest = new AssetBundleManifest();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0) continue;
                int colon = line.IndexOf(':');
                string name = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                string[] deps = colon < 0 ? new string[0]
                    : line.Substring(colon + 1).Split(',').Select(d => d.Trim()).Where(d => d.Length > 0).ToArray();
                manifest.mBundles[name] = deps;
            }
            return manifest;
        }

        public string[] GetAllAssetBundles() { return mBundles.Keys.ToArray(); }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            return mBundles.TryGetValue(assetBundleName, out string[] d) ? d : new string[0];
        }

        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            var stack = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (stack.Count > 0)
            {
                string d = stack.Pop();
                if (all.Contains(d) || d == assetBundleName) continue;
                all.Add(d);
                foreach (string dd in GetDirectDependencies(d)) stack.Push(dd);
            }
            return all.ToArray();
        }
    }
}

/*
 * Loads Unity assets by logical path from asset bundles in persistent or streaming storage, or
 * from Resources, and caches them per catalog. InitResPlace must finish first: it reads the
 * persistent manifest and then the streaming manifest to record each bundle's place and
 * dependencies, then reads files.txt to map asset paths to bundles. GetResInfo routes each path,
 * and Load and LoadAsync then pull in the bundle and its dependencies through LoadAssetBundle,
 * which caches bundles in mABCache, while loaded assets go into mResourceCache under mCatalog. A
 * texture or sprite may also be stored as raw image bytes in a ".bytes" TextAsset, which is
 * decoded into a new Texture2D. Asynchronous loads signal completion through a UnityAction that
 * receives no asset.
 */
using System.Threading;
using UnityEngine.Networking;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Text;
using Xxtea;

namespace Minevex
{
	/// <summary>
	/// 资源管理器, 仅支持assetbundle和resources两种方式
	/// </summary>

	public class ResourceManager : ManagerBase
	{
		private const string EDITOR_ASSET_PREFIX =  "Assets/";
		private const string PREFAB_SUFFIX = ".prefab";
		private const string CONTROLLER_SUFFIX = ".controller";
		private const string SKELETON_SUFFIX = "_SkeletonData.asset";
		private const string BINARY_SUFFIX = ".bytes";

		/// <summary>
		/// Persistent bundles live under persistentDataPath/bundles and Streaming bundles under
		/// streamingAssetsPath. Resources uses Resources.Load. The loaders treat Assets only as an
		/// error case.
		/// </summary>
		enum ResPlace
		{
			Persistent,
			Streaming,
			Resources,
			Assets
		}

		/// <summary>
		/// Shared results with a null bundle name, which GetResInfo returns for paths it does not
		/// take from mResInfoList.
		/// </summary>
		private readonly ResInfo RES_IN_RESOURCE = new ResInfo (ResPlace.Resources, null);
		private readonly ResInfo RES_IN_ASSETS = new ResInfo (ResPlace.Assets, null);

		/// <summary>
		/// Bundle name to its dependency list from the manifest, filled by InitDependence.
		/// GetAllDependencies already makes the list transitive.
		/// </summary>
		private Dictionary<string, string[]> mAssetBundleDepend = new Dictionary<string,string[]>();
		/// <summary>
		/// Bundle name to its place. DoLoadAssetBundle builds the file path from it, and
		/// InitFileList drops entries whose bundle is missing here.
		/// </summary>
		private Dictionary<string, ResPlace> mAssetBundlePlace = new Dictionary<string, ResPlace>();
		/// <summary>
		/// Asset path, the first column of files.txt, to its place and bundle.
		/// </summary>
		private Dictionary<string, ResInfo> mResInfoList = new Dictionary<string, ResInfo>();

		private CatalogCache mResourceCache = ResourceCache.Instance;
		private CatalogCache mABCache = AssetBundleCache.Instance;
		/// <summary>
		/// Catalog passed with every cache put and get. SetCurrentCacheCatalog sets it, and
		/// InitResPlace resets it to null.
		/// </summary>
		private string mCatalog;

		private static ResourceManager sInstance;

		public static ResourceManager Instance {
			get	
			{
				return sInstance;
			}
		}
		public override void SetInstance()
		{
			sInstance = this;
		}

		public void SetCurrentCacheCatalog(string catalog)
		{
			this.mCatalog = catalog;
		}

		/// <summary>
		/// UnloadUnusedAssets runs after both caches drop the catalog, so assets they no longer
		/// reference can be released.
		/// </summary>
		public void ClearCacheByCatalog(string catalog)
		{
			mResourceCache.Clear (catalog);
			mABCache.Clear (catalog);
			Resources.UnloadUnusedAssets ();
		}

		public void ClearCachedResourceByCatalog(string name, string catalog = null)
		{
			mResourceCache.ClearSingle (name, catalog);
			Resources.UnloadUnusedAssets ();
		}

		/// <summary>
		/// Routing example: "UI/x.prefab" with UI_BUNDLE_MODE off gives Assets. A listed
		/// "Package/..." path whose bundle is Streaming gives Assets with PACKAGE_BUNDLE_MODE off,
		/// and its own entry otherwise. An unlisted Package path gives Assets, and any other
		/// unlisted path gives Resources.
		/// </summary>
		ResInfo GetResInfo(string path)
		{
			if (path.StartsWith("UI") && !Config.UI_BUNDLE_MODE)
			{
				return RES_IN_ASSETS;
			}

			if (path.StartsWith("Package"))
			{
				if (mResInfoList.ContainsKey (path))
				{
					if (mResInfoList[path].place == ResPlace.Streaming &&
						!Config.PACKAGE_BUNDLE_MODE)
					{
						return RES_IN_ASSETS;
					}
					return mResInfoList[path];
				}
				else
				{
					return RES_IN_ASSETS;
				}
			}

			if (mResInfoList.ContainsKey (path)) {
				return mResInfoList [path];
			} 
			else {
				return RES_IN_RESOURCE;
			}
		}

		/// <summary>
		/// 同步加载资源
		/// </summary>
		/// <param name="path">Path.</param>
		/// <typeparam name="T">The 1st type parameter.</typeparam>
		T Load<T> (string path) where T : UnityEngine.Object
		{
			// Any exception is logged and null returned, so callers get null both for a missing
			// asset and for a failure.
			try
			{
				var info = this.GetResInfo (path);
				if(info.place == ResPlace.Persistent || info.place== ResPlace.Streaming)
				{
					// The bundle and its dependencies are loaded before the cache lookup, so they
					// end up in mABCache even on a cache hit.
					AssetBundle ab = LoadAssetBundle(info.bundle);
					if (mResourceCache.HasResource(path)) 
					{
						return mResourceCache.GetResource<T>(path, this.mCatalog);
					}
					else if(typeof(T)==typeof(Texture2D))
					{
						// For "Tex/icon.png" the asset name is "icon.png.bytes". LoadImage resizes
						// the 100x100 placeholder to the image's real size. Only a texture decoded
						// from bytes is cached here, not one taken straight from the bundle.
						var asset = ab.LoadAsset<TextAsset>(Path.GetFileName(path + BINARY_SUFFIX));
						Texture2D tex;
						if (null != asset)
						{
							tex = new Texture2D(100, 100);
							tex.LoadImage(asset.bytes);
							Resources.UnloadAsset(asset);
							mResourceCache.PutResource(path, tex, this.mCatalog, true);
                        }
                        else
                        {
    						tex = ab.LoadAsset<Texture2D>(Path.GetFileName(path));
                        }

						if(tex==null)
						{
							Debug.LogError(path+"加载失败ab1");
                            return default(T);
						}
						return   tex as T;
					}
					else if( typeof(T)==typeof(Sprite))
					{
                        // The real sprite is tried first; the bytes fallback builds a full-size
                        // sprite with a centred pivot, and only that fallback sprite is cached.
                        T sprite = ab.LoadAsset<T>(Path.GetFileName(path));

                        if (null == sprite)
                        {
                            var asset = ab.LoadAsset<TextAsset>(Path.GetFileName(path + BINARY_SUFFIX));
                            if (null != asset)
                            {
                                Texture2D tex = new Texture2D(100, 100);
                                tex.LoadImage(asset.bytes);
                                Resources.UnloadAsset(asset);
                                sprite = (Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f)) as T);
                                mResourceCache.PutResource(path, sprite, this.mCatalog, true);
                            }
                        }

						return sprite;
					}
					else
					{
                        // Only the file-name part of the path is used as the asset name inside the
                        // bundle.
                        T t = ab.LoadAsset<T>(Path.GetFileName(path));
						if(t==null)
						{
							Debug.LogError(path+"加载失败ab2");
						}

						return t;

					}
				}
				else if (info.place == ResPlace.Resources)
				{
					// Resources paths carry no extension: "Config/items.txt" becomes
					// "Config/items". A path with no dot is used as it is.
					var len = path.LastIndexOf ('.');
					var p = len == -1 ? path : path.Substring (0, len);
					var t = Resources.Load<T> (p);
					if(t == null)
					{
						Debug.LogError (path+"加载失败Resources");
					}
					return t;
				} 
				else if(info.place == ResPlace.Assets)
				{
					Debug.LogError("真机版不支持UI路径");
				}
			}catch(Exception e) 
			{
				Debug.LogError(e);
            }
#pragma warning disable 618
            return null;
#pragma warning restore 618
		}


		/// <summary>
		/// The bundle itself loads synchronously. On a cache hit, cb is deferred one frame through
		/// AsyncNotifyLoaded, so it never runs inside this call. Otherwise cb runs once the asset
		/// has been put into mResourceCache.
		/// </summary>
		void LoadAsync<T> (string path, UnityAction cb) where T : UnityEngine.Object
		{
			var info = this.GetResInfo(path);
			if(info.place == ResPlace.Persistent || info.place== ResPlace.Streaming)
			{
				AssetBundle ab = LoadAssetBundle(info.bundle);

                //查找已有资源
                if (mResourceCache.HasResource(path)) {
					this.mResourceCache.GetResource<T>(path, this.mCatalog);
					StartCoroutine(AsyncNotifyLoaded(cb));
				} else {
					StartCoroutine(this.DoLoadAsyncInBundles<T> (path, ab, cb));
				}
			}
			else if( info.place == ResPlace.Resources)
			{
				//查找已有资源
                if (mResourceCache.HasResource(path))
                {
                    this.mResourceCache.GetResource<T>(path, this.mCatalog);
                    StartCoroutine(AsyncNotifyLoaded(cb));
                }

                else
                {
					StartCoroutine(this.DoLoadAsyncInResources<T> (path, cb));
				}
			}
			else if(info.place == ResPlace.Assets)
			{
				Debug.LogError("真机版不支持UI路径");
			}
		}

		IEnumerator AsyncNotifyLoaded(UnityAction cb)
		{
			yield return null;
			cb ();
		}

		/// <summary>
		/// Strips the extension as Load does, but caches under the full path with its extension. cb
		/// is called whether or not the asset was found.
		/// </summary>
		IEnumerator DoLoadAsyncInResources<T> (string path, UnityAction cb) where T : UnityEngine.Object
		{
			var len = path.LastIndexOf ('.');
			var p = len == -1 ? path : path.Substring (0, len);
			var request = Resources.LoadAsync<T> (p);
			yield return request;
			if(null == request.asset)
			{
				Debug.LogError("异步加载资源失败: " + path);
			}

			mResourceCache.PutResource (path, request.asset, this.mCatalog, true);
			cb ();
		}


		/// <summary>
		/// The asset is cached under fullpath but looked up in the bundle by file name only. cb is
		/// called only when an asset was obtained; a failure only logs, so cb never fires. Assets
		/// built from bytes are put with true, and assets taken from the bundle with false.
		/// </summary>
		IEnumerator DoLoadAsyncInBundles<T>(string fullpath, AssetBundle ab, UnityAction cb) where T : UnityEngine.Object
		{
			yield return null;
			
			string path=Path.GetFileName (fullpath);

            if (typeof(T)==typeof(Texture2D))
			{
				Texture2D tex=null;

				TextAsset asset=ab.LoadAsset<TextAsset> (path+BINARY_SUFFIX);
				if (null != asset)
				{
					yield return null;
					tex=new Texture2D(100, 100 );
					tex.LoadImage (asset.bytes);
					Resources.UnloadAsset(asset);

					mResourceCache.PutResource (fullpath, tex, this.mCatalog, true);
				}
				else
				{
					// Polls isDone once per frame until the bundle request completes.
					var request = ab.LoadAssetAsync<Texture2D> (path);
					while (!request.isDone)
					{
						yield return null;
					}

					if (null == request.asset)
					{
						Debug.LogError ("异步加载资源失败: " + path);
					}
					else
					{
						tex = request.asset as Texture2D;
						mResourceCache.PutResource (fullpath, tex, this.mCatalog, false);
					}
				}

				if(null!=tex)
				{
					
					cb ();
				}
			}
			else if (typeof(T)==typeof(Sprite))
			{
				//DDOL setres->destroy assets->enterbg->back ddol
				var request = ab.LoadAssetAsync<T> (path);
				while (!request.isDone)
				{
					yield return null;
				}

				// The bytes fallback is tried only when the bundle holds no sprite under this
				// name, and it loads synchronously.
				if (null == request.asset)
				{
					TextAsset asset = ab.LoadAsset<TextAsset> (path + BINARY_SUFFIX);
					if (null != asset)
					{
						Texture2D tex = new Texture2D (100, 100);
						tex.LoadImage (asset.bytes);
						Resources.UnloadAsset(asset);
						Sprite sprite = Sprite.Create (tex, new Rect (0, 0, tex.width, tex.height), new Vector2 (0.5f, 0.5f));

						mResourceCache.PutResource (fullpath, sprite, this.mCatalog, true);
						cb ();
					}
					else
					{
						Debug.LogError ("异步加载资源失败: " + path);
					}
				}
				else 
				{
					mResourceCache.PutResource(fullpath, request.asset, this.mCatalog, false);
					cb ();
				}

			}
			else
			{
				//DDOL setres->destroy assets->enterbg->back ddol
				var request = ab.LoadAssetAsync<T> (path);
				while (!request.isDone)
				{
					yield return null;
				}

				if (null == request.asset)
				{
					Debug.LogError ("ab异步加载资源失败: " + path);
				}
				else 
				{
					mResourceCache.PutResource(fullpath, request.asset, this.mCatalog, false);
					cb ();
				}
			}
		}

		IEnumerator DoLoadAsyncInAssets<T> (string path, UnityAction cb) where T : UnityEngine.Object
		{
			yield return null;
		}

		public void ClearCache()
		{
			this.mABCache.Clear(null);
			this.mResourceCache.Clear (null);
		}

		public GameObject LoadPrefab(string path)
		{
			return Load<GameObject> (path + PREFAB_SUFFIX);
		}
		/// <summary>
		/// Checks the path with exact string comparison at every level. The file must appear in its
		/// directory's listing, and each directory must appear among its parent's subdirectories,
		/// walking up to a directory named "Assets" or the root. A path that differs only in letter
		/// case therefore fails.
		/// </summary>
		bool checkFileNameIsRight(string file)
		{
			if(!File.Exists(file))
			{
				return false;
			}
			// Separators are made backslashes because the upward walk below splits on backslash.
			file=file.Replace('/','\\');//当前的分割符
			string current_dir = Path.GetDirectoryName(file);
			bool is_exist=false;
			foreach(string tfile in Directory.GetFiles(current_dir, "*" + Path.GetExtension(file)))
			{
				if(file.Equals(tfile))
				{
					is_exist=true;
					break;
				}
			}
			if(!is_exist)
			{
				return false;
			}
			//读取指定目录
			while(true)
			{
				int pidx=current_dir.LastIndexOf("\\");
				if(pidx==-1)
				{
					break;//已经查找到根目录
				}
				if(current_dir.Substring(pidx+1).Equals("Assets"))
				{
					break;//已经查找到根目录
				}

				string sub_dir=current_dir;//上一次目录
				current_dir=current_dir.Substring(0,pidx);
				is_exist=false;
				foreach(DirectoryInfo dirs in new DirectoryInfo(current_dir).GetDirectories())//只有一层
				{

					if(sub_dir.Equals(dirs.FullName))
					{
						is_exist=true;
						break;//找到了上层目录
					}
				}
				if(!is_exist)
				{
					return false;//没有找到正确的上层目录，找不到该文件
				}

			}
			return true;
		}

		public void LoadPrefabAsync(string path, UnityAction cb)
		{
			LoadAsync<GameObject>(path + PREFAB_SUFFIX, cb);
		}

		/// <summary>
		/// With a key, "cfg/a.json" loads "cfg/a.json.bytes", XXTEA-decrypts it with the key and
		/// decodes the result as UTF-8. Without a key, the TextAsset text at path is returned as it
		/// is.
		/// </summary>
		public string LoadString(string path, string key = null)
		{
            if(key != null)
			{
				TextAsset asset = Load<TextAsset> (path + BINARY_SUFFIX);
				if(asset == null) return null;

				byte[] byteContent = XXTEA.Decrypt(asset.bytes, key);

				return Encoding.UTF8.GetString(byteContent);
			}
			else
			{
				TextAsset asset = Load<TextAsset> (path);
				if(asset == null) return null;
				return asset.text;
			}
		}

		/// <summary>
		/// Only loads and caches the TextAsset; no string is produced here.
		/// </summary>
		public void LoadStringAsync(string path, UnityAction cb)
		{
			LoadAsync<TextAsset>(path, cb);
		}

		public byte[] LoadBinary(string path)
		{
			TextAsset asset = Load<TextAsset> (path);

			if(asset == null) return null;
			return asset.bytes;
		}

		public void LoadBinaryAsync(string path, UnityAction cb)
		{
			LoadAsync<TextAsset>(path, cb);
		}

		public Texture2D LoadTexture2D(string path)
		{
			return Load<Texture2D> (path);
		}

		public void LoadTexture2DAsync(string path, UnityAction cb)
		{
			LoadAsync<Texture2D>(path, cb);
		}

		/// <summary>
		/// Reads the file straight from persistentDataPath, bypassing bundles and both caches. A
		/// new texture and sprite are created on each call, and null is returned when the file is
		/// absent.
		/// </summary>
		public Sprite LoadQRCode(string path)
		{
			string filePath = Application.persistentDataPath + "/" + path;
			if (File.Exists(filePath)) 
			{
				FileStream fs = new FileStream (filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
				byte[] data = new byte[fs.Length];
				fs.Read (data, 0, data.Length);
				fs.Close();
				fs.Dispose ();
				Texture2D tex = new Texture2D (1,1);
				tex.LoadImage (data);
				Sprite sprite = Sprite.Create (tex, new Rect (0, 0, tex.width, tex.height), new Vector2 (0.5f, 0.5f));
				return sprite;
			}
			return null;
		}

		public AudioClip LoadAudio(string path)
		{
			return Load<AudioClip> (path);
		}

		public void LoadAudioAsync(string path, UnityAction cb)
		{
			LoadAsync<AudioClip>(path, cb);
		}

		public SkeletonDataAsset LoadSkeletonDataAsset(string path)
		{
			// "Hero/hero" becomes "Hero/hero_SkeletonData.asset".
			return Load<SkeletonDataAsset> (path + SKELETON_SUFFIX);
		}

		public bool IsSkeletonDataAssetExist(string path)
		{
			return IsAssetExist (path + SKELETON_SUFFIX);
		}

		/// <summary>
		/// Loads synchronously first; only the skeleton data parsing runs on a worker thread, and
		/// cb plus the cache insert are posted back to the main thread. data is null if the load
		/// failed, and cb is then still called on the next frame.
		/// </summary>
		public void LoadSkeletonDataAssetAsync(string path, UnityAction cb)
		{
			SkeletonDataAsset data = LoadSkeletonDataAsset (path);
			if (data == null || this.mResourceCache.HasResource (path)) 
			{
				StartCoroutine(AsyncNotifyLoaded(cb));
			} 
			else 
			{
				// 预加载后台数据
				object prepareData = data.PrepareData();
				// 加载数据放到线程里去
				ThreadPool.QueueUserWorkItem(new WaitCallback(state => {

					// 将数据按照主线程里的身份加载放入缓存
					data.GetSkeletonData(prepareData);
					ThreadManager.Instance.RunInMainThread(()=>
						{
							this.mResourceCache.PutResource(path, data, this.mCatalog, false);
							cb();
						});
				
				}));
			}
		}

		/// <summary>
		/// Dependencies are loaded first, in collected order, then the bundle itself. Each goes
		/// through DoLoadAssetBundle's cache check, so repeated calls reuse loaded bundles.
		/// </summary>
		public AssetBundle LoadAssetBundle(string bundleName)
		{
			var depend = new List<string>();
			GetBundleDependence (bundleName, ref depend);
			for (var i = 0; i < depend.Count; ++i) {
				DoLoadAssetBundle (depend [i]);
			}
			return DoLoadAssetBundle (bundleName);
		}

        /// <summary>
        /// 判断资源文件是否存在
        /// </summary>
        /// <param name="path">Path.</param>
        public bool IsAssetExist(string path)
        {
            try
            {
				//查找已有资源
				if (mResourceCache.HasResource(path)) 
				{
					return true;
				}

				var info = this.GetResInfo(path);
				//检查ab包是否有该资源
				if(info.place == ResPlace.Persistent || info.place== ResPlace.Streaming)
				{
					return true;
				}
				
				 if (info.place == ResPlace.Resources)
				{
					// The extension is stripped the same way as in Load.
					var len = path.LastIndexOf ('.');
					var p = len == -1 ? path : path.Substring (0, len);

					//检查Resources是否有该资源
					var t = Resources.Load(p);
					if(t == null)
					{
						return false;
					}
					else
					{
						// The asset is loaded only to test for existence and is unloaded straight
						// away, unless it is a GameObject, which UnloadAsset cannot unload.
						if (!(t is GameObject))
						{
							Resources.UnloadAsset(t);
						}
						return true;
					}
				} 
				else if(info.place == ResPlace.Assets)
				{
					Debug.LogError("真机版不支持UI路径");
				}
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
            return false;
        }

        /// <summary>
        /// 实际load ab
        /// </summary>
        AssetBundle DoLoadAssetBundle(string bundleName)
		{
			//NOTE: ddol load res-> loadingPanel will be destroyed 
			//must check cache each time
			if(this.mABCache.HasResource(bundleName))
			{
				return this.mABCache.GetResource<AssetBundle>(bundleName, this.mCatalog);
			}

			AssetBundle ab = null;
			try
			{
				switch (mAssetBundlePlace [bundleName]) {
				case ResPlace.Persistent:
					ab = AssetBundle.LoadFromFile (Application.persistentDataPath + "/bundles/" + bundleName);
					break;
				case ResPlace.Streaming:
					ab = AssetBundle.LoadFromFile (Application.streamingAssetsPath + "/" + bundleName);
					break;
				default:
					return null;
				}
				this.mABCache.PutResource(bundleName, ab, this.mCatalog, true);
			}
			catch (KeyNotFoundException e)
			{
				Debug.LogError (bundleName + " does not exist \n" + e);
			}
			return ab;
		}

		/// <summary>
		/// An unknown bundle name throws KeyNotFoundException from the dictionary lookup. Each
		/// dependency is added before its recursive call, so that call returns at once on the
		/// Contains check, and the list ends up as the root's manifest entry.
		/// </summary>
		void GetBundleDependence(string bundleName, ref List<string> depend)
		{
			if (depend.Contains (bundleName)) {
				return;
			}
			var d = this.mAssetBundleDepend [bundleName];
			for (var i = 0; i < d.Length; ++i) {
				depend.Add (d [i]);
				this.GetBundleDependence (d [i], ref depend);
			}
		}

		public Font LoadFontAsset(string path)
		{
			return Load<Font>(path);
		}

		public void LoadFontAssetAsync(string path, UnityAction cb)
		{
			LoadAsync<Font>(path, cb);
		}

        public Sprite LoadSprite(string path)
        {
            return Load<Sprite>(path);
        }

		public RuntimeAnimatorController LoadAnimatorController(string path)
		{
			return Load<RuntimeAnimatorController> (path + CONTROLLER_SUFFIX);
		}

		public void LoadSpriteAsync(string path, UnityAction cb)
		{
			LoadAsync<Sprite>(path, cb);
		}

		public Material LoadMaterial(string path)
		{
			return Load<Material>(path);
		}

		/// <summary>
		/// All state is cleared first. Persistent is read before Streaming, so a bundle present in
		/// both keeps the persistent place, because later duplicates are skipped. cb runs only
		/// after InitFileList has parsed files.txt.
		/// </summary>
		public void InitResPlace(UnityAction cb)
		{
			this.mAssetBundleDepend.Clear ();
			this.mAssetBundlePlace.Clear ();
			this.mResInfoList.Clear ();
            this.mResourceCache.Clear(null);
            this.mABCache.Clear(null);
			this.mCatalog = null;
			System.GC.Collect ();
			this.InitDependence (ResPlace.Persistent);
			this.InitDependence (ResPlace.Streaming);
			StartCoroutine(this.InitFileList (cb));
		}

		void InitDependence(ResPlace place)
		{
			string path = string.Empty;
			if (place == ResPlace.Persistent) {
				path = Application.persistentDataPath + "/bundles";
			} else if (place == ResPlace.Streaming) {
				path = Application.streamingAssetsPath;
			} else {
				Debug.LogError ("InitDependence失败, 错误的资源位置");
				return;
			}
			// The manifest bundle is named "StreamingAssets" in both folders. A null result means
			// the place has no manifest and contributes no bundles.
			AssetBundle ab = AssetBundle.LoadFromFile (path + "/StreamingAssets");
			if (ab == null) {
				return;
			}
			AssetBundleManifest assetBundleManifest = ab.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
			string[] assetbundles = assetBundleManifest.GetAllAssetBundles ();

			StringBuilder builder = new StringBuilder ();

			for (var i = 0; i < assetbundles.Length; ++i) 
			{
				var bundleName = assetbundles[i];
				if (mAssetBundleDepend.ContainsKey (bundleName)) {
					continue;
				}
				// A persistent bundle counts only if its file exists. A bundle listed but absent
				// there can still be registered from the streaming manifest.
				if (place == ResPlace.Persistent) {
					builder.Length = 0;
					builder.AppendFormat ("{0}/{1}", path, bundleName);
					if (!File.Exists (builder.ToString ())) {
						continue;
					}
				}
				this.mAssetBundlePlace [bundleName] = place;
				this.mAssetBundleDepend.Add (bundleName, assetBundleManifest.GetAllDependencies (bundleName));

                //如果是lua文件启动时缓存
                if (assetbundles[i].StartsWith("lua/")) LuaManager.Instance.AddBundleName(bundleName);
			}
			
			// Unload(true) releases the manifest bundle and its loaded objects once the names and
			// dependencies have been copied out.
			ab.Unload (true);

		}

		IEnumerator InitFileList(UnityAction cb)
		{
			string[] path = new string[]{"file://" + Application.persistentDataPath + "/bundles/files.txt",
				(Application.streamingAssetsPath.Contains("://") ? "" : "file://") + Application.streamingAssetsPath + "/files.txt"};

			WWW www = new WWW (path [0]);

			yield return www;
			if ((www == null) || string.IsNullOrEmpty(www.text)) {
				www = new WWW (path [1]);
				yield return www;
			}

			if (!((www == null) || string.IsNullOrEmpty (www.text))) {

				StringReader reader = new StringReader (www.text);
				while(true)
				{
					var line = reader.ReadLine ();
					if (line == null) {
						break;
					}
					// Each line must have at least one comma, as "assetPath,bundleName". A later
					// line for the same path overwrites an earlier one. For example,
					// "UI/Main.prefab,ui/main" maps the path to ui/main in that bundle's place.
					var parse = line.Split (',');
					var key = parse [0];
					var val = parse [1];
					if (!this.mAssetBundlePlace.ContainsKey (val))
					{
						continue;
					}

					this.mResInfoList [key] = new ResInfo (this.mAssetBundlePlace [val], val);
				}
				reader.Close ();
				www.Dispose ();
			}

			cb ();
		}

		/// <summary>
		/// Value type pairing a place with a bundle name; the bundle is null for the shared
		/// Resources and Assets results.
		/// </summary>
		struct ResInfo
		{
			public ResPlace place;
			public string bundle;

			public ResInfo(ResPlace place, string bundle)
			{
				this.place = place;
				this.bundle = bundle;
			}
		}
	}
}

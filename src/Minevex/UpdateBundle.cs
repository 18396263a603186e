/*
 * Checks a game server for an update at startup and then does one of three things: sends the
 * player to an app download, continues at once, or downloads and applies a list of package files
 * before invoking the caller's callback. Awake settles the current package version from the
 * built-in bundle, any downloaded bundle and a flag file, and CheckUpdate sends that version to
 * the server. ProcessUpdate builds the file list, DownloadPackage and then PatchPackage walk it
 * one file at a time by calling themselves from their completion callbacks, and FinishUpdate
 * clears the work folders. Update polls the active download to drive the progress display.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.Networking;
using ICSharpCode.SharpZipLib.Zip;
using SimpleDiskUtils;
using TinyJSON;
using DG.Tweening;

namespace Minevex
{
    public class UpdateBundle : MonoBehaviour
    {
        /// <summary>
        /// Marker file in persistent data that holds the target package version. It is written
        /// before downloads begin and deleted in FinishUpdate, so finding it at launch means an
        /// earlier update did not finish.
        /// </summary>
        private const string UPDATE_FLAG_FILE = "/updating";
        /// <summary>
        /// Threshold in megabytes: downloads larger than 5 * 1024 * 1024 = 5242880 bytes ask the
        /// player to confirm first.
        /// </summary>
        private const int CONFIRM_DOWNLOAD_SIZE = 5;

        private GameObject mConnecting;
        private Text mStatusText;
        private Text mPercentText;
        private ProgressBar mProgressBar;
        private UnityAction mCallback;
        /// <summary>
        /// Set in Awake when the flag file exists; it stops ProcessUpdate from rewriting the flag,
        /// so the recorded version is kept.
        /// </summary>
        private bool mRecoverUpdate;
        private string mVersion;
        private string[] mDownloadUrlList;
        /// <summary>
        /// Index into mDownloadUrlList. A failed file moves on to the next CDN, and the index is
        /// not reset after a success, so later files start from the last CDN that worked.
        /// </summary>
        private int mCurrentDownloadUrlIndex;

        /// <summary>
        /// One entry of the server's file list: relative file name, download size in bytes, and the
        /// CRC passed to the downloader.
        /// </summary>
        private struct Package
        {
            public string file;
            public int size;
            public uint crc;
        }
        private List<Package> mPackageList;
        /// <summary>
        /// Position in mPackageList for the download pass; mCurrentPatchIndex tracks the patch pass
        /// that follows it separately.
        /// </summary>
        private int mCurrentDownloadIndex;
        private int mCurrentPatchIndex;

        /// <summary>
        /// Shared scratch builder, cleared by setting Length to 0 before each message is formatted.
        /// </summary>
        private StringBuilder stringBuilder = new StringBuilder();

        private HttpDownLoad mHttpDownload;
        private PatchBundle mPatchBundle;

        private void Awake()
        {
            // The connecting overlay is created hidden under the top loading layer and is shown
            // only while the update request is pending.
            GameObject connectingPrefab = ResourceManager.Instance.LoadPrefab("prefab/connecting");
            mConnecting = Instantiate(connectingPrefab);
            mConnecting.transform.SetParent(HierarchyManager.Instance.TopLoading.transform, false);
            mConnecting.transform.Find("Black/Txt").GetComponent<Text>().text = LocalizationManager.GetLocalizedText("UpdateCofirming");
            mConnecting.SetActive(false);

            AssetBundle versionBundle = AssetBundle.LoadFromFile(Application.streamingAssetsPath + "/package/version.unity3d");
            TextAsset versionJson = versionBundle.LoadAsset<TextAsset>("version.json");
            if (versionJson == null)
            {
                Debug.LogError("版本文件加载失败");
            }
            Parser parser = new Parser();
            var node = parser.Load(versionJson.text);
            string local_version = node["package"].ToString();
            versionBundle.Unload(true);
            string origin_version = local_version;
            mVersion = local_version;
            string dataVersionFile = Application.persistentDataPath + "/bundles/package/version.unity3d";
            if (File.Exists(dataVersionFile))
            {
                AssetBundle updateBundle = AssetBundle.LoadFromFile(dataVersionFile);
                TextAsset updateVersionJson = updateBundle.LoadAsset<TextAsset>("version.json");
                var nodeUpdate = parser.Load(updateVersionJson.text);
                string update_version = nodeUpdate["package"].ToString();
                updateBundle.Unload(true);
                // If the shipped version is at least the downloaded one, e.g. built-in 12 against
                // downloaded 10, the downloaded bundles and the flag file are treated as stale and
                // deleted. Otherwise the downloaded version becomes current.
                if (int.Parse(local_version) >= int.Parse(update_version))
                {
                    string flagFile = Application.persistentDataPath + UPDATE_FLAG_FILE;
                    if (File.Exists(flagFile))
                        File.Delete(flagFile);
                    string updateDir = Application.persistentDataPath + "/bundles";
                    if (Directory.Exists(updateDir))
                        Directory.Delete(updateDir, true);
                }
                else
                {
                    mVersion = update_version;
                }
            }

            // A leftover flag file means an interrupted update. Its first line becomes the version
            // to resume, and contents that do not parse as an int fall back to the built-in
            // version.
            string updateFile = Application.persistentDataPath + UPDATE_FLAG_FILE;
            if (File.Exists(updateFile))
            {
                mRecoverUpdate = true;
                StreamReader reader = new StreamReader(updateFile);
                string updateStr = reader.ReadLine();
                try
                {
                    int version = int.Parse(updateStr);
                    mVersion = updateStr;
                }
                catch (System.Exception)
                {
                    mVersion = origin_version;
                }
                reader.Close();
            }
            else
            {
                mRecoverUpdate = false;
            }

            GameObject loading = GameObject.Find("loading_2");
            stringBuilder.Length = 0;
            // The localized string is used as the format, with the app version and the settled
            // package version as its two arguments.
            stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("AppVersionString"), Application.version, mVersion);
            loading.transform.Find("TxtAppVersion").GetComponent<Text>().text = stringBuilder.ToString();
        }

        /// <summary>
        /// Runs every frame while a download is active and refreshes the file name, the file
        /// position (such as 2 of 5), megabytes done out of total, and the bar. The text and bar
        /// fields are assigned in ProcessUpdate before the first download starts, and mHttpDownload
        /// is set to null after the last file, which stops the polling.
        /// </summary>
        private void Update()
        {
            if (mHttpDownload != null)
            {
                stringBuilder.Length = 0;
                stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("DownloadingUpdatePackage"), mHttpDownload.filename, mCurrentDownloadIndex + 1, mPackageList.Count);
                mStatusText.text = stringBuilder.ToString();
                stringBuilder.Length = 0;
                mPercentText.text = stringBuilder.AppendFormat("{0:N2}MB/{1:N2}MB", mHttpDownload.current / 1024f / 1024f, mHttpDownload.total/ 1024f / 1024f).ToString();
                mProgressBar.value = mHttpDownload.progress;
            }
        }

        private void OnDestroy()
        {
            // Closes any download still running when the component is destroyed.
            if (mHttpDownload != null)
            {
                mHttpDownload.Close();
            }
        }

        /// <summary>
        /// Starts the check. mVersion must already be set by Awake, because it is sent as
        /// package_version. The callback runs when no update is needed or after an update
        /// completes.
        /// </summary>
        public void CheckUpdate(UnityAction callback)
        {
            SoundManager.Instance.PlayMusic(ResourceManager.Instance.LoadAudio("Package/audio/bgm/background.wav"), 0f, true);

            mCallback = callback;
            // This local builder shadows the shared stringBuilder field.
            StringBuilder stringBuilder = new StringBuilder(GameManager.Instance.GameServerURL);
            stringBuilder.AppendFormat("/update?secure=0&app_version={0}&package_version={1}&platform={2}&channel={3}", Application.version, mVersion, Application.platform.ToString(), Channel.Instance.GetChannelId());
            StartCoroutine(GetUpdateInfo(stringBuilder.ToString()));
        }

        private IEnumerator GetUpdateInfo(string url)
        {
            Channel.Instance.GameEvent("10006");
            mConnecting.SetActive(true);
            UnityWebRequest request = UnityWebRequest.Get(url);
            AsyncOperation async = request.Send();
            yield return async;
            mConnecting.SetActive(false);
            Channel.Instance.GameEvent("10007");
            // On an unfinished request or a non-200 status, the popup's action reruns this
            // coroutine with the same URL, so the player can retry any number of times.
            if (!async.isDone)
            {
                request.Abort();
                request.Dispose();
                GameManager.Instance.ShowHintPopup(LocalizationManager.GetLocalizedText("NetTimeout"), delegate ()
                {
                    StartCoroutine(GetUpdateInfo(url));
                });
            }
            else if (request.responseCode != 200)
            {
                stringBuilder.Length = 0;
                stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("HintGetUpdateInfoFailed"), request.responseCode);
                GameManager.Instance.ShowHintPopup(stringBuilder.ToString(), delegate ()
                {
                    StartCoroutine(GetUpdateInfo(url));
                });
            }
            else
            {
                var parser = new Parser();
                var node = parser.Load(request.downloadHandler.text);
                ProcessUpdate(node["data"]);
            }
        }

        private void ProcessUpdate(Node data)
        {
            Channel.Instance.GameEvent("10008");

            // An empty data node means no update is needed, so the caller continues at once.
            if (!data.IsAny())
            {
                mCallback.Invoke();
                return;
            }

            string type = data["type"].ToString();
            // An app update cannot be applied here; the popup opens the given URL and then quits
            // the application.
            if (type == "app")
            {
                GameManager.Instance.ShowHintPopup(LocalizationManager.GetLocalizedText("HintForceUpdate"), delegate ()
                {
                    Application.OpenURL(data["url"].ToString());
                    Application.Quit();
                });

            }
            else if (type == "package")
            {
                // Written before any file is downloaded, so an interruption anywhere in the
                // download or patch pass is detected at the next launch. It is skipped when
                // resuming, so the earlier target version stays recorded.
                if (!mRecoverUpdate)
                {
                    StreamWriter writer = new StreamWriter(Application.persistentDataPath + UPDATE_FLAG_FILE);
                    writer.Write(mVersion);
                    writer.Flush();
                    writer.Close();
                }
                mDownloadUrlList = UpdateManager.Instance.GetCDN();
                mCurrentDownloadUrlIndex = 0;

                long totalSize = 0;
                long downloadSize = 0;
                Node files = data["files"];
                int fileCount = files.Count;
                mPackageList = new List<Package>();
                for (int i = 0; i < fileCount; ++i)
                {
                    var file = files[i];
                    Package package;
                    package.file = file["file"].ToString();
                    // Every listed name must resolve inside the download folder. A name that
                    // escapes it, such as ../x.zip, shows a failure popup and quits before
                    // anything is downloaded.
                    if (!IsInsideFolder(Application.persistentDataPath + "/download/", package.file))
                    {
                        stringBuilder.Length = 0;
                        stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("HintDownloadUpdatePackageFailed"), 0);
                        GameManager.Instance.ShowHintPopup(stringBuilder.ToString(), delegate ()
                        {
                            Channel.Instance.Quit(true);
                        });
                        return;
                    }
                    package.size = (int)file["size"];
                    downloadSize += package.size;
                    // Disk need counts both the download and its unpacked size. For example, a 10
                    // MB file that unzips to 30 MB adds 40 MB to totalSize but only 10 MB to
                    // downloadSize.
                    totalSize += (package.size + (int)file["unzipsize"]);
                    package.crc = (uint)((double)file["crc"]);
                    mPackageList.Add(package);
                }

                UnityAction downloadFunc = delegate ()
                {
                    long available = DiskUtils.CheckAvailableSpace(true);
                    // Available space is treated as megabytes and scaled to bytes before the
                    // comparison. For example, 100 MB free is 104857600 bytes, so a need of 120 MB
                    // shows the storage popup and quits.
                    if (available * 1024 * 1024 < totalSize)
                    {
                        stringBuilder.Length = 0;
                        stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("HintDiskStorageFull"), (float)totalSize / 1024f / 1024f);
                        GameManager.Instance.ShowHintPopup(stringBuilder.ToString(), () => Application.Quit());
                    }
                    else
                    {
                        GameObject loading = GameObject.Find("loading_2");
                        loading.transform.Find("ProgressBar").gameObject.SetActive(true);
                        loading.transform.Find("TxtProgress").gameObject.SetActive(true);
                        // These widgets are looked up before the first download, because Update
                        // writes to them as soon as mHttpDownload is set.
                        mStatusText = loading.transform.Find("TxtProgress").GetComponent<Text>();
                        mPercentText = loading.transform.Find("ProgressBar/TxtPercent").GetComponent<Text>();
                        mProgressBar = loading.transform.Find("ProgressBar/Progress").GetComponent<ProgressBar>();
                        mProgressBar.maxValue = 1.0f;
                        mProgressBar.minValue = 0.0f;

                        Channel.Instance.GameEvent("10009");

                        // Adds the character gallery to this object while the files download.
                        gameObject.AddComponent<UpdateCharacter>();

                        mCurrentDownloadIndex = 0;
                        DownloadPackage();
                    }
                };

                // Example: a 6 MB download asks for confirmation and proceeds only on a positive
                // answer; a 4 MB download starts at once.
                if (downloadSize > CONFIRM_DOWNLOAD_SIZE * 1024 * 1024)
                {
                    stringBuilder.Length = 0;
                    stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("ConfirmDownloadUpdate"), downloadSize / 1024f / 1024f);
                    GameManager.Instance.ShowConfirmPopup(stringBuilder.ToString(), delegate (bool result)
                    {
                        if (result)
                        {
                            downloadFunc();
                        }
                    });
                }
                else
                {
                    downloadFunc();
                }
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and requires the result to be strictly longer than
        /// the root and to start with it. Because baseDir ends with a separator, a sibling folder
        /// such as download2 does not match, and a name that resolves to the folder itself fails
        /// the length test. Null, empty or unresolvable names return false.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string file)
        {
            if (string.IsNullOrEmpty(file))
                return false;
            try
            {
                string root = Path.GetFullPath(baseDir);
                string full = Path.GetFullPath(Path.Combine(root, file));
                return full.Length > root.Length && full.StartsWith(root, System.StringComparison.Ordinal);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads mPackageList[mCurrentDownloadIndex] from the current CDN into the download
        /// folder. The completion is handed to ThreadManager's RunInMainThread before any field or
        /// UI is touched.
        /// </summary>
        private void DownloadPackage()
        {
            Package package = mPackageList[mCurrentDownloadIndex];
            int total = mPackageList.Count;
            string url = mDownloadUrlList[mCurrentDownloadUrlIndex];
            mHttpDownload = new HttpDownLoad();
            mHttpDownload.DownLoad(url, package.file, package.size, package.crc, Application.persistentDataPath + "/download/",
                (bool succeed, int code) =>
                {
                    if (!succeed)
                    {
                        ThreadManager.Instance.RunInMainThread(delegate ()
                        {
                            // A failure retries the same file on the next CDN. Once every CDN has
                            // failed, the player sees the last error code and the game quits.
                            mCurrentDownloadUrlIndex++;
                            if (mCurrentDownloadUrlIndex >= mDownloadUrlList.Length)
                            {
                                stringBuilder.Length = 0;
                                stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("HintDownloadUpdatePackageFailed"), code);
                                GameManager.Instance.ShowHintPopup(stringBuilder.ToString(), delegate ()
                                {
                                    Channel.Instance.Quit(true);
                                });
                            }
                            else
                            {
                                DownloadPackage();
                            }
                        });
                    }
                    else
                    {
                        ThreadManager.Instance.RunInMainThread(delegate ()
                        {
                            // A success moves on to the next file. After the last file, the
                            // component switches to patching, starting at index 0 with a full bar.
                            mCurrentDownloadIndex++;
                            if (mCurrentDownloadIndex < total)
                            {
                                DownloadPackage();
                            }
                            else
                            {
                                mHttpDownload = null;

                                mCurrentPatchIndex = 0;
                                mStatusText.text = LocalizationManager.GetLocalizedText("PackingUpdatePackage");
                                mPercentText.text = string.Empty;
                                mProgressBar.value = 1.0f;

                                Channel.Instance.GameEvent("10010");

                                PatchPackage();
                            }
                        });
                    }
                });
        }

        /// <summary>
        /// Applies each downloaded file in list order, using the .tmp folder as scratch space, and
        /// calls itself again from the main-thread completion.
        /// </summary>
        private void PatchPackage()
        {
            Package package = mPackageList[mCurrentPatchIndex];
            int total = mPackageList.Count;
            mPatchBundle = new PatchBundle();
            string packageFile = Application.persistentDataPath + "/download/" + package.file;
            mPatchBundle.Patch(packageFile, Application.persistentDataPath + "/.tmp/",
                (bool succeed) =>
                {
                    if (!succeed)
                    {
                        ThreadManager.Instance.RunInMainThread(delegate ()
                        {
                            stringBuilder.Length = 0;
                            // A failed patch shows the failure popup with code 0 and quits; the
                            // return keeps the success path from running.
                            stringBuilder.AppendFormat(LocalizationManager.GetLocalizedText("HintDownloadUpdatePackageFailed"), 0);
                            GameManager.Instance.ShowHintPopup(stringBuilder.ToString(), delegate ()
                            {
                                Channel.Instance.Quit(true);
                            });
                        });
                        return ;
                    }
                    ThreadManager.Instance.RunInMainThread(delegate ()
                    {
                        mCurrentPatchIndex++;
                        stringBuilder.Length = 0;
                        mPercentText.text = stringBuilder.AppendFormat("{0}/{1}", mCurrentPatchIndex, total).ToString();
                        // The bar shows patched files over total; for example, 2 of 5 gives 0.4
                        // and the text 2/5.
                        mProgressBar.value = (float)mCurrentPatchIndex / (float)total;
                        if (mCurrentPatchIndex < total)
                        {
                            PatchPackage();
                        }
                        else
                        {
                            mPatchBundle = null;
                            Channel.Instance.GameEvent("10011");
                            FinishUpdate();
                        }
                    });
                });
        }

        /// <summary>
        /// Called once every patch has succeeded. Removes the download and .tmp work folders and
        /// the flag file, so the next launch is not treated as an interrupted update, then invokes
        /// the callback after 1.5 seconds.
        /// </summary>
        private void FinishUpdate()
        {
            // Unity's bool conversion makes this false for a missing or destroyed Text.
            if (mStatusText)
            {
                mStatusText.text = LocalizationManager.GetLocalizedText("UpdateFinished");
            }

            if (Directory.Exists(Application.persistentDataPath + "/download"))
            {
                Directory.Delete(Application.persistentDataPath + "/download", true);
            }
            if (Directory.Exists(Application.persistentDataPath + "/.tmp"))
            {
                Directory.Delete(Application.persistentDataPath + "/.tmp", true);
            }
            if (File.Exists(Application.persistentDataPath + UPDATE_FLAG_FILE))
            {
                File.Delete(Application.persistentDataPath + UPDATE_FLAG_FILE);
            }

            Sequence sequence = DOTween.Sequence();
            sequence.AppendInterval(1.5f);
            sequence.AppendCallback(delegate ()
            {
                Channel.Instance.GameEvent("10012");
                mCallback.Invoke();
            });
        }
    }
}

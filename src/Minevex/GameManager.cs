/*
 * Runs the game's start-up and lifetime as a singleton that survives scene loads. Start checks
 * reachability, initialises the channel, fetches the host, CDN list and server list, then loads
 * either the update scene or the main scene. A sceneLoaded handler sends the update scene through
 * resource placement and UpdateManager.CheckUpdate before loading main. It sends main through a
 * notice fetch, resource placement and Lua start-up, after which Started turns true. mSwitching
 * marks pending scene changes so Update skips frame timing and touch effects meanwhile; each frame
 * also picks a 30 or 60 target frame rate from DOTween's playing tweens.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TinyJSON;
using System.IO;
using System.Collections;
using System.Text;
using System.Threading;
using Facebook.Unity;

namespace Minevex
{
    public class GameManager : ManagerBase
    {
        /// <summary>
        /// Set only by SetInstance, not by the constructor, so Instance returns null until
        /// SetInstance has run.
        /// </summary>
        private static GameManager sInstance = null;

        private const string SCENE_NAME_UPDATE = "update";
        private const string SCENE_NAME_MAIN = "main";
        /// <summary>
        /// Counted in seconds by the background worker thread, which sleeps one second per tick.
        /// </summary>
        private const int BACKGROUND_DISCONNECT_TIME = 180;

        private Transform mEffect = null;
        private GameObject mTouchEffect = null;

        private Text mLoadingText = null;
        private LongPressButton mClearBundleBtn = null;

        private Camera mCam = null;
        private bool mStarted = false;
        /// <summary>
        /// True while a scene load is pending; Update still sets the frame rate but returns before
        /// recording frame times or spawning touch effects.
        /// </summary>
        private bool mSwitching = false;
        private string mGameServerURL = null;
        private string mChatServerURL = null;
        private string payNoticfyURL=null;
        private int serverid;
        private string mNotice = null;
        private string mCurrentScene = "entry";
        /// <summary>
        /// Filled by splitting the host lookup's resource list on ';'; DownloadQRCode walks it by
        /// index.
        /// </summary>
        private string[] cdn = null;

        /// <summary>
        /// Rolling window of at most 480 unscaled frame times, averaged by GetDeltaTime.
        /// </summary>
        private List<float> mDeltaTimeList = new List<float>();

        private Thread mBGCheckThread = null;
        /// <summary>
        /// Loop condition read by the worker thread and cleared by the main thread on resume or by
        /// the worker itself once the timeout fires.
        /// </summary>
        private bool mBGCheck = false;
        private bool mHignFrameRate = false;
        private bool mFocus = true;
        /// <summary>
        /// True when the host lookup returns an empty resource string; LoadScene then goes straight
        /// to the main scene and no CDN or QR code work is done.
        /// </summary>
        private bool skipUpdate = false;

        private string enviorment = "official";

        /// <summary>
        /// Private so the class cannot be built with new; the instance is the component Unity
        /// attaches and registers through SetInstance.
        /// </summary>
        private GameManager()
        {
        }
        public static GameManager Instance
        {
            get { return sInstance; }
        }

        override public void SetInstance()
        {
            sInstance = this;
        }

        public bool Started
        {
            get { return mStarted; }
        }

        public string GameServerURL
        {
            get { return mGameServerURL; }
        }

        public string ChatServerURL
        {
            get { return mChatServerURL; }
        }

        public string PayNoticfyURL
        {
            get { return payNoticfyURL; }
        }

        public int ServerId
        {
            get { return serverid; }
        }

        public string Notice
        {
            get { return mNotice; }
        }

        public bool HighFrameRate
        {
            set { mHignFrameRate = value; }
        }

        private void Awake()
        {
            // Kept across scene loads because LoadScene replaces the scene while the sceneLoaded
            // handler and the coroutines started here must keep running.
            DontDestroyOnLoad(this.gameObject);

            JMLocalNotification.init();
        }

        private void Start()
        {
            mTouchEffect = ResourceManager.Instance.LoadPrefab("prefab/click");

            HierarchyManager.Instance.InitEntry();

            // Set before any scene has loaded, so Update cannot use mCam, still null at this
            // point, to place a touch effect.
            mSwitching = true;
            CheckNetwork();
        }

        private void CheckNetwork()
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                // Passes itself as the OK handler, so each confirm rechecks reachability and
                // start-up waits until the network is reachable.
                ShowHintPopup("網絡異常，請檢查網絡，點擊確認後重試！", CheckNetwork);
            }
            else
            {
                OnStart();
            }
        }

        private void OnStart()
        {
            // Designer mode skips channel set-up, host lookup and the update scene, using the
            // camera already in the scene and going straight to StartMain.
            if (Config.DESIGNER_MODE)
            {
                mCam = GameObject.Find("UICamera").GetComponent<Camera>();

                StartMain();
            }
            else
            {
                Statistics.Instance.GameInit(Channel.Instance.GetChannelId());
                AdjustStatistics.Instance.Init();

				// A failed channel init shows the channel's message and quits the application when
				// it is confirmed.
				Channel.Instance.Init((bool success, string msg) =>
				{
					if (success)
					{
                        Channel.Instance.GameEvent("10001");
                        GetGlobalHost(()=>{ LoadScene(); });

                    }
					else
					{
						ShowHintPopup(msg, () => { Application.Quit(); });
					}
				});
            }
        }

        /// <summary>
        /// Starts the host lookup through the channel; the callback either retries or stores the
        /// CDN list, then fetches the server list and finally calls finishCallback.
        /// </summary>
        public void GetGlobalHost(UnityAction finishCallback)
        {
            // Declared as null first so the lambda can pass itself back to GetHost in its own
            // retry handlers.
            UnityAction<string, string, string,string> action = null;
            action = (string host, string port, string cdn,string maintenance) =>
            {
                if (host == null)
                {
                    ShowHintPopup("獲取服務器地址失敗，請點擊確認後重新獲取", () => { Channel.Instance.GetHost(action); });
                }
                else
                {
                    // A non-null maintenance text is shown and confirming it repeats the whole
                    // host lookup, so start-up stays blocked until the server stops sending one.
                    if(maintenance != null)
                    {
                        ShowHintPopup(maintenance, ()=>{ Channel.Instance.GetHost(action); });
                    }
                    else
                    {
                        skipUpdate = cdn == string.Empty;

                        Channel.Instance.GameEvent("10003");

                        if(!skipUpdate)
                        {
                            // For example "a;b" becomes ["a","b"], which UpdateManager receives
                            // and DownloadQRCode tries in that order.
                            this.cdn = cdn.Split(new char[] { ';' });
                            UpdateManager.Instance.SetCDN(this.cdn);
                            DownloadQRCode();
                        }

                        StartCoroutine(GetGameHost(host + ":" + port + "/serverlist?secure=0", finishCallback));
                    }
                }
            };
            Channel.Instance.GameEvent("10002");
            Channel.Instance.GetHost(action);
        }

        /// <summary>
        /// Fetches the server list and stores the game and chat addresses; timeouts and non-200
        /// replies offer a retry that reruns this coroutine with the same URL and callback.
        /// </summary>
        private IEnumerator GetGameHost(string url, UnityAction finishCallback)
        {
            Channel.Instance.GameEvent("10004");

			UnityWebRequest request = UnityWebRequest.Get(url);

            AsyncOperation async = request.Send();
            yield return async;

            if (!async.isDone)
            {
                request.Abort();
                request.Dispose();

                ShowHintPopup("網絡連接超時，請檢查您的網絡狀況並點擊確認後重試", () => { StartCoroutine(GetGameHost(url, finishCallback)); });
            }
            else
            {
                if (request.responseCode != 200)
                {
                    var builder = new StringBuilder();
                    builder.AppendFormat("取得服務器地址失敗\n錯誤碼：{0}\n請點擊確認後重試獲取", request.responseCode);
                    ShowHintPopup(builder.ToString(), () => { StartCoroutine(GetGameHost(url, finishCallback)); });
                }
                else
                {
                    Channel.Instance.GameEvent("10005");

                    Parser parser = new Parser();
                    Node n = parser.Load(request.downloadHandler.text);

                    // Expects data.game and data.chat objects, each with host and port, stored as
                    // "host:port".
                    Node game_node = n["data"]["game"];
                    mGameServerURL = game_node["host"] + ":" + game_node["port"];
                    Node chat_node = n["data"]["chat"];
                    mChatServerURL = chat_node["host"] + ":" + chat_node["port"];

                    finishCallback();
                }
            }
        }

        /// <summary>
        /// Lets the channel run the host request on this MonoBehaviour, since coroutines need one.
        /// </summary>
        public void ChannelCallGetHost(string host_url,string version, UnityAction<string,string,string,string> cb)
        {   
            StartCoroutine(GetHostFromServerByManual(host_url,version,cb));
        }
        
        /// <summary>
        /// Posts the client version and answers through cb with host, port, resource URL and an
        /// optional maintenance text, in the order the GetGlobalHost callback takes them.
        /// </summary>
        private IEnumerator GetHostFromServerByManual(string url,string version, UnityAction<string,string,string,string> cb)
        {
			WWWForm form = new WWWForm ();
			form.AddField ("version", version);

            UnityWebRequest request = UnityWebRequest.Post(url,form);
        
            AsyncOperation async = request.Send();
            yield return async;

            if (!async.isDone)
            {
                request.Abort();
                request.Dispose();

                ShowHintPopup("網絡連接超時，請檢查您的網絡狀況並點擊確認後重試", () => { StartCoroutine(GetHostFromServerByManual(url,version, cb)); });
            }
            else
            {
                if (request.responseCode != 200)
                {
                    var builder = new StringBuilder();
                    builder.AppendFormat("取得服務器地址失敗\n錯誤碼：{0}\n請點擊確認後重試獲取", request.responseCode);
                    ShowHintPopup(builder.ToString(), () => { StartCoroutine(GetHostFromServerByManual(url,version, cb)); });
                }
                else
                {
                    Parser parser = new Parser();
                    Node n = parser.Load(request.downloadHandler.text);
					Debug.Log("Host = " + n["host"]["host"] + ":" + n["host"]["resource_url"] + ":" + n["host"]["serverid"]);

                    string info = null;

					// Status -1 turns desp into the fourth callback argument, which GetGlobalHost
					// shows as maintenance text.
					if((int)n["host"]["status"] == -1)
                    {
						info = (string)n["host"]["desp"];
                    }

					// env is optional and is only forwarded to the channel when present.
					if(n["host"]["env"].IsAny())
					{
						Channel.Instance.SetEnviorment((string)n["host"]["env"]);
					}

					serverid = (int)n["host"]["serverid"];
                    payNoticfyURL = (string)n["host"]["host"] + ":" + (string)n["host"]["port"] + "/recharge/CG/notify";

                    cb((string)(n["host"]["host"]), (string)(n["host"]["port"]), (string)(n["host"]["resource_url"]),info);
                }
            }
        }

        private void LoadScene()
        {
			// Registered before the first LoadScene and never removed, so it runs for every later
			// load too, including CheckUpdate's load of main and RestartForUpdate's reload of the
			// update scene.
			SceneManager.sceneLoaded += (scene, mode) => 
			{
                // Fetched again on each load because the previous scene's camera is gone.
                mCam = GameObject.Find("UICamera").GetComponent<Camera>();

				mCurrentScene = scene.name;

				if(scene.name == SCENE_NAME_MAIN)
				{
					StartMain();
				}
				else if(scene.name == SCENE_NAME_UPDATE)
				{
                    mSwitching = false;

					ResourceManager.Instance.InitResPlace(()=>{
                        HierarchyManager.Instance.InitUpdate();

						LocalizationManager.Instance.Init();

						GameObject loadingObj = GameObject.Find("loading");
						if(loadingObj != null)
						{
							loadingObj.transform.Find("UICanvas").gameObject.SetActive(true);
							mLoadingText = loadingObj.transform.Find("UICanvas/Text").GetComponent<Text>();
							mClearBundleBtn = loadingObj.transform.Find("UICanvas/Btn").GetComponent<LongPressButton>();
							// Clearing first leaves the button with exactly one listener even when
							// this set-up runs more than once.
							mClearBundleBtn.onClick.RemoveAllListeners();
                            mClearBundleBtn.onClick.AddListener(() => { LuaHelper.ClearUpdateBundles(); });
						}

						// Once the update check finishes, main is loaded and switching stays on
						// until the handler reaches StartMain, which clears it.
						UpdateManager.Instance.CheckUpdate(()=>{
                            SceneManager.LoadScene(SCENE_NAME_MAIN);
                            mSwitching = true;
                        });
                    });
                }
            };
			
            if (skipUpdate)
            {
                SceneManager.LoadScene(SCENE_NAME_MAIN);
            }
            else
            {
                SceneManager.LoadScene(SCENE_NAME_UPDATE);
            }
            // Unity finishes LoadScene on a later frame, so switching is on here and the
            // sceneLoaded handler clears it when the scene arrives.
            mSwitching = true;
        }

        /// <summary>
        /// Never blocks start-up: timeout, non-200 reply or no notice all call finishCallback
        /// directly, and a notice calls it once its popup is dismissed.
        /// </summary>
        private IEnumerator GetGameNotice(string url, UnityAction finishCallback)
        {
            UnityWebRequest request = UnityWebRequest.Get(url);

            AsyncOperation async = request.Send();
            yield return async;

            if (!async.isDone)
            {
                request.Abort();
                request.Dispose();

                finishCallback();
            }
            else
            {
                if (request.responseCode != 200)
                {
                    finishCallback();
                }
                else
                {
                    Parser parser = new Parser();
                    Node n = parser.Load(request.downloadHandler.text);

                    // A notice is stored in Notice and shown; the popup passes finishCallback to
                    // both its OK and cancel buttons.
                    if (n["data"]["notice"])
                    {
                        mNotice = n["data"]["notice"].ToString();
                        ShowNoticePopup(mNotice, () => { finishCallback(); });
                    }
                    else
                    {
                        finishCallback();
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the main hierarchy and loading UI, then chains notice, resource placement,
        /// localization and Lua start-up before marking the game started.
        /// </summary>
        private void StartMain()
        {
            Channel.Instance.GameEvent("10013");

            HierarchyManager.Instance.InitMain();

            mSwitching = false;

			GameObject loadingObj = GameObject.Find("loading");
			if(loadingObj != null)
			{
				loadingObj.transform.Find("UICanvas").gameObject.SetActive(true);
				mLoadingText = loadingObj.transform.Find("UICanvas/Text").GetComponent<Text>();
				mClearBundleBtn = loadingObj.transform.Find("UICanvas/Btn").GetComponent<LongPressButton>();
				mClearBundleBtn.onClick.RemoveAllListeners();
				mClearBundleBtn.onClick.AddListener(() => { LuaHelper.ClearUpdateBundles(); });
			}

			StartCoroutine(GetGameNotice(mGameServerURL + "/notice?secure=0", () =>
			{
				UpdateLoadingInfo("校驗遊戲資源...");
				ResourceManager.Instance.InitResPlace(()=>
				{
					LocalizationManager.Instance.Init();

					UpdateLoadingInfo("初始化運行環境...");
					LuaManager.Instance.StartLua();

					// Added only after StartLua, so every later exception is passed with its stack
					// trace to the script's ReportError.
					Application.logMessageReceived += (condition, stackTrace, type) =>
					{
						if(type == LogType.Exception)
						{
							LuaManager.Instance.CallObjectMethod("LuaApp", "ReportError", condition + "\n" + stackTrace);
						}
					};

					// Gates StartFinished and the OnResume call in OnApplicationFocus.
					mStarted = true;
				});
			}));
        }

        /// <summary>
        /// Ignored until StartMain's chain has finished; it removes the loading object and drops
        /// the text reference so UpdateLoadingInfo does nothing afterwards.
        /// </summary>
        public void StartFinished()
        {
            if (mStarted == false)
                return;

            Channel.Instance.GameEvent("10014");

            var loading = GameObject.Find("loading");
            if(loading != null)
            {
                DestroyImmediate(loading);
            }
			loading = null;
            mLoadingText = null;

			Resources.UnloadUnusedAssets();
        }

        public void RestartForUpdate()
        {
            // Cleared so resume callbacks and StartFinished are ignored until the main scene runs
            // StartMain again.
            mStarted = false;
            SceneManager.LoadScene(SCENE_NAME_UPDATE);
            mSwitching = true;
        }

        public void UpdateLoadingInfo(string text)
        {
            if (mLoadingText != null)
            {
                mLoadingText.text = text;
            }
        }

        private void DownloadQRCode()
        {
            // The image is fetched at most once per install location, since an existing code.png
            // skips the download.
            string filePath = Application.persistentDataPath + "/code.png";

            if (File.Exists(filePath))
            {
                return;
            }

            StartCoroutine(DownloadQRCode(filePath, 0));
        }

        /// <summary>
        /// Tries cdn[index] and, on timeout or non-200, starts a new coroutine with the next index.
        /// With two entries, a failure on the first tries the second, and a failure there stops
        /// without writing a file.
        /// </summary>
        private IEnumerator DownloadQRCode(string filePath, int index)
        {
            var total = cdn.Length;
            if (index >= total)
            {
                yield return null;
            }
            else
            {
                var url = cdn[index];
                UnityWebRequest request = UnityWebRequest.Get(
                    url + "/bsjzl_qrcode_" + Channel.Instance.GetChannelId() + ".png");

                AsyncOperation async = request.Send();
                yield return async;

                if (!async.isDone)
                {
                    request.Abort();
                    request.Dispose();
                    StartCoroutine(DownloadQRCode(filePath, ++index));
                }
                else
                {
                    if (request.responseCode != 200)
                    {
                        StartCoroutine(DownloadQRCode(filePath, ++index));
                    }
                    else
                    {
                        // Writes the downloaded bytes to the path DownloadQRCode checked.
                        var writer = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        writer.Write(request.downloadHandler.data, 0, request.downloadHandler.data.Length);
                        writer.Close();
                        writer.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the average frame time over the window; for example frames of 0.02 and 0.04 give
        /// 0.03.
        /// </summary>
        public float GetDeltaTime()
        {
            float totalDeltaTime = 0f;
            for (int i = 0; i < mDeltaTimeList.Count; i++)
            {
                totalDeltaTime += mDeltaTimeList[i];
            }
            return totalDeltaTime / mDeltaTimeList.Count;
        }

        private void Update()
        {
            // HighFrameRate forces 60 regardless of tweens.
            if (mHignFrameRate)
            {
                Application.targetFrameRate = 60;
            }
            else if (DOTween.TotalPlayingTweens() > 0)
            {
                // Starts at 30 and moves to 60 on the first tween that counts. A Sequence counts
                // if it has a target; infinite loops and null targets are skipped. GameObject,
                // Transform and RectTransform targets count only when active in the hierarchy, and
                // any other target type counts. An infinite-loop tween alone on an active
                // Transform leaves the rate at 30.
                var FPS = 30;
                foreach (var tween in DOTween.PlayingTweens())
                {
                    if (tween.GetType() == typeof(Sequence))
                    {
                        if(tween.target != null)
                        {
                            FPS = 60;
                            break;
                        }
                        continue;
                    }
                    if (tween.Loops() == -1)
                    {
                        continue;
                    }
                    if (tween.target == null)
                    {
                        continue;
                    }
                    if (tween.target.GetType() == typeof(GameObject))
                    {
                        var gameObj = (GameObject)tween.target;
                        if (gameObj.gameObject == null)
                        {
                            continue;
                        }
                        if (gameObj.gameObject.activeInHierarchy == true)
                        {
                            FPS = 60;
                            break;
                        }
                    }
                    else if (tween.target.GetType() == typeof(Transform))
                    {
                        var tra = (Transform)tween.target;
                        if (tra.gameObject == null)
                        {
                            continue;
                        }
                        if (tra.gameObject.activeInHierarchy == true)
                        {
                            FPS = 60;
                            break;
                        }
                    }
                    else if (tween.target.GetType() == typeof(RectTransform))
                    {
                        var recTra = (RectTransform)tween.target;
                        if (recTra.gameObject == null)
                        {
                            continue;
                        }
                        if (recTra.gameObject.activeInHierarchy == true)
                        {
                            FPS = 60;
                            break;
                        }
                    }
                    else
                    {
                        FPS = 60;
                        break;
                    }
                }
                Application.targetFrameRate = FPS;
            }
            else
            {
                Application.targetFrameRate = 30;
            }

            // Frame rate is set even while switching; the steps below are skipped.
            if (mSwitching)
            {
                return;
            }
			
            mDeltaTimeList.Add(Time.unscaledDeltaTime);
            // Drops the oldest entries so the window holds at most 480 frames.
            while(mDeltaTimeList.Count > 480)
            {
                    mDeltaTimeList.RemoveAt(0);
            }

            if (Input.GetMouseButtonDown(0))
            {
                // Spawns the click effect on the UI layer under TopEffect at the tap's world
                // position with z set to 0, and sets its animation to ignore the time scale.
                if (DisplayHelper.IsInRealDisplayRange(Input.mousePosition))
                {
                    GameObject effect = GameObject.Instantiate(mTouchEffect);
                    effect.layer = LayerMask.NameToLayer("UI");
                    effect.transform.SetParent(HierarchyManager.Instance.TopEffect.transform);
                    Vector3 pos = mCam.ScreenToWorldPoint(Input.mousePosition);
                    pos.z = 0;
                    effect.transform.position = pos;
                    var comp= effect.GetComponent<SkeletonAnimation>();
                    comp.ignoreTimeScale = true;
                }
            }

			// Escape (the Android back key) goes to the channel's quit handling with false.
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Channel.Instance.Quit(false);
            }
        }

        private void OnApplicationFocus(bool hasFocus)
        {
            // OnResume is sent only when focus returns after being lost, and only once the game
            // has started.
            if (mFocus == false && hasFocus == true && mStarted)
            {
                LuaManager.Instance.CallObjectMethod("LuaApp", "OnResume");
            }

            mFocus = hasFocus;
        }

        private void OnApplicationPause(bool pauseStatus)
        {
            if (pauseStatus == true)
            {
                Debug.Log("OnApplicationPause");
                // Only one timer thread runs at a time; a repeated pause while one exists starts
                // nothing new.
                if (mBGCheckThread == null)
                {
                    mBGCheck = true;
                    // Counts seconds on a worker thread while the app is paused; after
                    // BACKGROUND_DISCONNECT_TIME (180 s, three minutes) it has the main thread call
                    // the script OnPause once and clear the counter so a later pause can start a
                    // new one.
                    mBGCheckThread = new Thread(() =>
                    {
                        try
                        {
                            int time = 0;

                            while (mBGCheck)
                            {
                                Thread.Sleep(1000);
                                time++;

                                if (time >= BACKGROUND_DISCONNECT_TIME)
                                {
                                    ThreadManager.Instance.RunInMainThread(() =>
                                    {
                                        LuaManager.Instance.CallObjectMethod("LuaApp", "OnPause");
                                        mBGCheckThread = null;
                                    });
                                    mBGCheck = false;
                                    break;
                                }
                            }
                        }
                        catch(ThreadInterruptedException)
                        {
                        }
                    });
                    mBGCheckThread.Start();
                }
            }
            else
            {
                Debug.Log("OnApplicationResume");
                // Resuming before the timeout clears the flag and interrupts the sleep; the worker
                // catches the interrupt and exits without calling OnPause.
                if (mBGCheckThread != null)
                {
                    mBGCheck = false;
                    mBGCheckThread.Interrupt();
                    mBGCheckThread = null;
                }
            }
        }

        /// <summary>
        /// Shows text in the common hint popup; the optional handler is attached to the OK button
        /// only.
        /// </summary>
        public void ShowHintPopup(string text, UnityAction handler = null)
        {
            var obj = UIManager.Instance.CreatePopup("CommonHintPopup", string.Empty);
            obj.transform.Find("ImgMain/TxtMainInfo").GetComponent<Text>().text = text;

            if(handler != null)
            {
                obj.GetComponent<Popup>().ok.AddListener(handler);
            }
        }

        public void ShowConfirmPopup(string text, UnityAction<bool> handler)
        {
            CreateConfirmPopupAndInit(text,handler);
        }

        /// <summary>
        /// Both buttons report to the same handler, true for OK and false for cancel; the popup is
        /// returned so the caller can adjust it further.
        /// </summary>
        public GameObject CreateConfirmPopupAndInit(string text, UnityAction<bool> handler)
        {
            var obj = UIManager.Instance.CreatePopup("CommonConfirmPopup", string.Empty);
            obj.transform.Find("ImgMain/TxtMainInfo").GetComponent<Text>().text = text;
            obj.GetComponent<Popup>().ok.AddListener(() => { handler(true); });
            obj.GetComponent<Popup>().cancel.AddListener(() => { handler(false); });
            return obj;
        }

		/// <summary>
		/// The same handler is attached to OK and cancel, so either way of dismissing the notice
		/// continues the flow.
		/// </summary>
		public void ShowNoticePopup(string text, UnityAction handler = null)
		{
			var obj = UIManager.Instance.CreatePopup("NoticePopup", string.Empty);
            obj.transform.Find("ImgBG/ImgMain/ScrList/TxtMemoir").GetComponent<Text>().text = text;

            if (handler != null)
			{
				obj.GetComponent<Popup>().ok.AddListener(handler);
                obj.GetComponent<Popup>().cancel.AddListener(handler);
            }
		}
    }
}

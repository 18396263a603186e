/*
 * Connects the game to Firebase Authentication, Facebook and Google sign-in, and a Google Play
 * payment wrapper, and reports outcomes as JSON strings with a state_code to
 * Channel.Instance.OnResultCallback. Instance() finds or creates a persistent GameObject holding
 * this component and also creates the shared GooglePlayPay object. InitSDK must finish before any
 * login, because it assigns the static auth and signInCompleted fields that the sign-in paths use.
 * Each sign-in exchanges a provider token for a Firebase user, then fetches a fresh Firebase ID
 * token and reports LOGIN_SUCCESS with it. Purchases start in Pay, come back through
 * ResultCallBack into ProcessPurchase, and may post forms to the game server in coroutines before
 * the stored payDelegate receives a JSON result string.
 */
using UnityEngine;
using System.Collections;
using Firebase;
using Firebase.Auth;
using System.Collections.Generic;
using System;
using System.Text;
using System.Threading.Tasks;
using Facebook.Unity;
using LitJson;
using TinyJSON;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.Networking;
using Google;
namespace Minevex
{
    /// <summary>
    /// A MonoBehaviour so it can run the server-request coroutines; get it through Instance() so
    /// the static _instance and payInterface are set up together.
    /// </summary>
    public class FireBaseSDK : MonoBehaviour
    {

        /// <summary>
        /// Values written to and read from the state_code field of the JSON exchanged with Channel
        /// and the payment side; ResultCallBack also routes 103, 104 and 105, which have no member
        /// here.
        /// </summary>
        public enum ResultCode
        {
            PAY_SUCCESS = 100,                              //支付成功
            PAY_FAILED = 101,                               //支付失败
            PAY_CANCEL = 102,                               //支付取消
            LOGOUT = 200,                                   //注销
            LOGIN_SUCCESS = 300,                            //登录成功
            LOGIN_FAILED = 301,                             //登录失败
            LOGIN_CANCEL = 302,                             //登录取消
            INIT_SUCCESS = 400,                             //初始化成功
            INIT_FAILED = 401,                              //初始化失败
            INIT_FAILED_4010 = 4010,                        //初始化之前先退出sdk
            INIT_FAILED_4011 = 4011,                        //其他设备已登录,请退出
            INIT_FAILED_4012 = 4012,                        //sdk过期
            INIT_FAILED_4013 = 4013,                        //版本过低
            INIT_FAILED_4014 = 4014,                        //未初始化
            INIT_FAILED_4015 = 4015,                        //未能初始化
            INIT_FAILED_4016 = 4016,                        //正在登录中
            EXIT_GAME = 500,                                //退出游戏
            EXIT_GAME_DIALOG = 501,                         //退出游戏Dialog
            SWITCH_USER_SUCCESS = 600,                      //切换账号成功
            SWITCH_USER_FAILED = 601,                       //切换账号失败
            PAY_HISTORY_SUCCESS = 700,                      //消费历史查询成功
            PAY_HISTORY_FAILED = 701,                       //消费历史查询失败
            GOODS_SUCCESS = 800,                            //获取商品信息成功
            GOODS_FAILED = 801,                             //获取商品信息失败
            HOST_SUCCESS = 1101,                            //获取链接成功
            HOST_FAILED = 1102,                             //获取链接失败
            AUTH_SUCCESS = 1103,                            //验签成功
            PLUGINRESULT = 1107,                            //分享       
        }


        private const int MaxRequestTimes = 5;
        private int curReTimes = 0;

        /// <summary>
        /// Starts as UnavailableOther so it does not read as Available until InitSDK overwrites it
        /// with a real check.
        /// </summary>
        private DependencyStatus dependencyStatus = DependencyStatus.UnavailableOther;
        /// <summary>
        /// Null until InitializeFirebase runs. GetUserToken, FireBaseLogin, FireBaseRegisterUser,
        /// LoginOut and the credential logins dereference it directly, so InitSDK must have
        /// completed first.
        /// </summary>
        private static Firebase.Auth.FirebaseAuth auth;
        /// <summary>
        /// Created by Instance(), not by InitSDK, so GetDeviceId, InitPaySDK, Pay and the server
        /// coroutines need Instance() to have been called.
        /// </summary>
        private static GooglePlayPay payInterface = null;
        /// <summary>
        /// Replaced by each successful Firebase sign-in or registration. AuthStateChanged
        /// re-reports a login only while this is already non-null.
        /// </summary>
        private Firebase.Auth.FirebaseUser fireUser;
        private string displayName;
        private string emailAddress;
        private Uri photoUrl;
        private UnityAction<bool, string> Login_CallBack;
        /// <summary>
        /// Each sign-in outcome is offered to this with TrySetResult, TrySetCanceled or
        /// TrySetException.
        /// </summary>
        private static TaskCompletionSource<Firebase.Auth.FirebaseUser> signInCompleted;
        /// <summary>
        /// Set by EnterGame and sent as uid in both server posts, so EnterGame must run before a
        /// purchase reaches the server step.
        /// </summary>
        private string channel_account;
        /// <summary>
        /// channel_bill and channel_skuid are stored by Pay; channel_bill is read back when
        /// state_code 105 creates the server order.
        /// </summary>
        private string channel_bill;
        private string channel_skuid;
        static GameObject FBSDK;
        /// <summary>
        /// The body is empty, so every showLog call in this class produces no output; only the
        /// Debug calls reach the Unity log.
        /// </summary>
        private void showLog(string title, string message)
        {
        }
        static FireBaseSDK _instance;
        public static FireBaseSDK Instance()
        {
            // Looks up an existing object by name first, so a FireBaseSDK object already in the
            // scene is reused through its component; only an object created here is marked
            // DontDestroyOnLoad.
            if (null == _instance)
            {
                FBSDK = GameObject.Find("FireBaseSDK");
                if (FBSDK == null)
                {
                    Debug.Log("unity:CB_OBJ");
                    FBSDK = new GameObject("FireBaseSDK");
                    DontDestroyOnLoad(FBSDK);
                    _instance = FBSDK.AddComponent<FireBaseSDK>();
                }
                else
                {
                    _instance = (FireBaseSDK)(FBSDK.GetComponent<FireBaseSDK>());
                }
            }
            // Checked on every call, independently of _instance, so the pay wrapper is created
            // once per process even if the GameObject was found in the scene.
            if (null == payInterface)
            {
                payInterface = new GooglePlayPay();
            }
            return (FireBaseSDK)_instance;
        }

        /// <summary>
        /// Set true by onLoginSuccess and by FBonLogIn. While true, Login and FireBaseLogin first
        /// sign the current user out.
        /// </summary>
        bool logined = false;
        public enum Enum_Login_Type
        {
            FACEBOOK, GOOGLEPLAY
        }
        /// <summary>
        /// Remembers which provider to sign out of in Login and LoginOut; defaults to FACEBOOK
        /// before any login.
        /// </summary>
        Enum_Login_Type curlogintype = Enum_Login_Type.FACEBOOK;
        #region UnityInterface  
        /// <summary>
        /// 唤醒原生 CallBack  
        /// </summary>
        /// <param name="jsonParam"></param>
        public void ResultCallBack(string jsonParam)
        {
            // Parses the incoming string with TinyJSON and reads state_code as an int. For example
            // {"state_code":104,"data":{...}} reaches ProcessPurchase(104, data).
            Parser parser;
            parser = new Parser();
            var jsonOTBObject = parser.Load(jsonParam);
            int status_code = (int)jsonOTBObject["state_code"];
            switch (status_code)
            {
                // State codes 100 to 105 all go to ProcessPurchase with the data node, 400 goes to
                // ProcessInitPay, and any other code, such as 200 or 300, is ignored.
                case (int)ResultCode.PAY_SUCCESS:
                case (int)ResultCode.PAY_FAILED:
                case (int)ResultCode.PAY_CANCEL:
                case 103:
                case 104:
                case 105:
                    ProcessPurchase(status_code, jsonOTBObject["data"]);
                    break;

                case (int)ResultCode.INIT_SUCCESS:
                    ProcessInitPay(status_code, jsonOTBObject["data"]);
                    break;
            }

        }
        /// <summary>
        /// 获取设备标识  
        /// </summary>
        /// <returns>The device identifier.</returns>
        public string GetDeviceId()
        {
            return payInterface.GetDeviceId();
        }

        /// <summary>
        /// fetch token 
        /// </summary>
        /// <returns></returns>
        public string GetUserToken()
        {
            // Starts empty rather than null, so a failed token fetch returns an empty string,
            // while the not-signed-in case returns null; callers can tell the two apart.
            string idToken = string.Empty;
            if (auth.CurrentUser == null)
            {
                Debug.Log("Not signed in, unable to get token.");
                return null;
            }

            Debug.Log("Fetching user token");
            // This call waits for the token. Every ContinueWith in this class has no scheduler and
            // may run off Unity's main thread, including the ones that call Channel.
            Task<string> tokenTask = auth.CurrentUser.TokenAsync(true);
            try
            {
                // Result rethrows a failed task's error wrapped in AggregateException, which the
                // catch below handles; idToken then stays empty.
                idToken = tokenTask.Result;

                showLog("idToken", idToken);
            }
            catch (AggregateException e)
            {
                showLog("TokenAsync is failed ", e.ToString());
            }
            Debug.Log("User Token requested");
            return idToken;
        }

        /// <summary>
        /// 初始化SDK  
        /// </summary>
        public void InitSDK()
        {
            // Runs first, before the Firebase dependency check, whatever that check returns.
            PayResultCallBack.InitCallback();

            // The synchronous check decides the path: if it reports Available, Firebase is
            // initialized at once on the calling thread; otherwise the async check-and-fix runs
            // and its continuation decides.
            dependencyStatus = FirebaseApp.CheckDependencies();
            if (dependencyStatus != DependencyStatus.Available)
            {
                FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task =>
                {
                    DependencyStatus status = task.Result;
                    if (status == DependencyStatus.Available)
                    {
                        InitializeFirebase();
                        showLog("unity", "initFireBase");
                    }
                    else
                    {
                        // On this failure path the default app is still created, but
                        // InitializeFirebase is not run, so auth and signInCompleted are not
                        // assigned and INIT_FAILED is reported instead.
                        Firebase.FirebaseApp.Create();
                        onInitFailed();
                        Debug.LogError(String.Format(
                      "Unity  Could not resolve all Firebase dependencies: {0}", status));

                    }
                });

            }
            else
            {
                InitializeFirebase();
                showLog("unity", "initFireBase  and not create app ");
            }
        }

        /// <summary>
        /// 初始化支付SDK  
        /// </summary>
        public void InitPaySDK()
        {
            // Only forwards to the pay wrapper. ResultCallBack routes state_code 400 to
            // ProcessInitPay, which only logs.
            payInterface.Init();
        }

        /// <summary>
        /// Initializes the Facebook SDK once. Both branches end in LogInWithReadPermissions with
        /// FBonLogIn as the callback, passing null for the permission list.
        /// </summary>
        private void FBInit()
        {
            if (!FB.IsInitialized)
            {
                FB.Init(InitCallback, null);
            }
            else
            {
                FB.ActivateApp();
                FB.LogInWithReadPermissions(null, FBonLogIn);
            }
        }

        /// <summary>
        /// Runs when FB.Init finishes. On success it does the same ActivateApp and login steps as
        /// FBInit's already-initialized branch; on failure nothing is sent to Channel.
        /// </summary>
        private void InitCallback()
        {
            if (FB.IsInitialized)
            {
                // Signal an app activation App Event
                FB.ActivateApp();
                List<string> FBpermissions = new List<string>() { "public_profile", "email" };
                FB.LogInWithReadPermissions(null, FBonLogIn);
            }
            else
            {
                Debug.Log("Failed to initialize the Facebook SDK");
            }
        }

        /// <summary>
        /// Creates an email and password account and treats success as a login: it stores the user,
        /// fetches a fresh token and reports LOGIN_SUCCESS. Cancellation or failure here, and a
        /// failed token fetch, only touch signInCompleted or the log; no LOGIN_FAILED is sent,
        /// unlike the sign-in methods.
        /// </summary>
        public void FireBaseRegisterUser(string email, string password)
        {
            auth.CreateUserWithEmailAndPasswordAsync(email, password).ContinueWith(task =>
            {
                if (task.IsCanceled)
                {
                    signInCompleted.TrySetCanceled();
                    Debug.LogError("CreateUserWithEmailAndPasswordAsync was canceled.");
                    return;
                }
                if (task.IsFaulted)
                {
                    signInCompleted.TrySetException(task.Exception);
                    Debug.LogError("CreateUserWithEmailAndPasswordAsync encountered an error: " + task.Exception);
                    return;
                }

                // IsCompleted is true for any finished task, so after the two checks above this
                // branch is effectively the success path.
                if (task.IsCompleted)
                {
                    fireUser = task.Result;
                    signInCompleted.TrySetResult(task.Result);

                    // TokenAsync(true) forces a token refresh. LOGIN_SUCCESS is sent only after
                    // the token arrives, not when the user object is first returned.
                    fireUser.TokenAsync(true).ContinueWith(taskAsyn =>
                    {
                        if (taskAsyn.IsCanceled)
                        {
                            showLog("TokenAsync is canceled ", string.Empty);
                            return;
                        }
                        if (taskAsyn.IsFaulted)
                        {
                            showLog("TokenAsync is failed ", taskAsyn.Exception.ToString());
                            return;
                        }

                        onLoginSuccess(taskAsyn.Result);
                        showLog("idToken", taskAsyn.Result);
                    });
                    // Logs right after the token fetch starts, usually before it has finished.
                    Debug.LogFormat("Firebase user created successfully: {0} ({1})",
                        fireUser.DisplayName, fireUser.UserId);

                }
            });
        }
        /// <summary>
        ///  In-App Login
        /// </summary> 
        public void FireBaseLogin(string email, string password)
        {
            showLog("FireBaseLogin", email + ":" + password);
            // If a user is already logged in, Firebase is signed out first so the new credentials
            // replace it. logined is cleared here and set again only by onLoginSuccess.
            if (logined)
            {

                if (auth.CurrentUser != null)
                {
                    showLog("Login", "auth.CurrentUser  is not nulll");
                    auth.SignOut();
                }
                logined = false;
            }
            // Any failure, whether the sign-in or the token fetch, ends in onLoginFailed, so
            // Channel gets exactly one of LOGIN_SUCCESS or LOGIN_FAILED per attempt from this
            // method.
            auth.SignInWithEmailAndPasswordAsync(email, password).ContinueWith(task =>
            {
                if (task.IsCanceled)
                {
                    signInCompleted.TrySetCanceled();
                    onLoginFailed();
                    showLog("unity", "SignInWithEmailAndPasswordAsync was canceled. ");
                    return;
                }
                if (task.IsFaulted)
                {
                    signInCompleted.TrySetException(task.Exception);
                    onLoginFailed();
                    showLog("unity", "SignInWithEmailAndPasswordAsync encountered an error: " + task.Exception);
                    return;
                }

                if (task.IsCompleted)
                {
                    fireUser = task.Result;
                    signInCompleted.TrySetResult(task.Result);

                    fireUser.TokenAsync(true).ContinueWith(taskAsyn =>
                    {
                        if (taskAsyn.IsCanceled)
                        {
                            showLog("TokenAsync is canceled ", string.Empty);
                            onLoginFailed();
                            return;
                        }
                        if (taskAsyn.IsFaulted)
                        {
                            showLog("TokenAsync is failed ", taskAsyn.Exception.ToString());
                            onLoginFailed();
                            return;
                        }

                        onLoginSuccess(taskAsyn.Result);
                        showLog("idToken", taskAsyn.Result);
                    });
                    showLog("unity", "User signed in successfully: " + fireUser.DisplayName + ":" + fireUser.UserId); ;

                }
            });
        }

        /// <summary>
        /// 拉起SDK登录界面  
        /// </summary>
        /// <param name="logintype">Logintype.</param>
        public void Login(Enum_Login_Type logintype)
        {
            // Before a new provider login, signs out of Firebase and of the previous provider,
            // chosen by curlogintype, so the previous provider's session does not linger.
            if (logined)
            {
                if (auth.CurrentUser != null)
                {
                    showLog("Login", "auth.CurrentUser  is not nulll");
                    auth.SignOut();
                }
                if (curlogintype == Enum_Login_Type.FACEBOOK)
                    FB.LogOut();
                else if (curlogintype == Enum_Login_Type.GOOGLEPLAY)
                    GoogleSignIn.DefaultInstance.SignOut();
                showLog("Login", "重登之前先退出賬號");
                logined = false;
            }
            // Updated before the login starts, so even if this attempt fails, LoginOut and the
            // next Login sign out of the newly chosen provider.
            curlogintype = logintype;
            if (logintype == Enum_Login_Type.FACEBOOK)
                FBInit();
            else if (logintype == Enum_Login_Type.GOOGLEPLAY)
            {
                // The configuration is set only once, so later Google logins reuse it.
                // RequestIdToken must be true because the continuation passes the Google ID token
                // into the Firebase credential.
                if (GoogleSignIn.Configuration == null)
                {
                    GoogleSignIn.Configuration = new GoogleSignInConfiguration
                    {
                        RequestIdToken = true,
                        WebClientId= "YOUR_WEB_CLIENT_ID.apps.googleusercontent.com"
                    };
                }
              Task<GoogleSignInUser> signIn= GoogleSignIn.DefaultInstance.SignIn();
                signIn.ContinueWith(task =>
                {
                    if (task.IsCanceled)
                    {
                        showLog("googlelogin", "取消登录");
                        onLoginFailed();
                        signInCompleted.TrySetCanceled();
                        return;
                    }
                    if (task.IsFaulted)
                    {
                        showLog("googlelogin", "登录失败");
                        onLoginFailed();
                        signInCompleted.TrySetException(task.Exception);
                        return;
                    }
                    // Only the Google ID token is passed; the access token argument is null.
                    // GoogleLogin then reports the final success or failure.
                    GoogleLogin(task.Result.IdToken,null);
                    showLog("unity", "GoogleSignInUser signed in successfully: " + task.Result.IdToken);
                    return;
                });
            }
        }

        /// <summary>
        /// Facebook登陆回调  
        /// </summary>
        /// <param name="result">Result.</param>
        private void FBonLogIn(ILoginResult result)
        {
            // Checks FB.IsLoggedIn rather than the result object. logined is set right after the
            // Firebase sign-in starts, before it finishes, so a later Login still signs out even
            // if the Firebase step fails.
            if (FB.IsLoggedIn)
            {
                AccessToken accessToken = AccessToken.CurrentAccessToken;
                FaceBookLogin(accessToken.TokenString);
                logined = true;
                showLog("unity", "FBonLogIn: " + accessToken.TokenString);
            }
            else
            {
                Debug.Log("log failed");
                onLoginFailed();
            }
        }
        /// <summary>
        ///  连接facebook  
        /// </summary>
        /// <param name="accessToken">Access token.</param>
        public void FaceBookLogin(string accessToken)
        {
            // Turns the Facebook access token string into a Firebase credential. The continuation
            // below follows the same cancel, fault and token steps as FireBaseLogin.
            Credential credential =
               Firebase.Auth.FacebookAuthProvider.GetCredential(accessToken); ;
            auth.SignInWithCredentialAsync(credential).ContinueWith(task =>
            {
                if (task.IsCanceled)
                {
                    signInCompleted.TrySetCanceled();
                    onLoginFailed();
                    showLog("unity", "FB SignInWithCredentialAsync was canceled ");
                    return;
                }
                if (task.IsFaulted)
                {
                    signInCompleted.TrySetException(task.Exception);
                    onLoginFailed();
                    showLog("unity", "FB SignInWithCredentialAsync encountered an error: " + task.Exception);
                    return;
                }

                if (task.IsCompleted)
                {
                    fireUser = task.Result;
                    signInCompleted.TrySetResult(task.Result);

                    fireUser.TokenAsync(true).ContinueWith(taskAsyn =>
                    {
                        if (taskAsyn.IsCanceled)
                        {
                            onLoginFailed();
                            showLog("TokenAsync is canceled ", string.Empty);
                            return;
                        }
                        if (taskAsyn.IsFaulted)
                        {
                            onLoginFailed();
                            showLog("TokenAsync is failed ", taskAsyn.Exception.ToString());
                            return;
                        }

                        onLoginSuccess(taskAsyn.Result);
                        showLog("idToken", taskAsyn.Result);
                    });
                    showLog("unity", "FB User signed in successfully: " + fireUser.DisplayName);
                }
            });
        }

        /// <summary>
        /// 连接googleplay  
        /// </summary>
        /// <param name="googleIdToken">Google identifier token.</param>
        /// <param name="googleAccessToken">Google access token.</param>
        public void GoogleLogin(string googleIdToken, string googleAccessToken)
        {
            // The credential is built outside the try block. The try covers only the synchronous
            // start, for example a null auth, which the check below logs but does not stop. Errors
            // inside the continuations are not caught by it and surface through the task checks
            // instead.
            Credential credential =
                Firebase.Auth.GoogleAuthProvider.GetCredential(googleIdToken, googleAccessToken);
            try
            {
               showLog("unity", "进入登录");
                if ( auth != null)
                {
                    if (auth.App != null)
                    {
                        showLog("unity", "auth.App is not null !!!!!!!");
                    }
                }
                else
                    showLog("unity", "auth is null !!!!!!!!"); ;

                auth.SignInWithCredentialAsync(credential).ContinueWith(task =>
                {
                    showLog("unity", " enter SignInWithCredentialAsync :" + task.ToString());
                    if (task.IsCanceled)
                    {
                        signInCompleted.TrySetCanceled();
                        onLoginFailed();
                        showLog("unity", "Google SignInWithCredentialAsync was canceled.");
                        return;
                    }
                    if (task.IsFaulted)
                    {
                        signInCompleted.TrySetException(task.Exception);
                        onLoginFailed();
                        showLog("unity", "Google SignInWithCredentialAsync encountered an error: " + task.Exception);
                        return;
                    }

                    if (task.IsCompleted)
                    {
                        fireUser = task.Result;
                        signInCompleted.TrySetResult(task.Result);

                        fireUser.TokenAsync(true).ContinueWith(taskAsyn =>
                        {
                            showLog("TokenAsync", "进入获取token");  
                            if (taskAsyn.IsCanceled)
                            {
                                showLog("TokenAsync is canceled ", string.Empty);
                                onLoginFailed();
                                return;
                            }
                            if (taskAsyn.IsFaulted)
                            {
                                showLog("TokenAsync is failed ", taskAsyn.Exception.ToString());
                                onLoginFailed();
                                return;
                            }

                            onLoginSuccess(taskAsyn.Result);
                            showLog("idToken", taskAsyn.Result);

                        });
                        showLog("unity", "Google User signed in successfully: " + fireUser.DisplayName);

                    }
                });
            }catch(Exception e)
            {
                showLog("unity error", e.Message);
            }
        }


        /// <summary>
        /// 分享  
        /// </summary>
        /// <param name="contentURL">Content URL.</param>
        /// <param name="contentTitle">Content title.</param>
        /// <param name="contentDescription">Content description.</param>
        /// <param name="photoURL">Photo URL.</param>
        public void ShareLink(Uri contentURL = null, string contentTitle = "",
              string contentDescription = "", Uri photoURL = null)
        {
            // When Facebook is not yet initialized, it initializes first and shares in the init
            // callback; if init fails, no share result is reported. A cancelled share or a
            // non-empty error reports PLUGINRESULT with code 0, and anything else reports code 1.
            if (!FB.IsInitialized)
            {
                FB.Init(() => {
                    if (FB.IsInitialized)
                    {
                        FB.ShareLink(contentURL, contentTitle, contentDescription, photoURL, delegate (IShareResult result)
                        {
                            if (result.Cancelled || !String.IsNullOrEmpty(result.Error))
                            {
                                Debug.Log("ShareLink Faild");
                                onFBShareFailed();
                            }
                            else
                            {
                                Debug.Log("ShareLink success!");
                                onFBShareSucced();
                            }
                        });
                    }
                }, null);
            }
            else
            {
                FB.ShareLink(contentURL, contentTitle, contentDescription, photoURL, delegate (IShareResult result)
                {
                    if (result.Cancelled || !String.IsNullOrEmpty(result.Error))
                    {
                        Debug.Log("ShareLink Faild");
                        onFBShareFailed();
                    }
                    else
                    {
                        Debug.Log("ShareLink success!");
                        onFBShareSucced();
                    }
                });
            }

        }

        /// <summary>
        /// 进入游戏通知  
        /// </summary>
        /// <param name="info">Info.</param>
        public void EnterGame(string info)
        {
            // Expects JSON with a string "account" field, which is kept in channel_account and
            // sent as uid in later server posts.
            Parser parser;
            parser = new Parser();
            var jsonOTBObject = parser.Load(info);
            channel_account = (string)jsonOTBObject["account"];
        }

        /// <summary>
        /// 拉起支付
        /// </summary>
        public void Pay(string bill, string skuId, UnityAction<string> action)
        {
            // payDelegate is replaced on every call, so only the latest Pay's action receives
            // results. The outcome arrives later through ResultCallBack and ProcessPurchase, not
            // from this call.
            showLog("Pay", "bill + " + bill + "skuId" + skuId);
            payDelegate = action;
            channel_skuid = skuId;
            channel_bill = bill;
            payInterface.Pay(skuId);
        }
        /// <summary>
        /// 退出登录
        /// </summary>
        public void LoginOut()
        {

            // Signs out of Firebase only when a user is present, then out of the provider in
            // curlogintype, and always reports LOGOUT, even if no one was signed in.
            if (auth.CurrentUser != null)
            {
                auth.SignOut();
            }
            else
            {
                showLog("LoginOut", "auth.CurrentUser is null ");
            }
            if (curlogintype == Enum_Login_Type.FACEBOOK)
                FB.LogOut();
            else if (curlogintype == Enum_Login_Type.GOOGLEPLAY)
                GoogleSignIn.DefaultInstance.SignOut();
            showLog("LoginOut", "退出遊戲");
            onLogoutSuccess();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void InitializeFirebase()
        {
            // auth must be assigned before the handler is attached and called by hand, because
            // AuthStateChanged compares the sender against it.
            auth = Firebase.Auth.FirebaseAuth.DefaultInstance;
            // Created once per initialization. A TaskCompletionSource keeps only the first
            // outcome; the sign-in paths use the Try forms, so a later sign-in is still answered.
            signInCompleted = new TaskCompletionSource<Firebase.Auth.FirebaseUser>();
            auth.StateChanged += AuthStateChanged;
            // The manual call handles the current state at once. On a first initialization
            // fireUser is still null, so a user that Firebase has restored is not reported as
            // logged in here.
            AuthStateChanged(auth, null);
            onInitSuccess();
        }
        /// <summary>
        /// Ignores events whose sender is not the stored auth. When a user is present and fireUser
        /// was already set, it refreshes fireUser and sends a new token, so Channel can receive
        /// LOGIN_SUCCESS from here as well as from the sign-in methods.
        /// </summary>
        void AuthStateChanged(object sender, System.EventArgs eventArgs)
        {
            Firebase.Auth.FirebaseAuth senderAuth = sender as Firebase.Auth.FirebaseAuth;
            if (senderAuth == auth)
            {
                if (senderAuth != null && senderAuth.CurrentUser != null)
                {
                    if (fireUser != null)
                    {
                        fireUser = senderAuth.CurrentUser;
                        showLog("unity", "Signed in  " + fireUser.UserId + ":" + fireUser.DisplayName);
                        fireUser.TokenAsync(true).ContinueWith(taskAsyn =>
                        {
                            showLog("AuthStateChanged TokenAsync", "进入获取token");
                            if (taskAsyn.IsCanceled)
                            {
                                showLog("AuthStateChanged TokenAsync is canceled ", string.Empty);
                                onLoginFailed();
                                return;
                            }
                            if (taskAsyn.IsFaulted)
                            {
                                showLog("AuthStateChanged TokenAsync is failed ", taskAsyn.Exception.ToString());
                                onLoginFailed();
                                return;
                            }
                            onLoginSuccess(taskAsyn.Result);
                            showLog("unity AuthStateChanged", taskAsyn.Result);
                        });
                    }
                    else
                    {
                        showLog("unity", "Change  ");
                    }
                }
                else
                {
                    // The signed-out branch only logs; LOGOUT reaches Channel only through
                    // LoginOut.
                    if (fireUser != null)
                    {
                        showLog("unity", "Signed out  " + fireUser.UserId + ":" + fireUser.DisplayName);
                    }
                    else
                    {
                        showLog("unity", "Signed out  ");
                    }
                }

            }
            else
            {
                showLog("unity", "senderAuth != auth");
            }
        }
        /// <summary>
        /// 初始化成功  
        /// </summary>

        public void onInitSuccess()
        {
            Debug.Log("onInitSuccess");
            // Each report method builds a LitJson object and sends its text to Channel; this one
            // produces {"state_code":400}. Incoming JSON, by contrast, is parsed with TinyJSON.
            JsonData json = new JsonData();
            json["state_code"] = (int)ResultCode.INIT_SUCCESS;

            string strResult = json.ToJson();
            Channel.Instance.OnResultCallback(strResult);
        }

        /// <summary>
        /// 初始化失败  
        /// </summary>
        public void onInitFailed()
        {
            JsonData json = new JsonData();
            json["state_code"] = (int)ResultCode.INIT_FAILED;

            string strResult = json.ToJson();
            Channel.Instance.OnResultCallback(strResult);
        }

        /// <summary>
        /// 获取服务器地址成功  
        /// </summary>
        public void GetHostSuccess()
        {
            JsonData json = new JsonData();
            json["state_code"] = (int)ResultCode.HOST_SUCCESS;

            string strResult = json.ToJson();
            Channel.Instance.OnResultCallback(strResult);
        }

        /// <summary>
        /// 登录成功  
        /// </summary>
        /// <param name="idtoken">Idtoken.</param>
        public void onLoginSuccess(string idtoken = null)
        {
            // Produces, for example, {"state_code":300,"data":{"token":"<id token>"}}. logined is
            // set before Channel is called, so it is already true during the callback.
            JsonData json = new JsonData();
            json["state_code"] = (int)ResultCode.LOGIN_SUCCESS;
            JsonData jsonData = new JsonData();
            jsonData["token"] = idtoken;
            json["data"] = jsonData;
            string strResult = json.ToJson();
            logined = true;
            Channel.Instance.OnResultCallback(strResult);
            showLog("onLoginSuccess", "onLoginSuccess: " + strResult);
        }

        /// <summary>
        /// 登录失败  
        /// </summary>
        public void onLoginFailed()
        {
            // Sends {"state_code":301} with no data and leaves logined unchanged.
            JsonData json = new JsonData();
            json["state_code"] = (int)ResultCode.LOGIN_FAILED;

            string strResult = json.ToJson();
            showLog("onLoginFailed", strResult);
            Channel.Instance.OnResultCallback(strResult);
        }

        /// <summary>
        /// 退出登录  
        /// </summary>
        public void onLogoutSuccess()
        {
            // Sends {"state_code":200}; the sign-out itself is done by the caller.
            JsonData json = new JsonData();
            json["state_code"] = (int)ResultCode.LOGOUT;

            string strResult = json.ToJson();
            Channel.Instance.OnResultCallback(strResult);
        }

        /// <summary>
        /// FB分享失败  
        /// </summary>
        public void onFBShareFailed()
        {
            JsonData json = new JsonData();
            // Failure and success share state code 1107 and differ only in data.code: 0 here and 1
            // in onFBShareSucced.
            json["state_code"] = (int)ResultCode.PLUGINRESULT;
            JsonData jsonData = new JsonData();
            jsonData["code"] = 0;
            json["data"] = jsonData;
            string strResult = json.ToJson();
            Channel.Instance.OnResultCallback(strResult);
        }

        /// <summary>
        /// FB分享成功  
        /// </summary>
        public void onFBShareSucced()
        {
            JsonData json = new JsonData();
            json["state_code"] = (int)ResultCode.PLUGINRESULT;
            JsonData jsonData = new JsonData();
            jsonData["code"] = 1;
            json["data"] = jsonData;
            string strResult = json.ToJson();
            Channel.Instance.OnResultCallback(strResult);
        }

        /// <summary>
        /// JS回发payconsumer  
        /// </summary>
        /// <param name="code">Code.</param>
        /// <param name="Json">Json.</param>
        public void ProcessPurchase(int code, Node json)
        {
            // Needs payDelegate from a prior Pay call. Code 100 returns {"result":true}, 103 does
            // nothing, 104 posts the receipt to the server, 105 creates a server order, and every
            // other routed code, such as 101 or 102, is turned into a failure message from
            // data.responseCode.
            if (code == (int)ResultCode.PAY_SUCCESS)
            {
                string value = "{\"result\":true}";
                payDelegate.Invoke(value);
            }
            else if (code == 103)
            {
            }
            else if (code == 104)
            {
                // The endpoint is GameServerURL with /jm/gpreceipt appended; the purchase fields
                // come from the data node sent with state_code 104.
                string url = GameManager.Instance.GameServerURL + "/jm/gpreceipt";
                string packageName = json["packagename"].ToString();//purchase new
                string product = json["sku"].ToString();//purchase new
                string token = json["purchasetoken"].ToString();//purchase new
                string signature = json["signature"].ToString();//purchase new
                string originaljson = json["originaljson"].ToString();//purchase new

                Debug.LogError("Unity host_url :" + url + ":purchasetoken :" + token + ":product :" + product + "signature :" + signature + "originaljson:" + originaljson);
                // The cb argument is null and ReportToService does not read it; its results go
                // through payDelegate instead.
                StartCoroutine(ReportToService(url, channel_account, packageName, product, token, signature, originaljson, null));
            }
            else if (code == 105)
            {
                string url = GameManager.Instance.GameServerURL + "/jm/order";
                string product = json["sku"].ToString();//purchase new
                Debug.LogError("Unity host_url :" + url + " : channel_account :" + channel_account + " : channel_skuid :" + product);
                // The bill comes from the last Pay call, and the product comes from this
                // callback's sku rather than from channel_skuid.
                OrderToService(url, channel_bill, channel_account, product, null);
            }
            else
            {
                // Each recognized responseCode adds its own message text, for example responseCode
                // 7 gives {"result":false, "msg":"<its message>"}. Codes not listed fall through
                // to {"result":false} with no msg field.
                int responseCode = (int)json["responseCode"];
                StringBuilder failedMsg = new StringBuilder();

                if (responseCode == -3)
                {
                    failedMsg.Append("請求超時！");
                    // The JSON is built by string concatenation, so the message text is inserted
                    // without escaping.
                    string value = "{\"result\":false, \"msg\":\"" + failedMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }

                else if (responseCode == 7)
                {
                    failedMsg.Append("有未消費的商品，無法購買！");
                    string value = "{\"result\":false, \"msg\":\"" + failedMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }
                else if (responseCode == 8)
                {
                    failedMsg.Append("沒有該商品，消費失敗！");
                    string value = "{\"result\":false, \"msg\":\"" + failedMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }
                else if (responseCode == 2)
                {
                    failedMsg.Append("網絡鏈接已斷開！");
                    string value = "{\"result\":false, \"msg\":\"" + failedMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }
                else if (responseCode == 1)
                {
                    failedMsg.Append("購買已取消！");
                    string value = "{\"result\":false, \"msg\":\"" + failedMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }
                else if (responseCode == 3)
                {
                    failedMsg.Append("支付API版本不匹配！");
                    string value = "{\"result\":false, \"msg\":\"" + failedMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }
                else
                {
                    string value = "{\"result\":false}";
                    payDelegate.Invoke(value);
                }
            }
        }
        /// <summary>
        /// 支付初始化
        /// </summary>
        /// <param name="code"></param>
        /// <param name="Json"></param>
        public void ProcessInitPay(int code, Node Json)
        {
            // Only logs; the code and data node are not read.
            Debug.Log("unity InitPay Success");
        }

        /// <summary>
        /// 下单  
        /// </summary>
        /// <param name="url">URL.</param>
        /// <param name="channel_bill">Channel bill.</param>
        /// <param name="uid">Uid.</param>
        /// <param name="product">Product.</param>
        /// <param name="cb">Cb.</param>
        public void OrderToService(string url, string channel_bill, string uid, string product, UnityAction<string, string, string, string> cb)
        {
            // Looks up the row whose register_id column equals the product id in the recharge CSV
            // and takes its price, which is posted to the server as fee.
            Dictionary<string, string> value = ReadCsvData.GetValueByKey("register_id", product, "Package/setting/recharge/recharge.csv");
            string price = value["price"];

            StartCoroutine(GetOrderToService(url, channel_bill, channel_account, product, price, cb));
        }

        //服务器创建订单
        //channel_bill：渠道订单号
        //uid：渠道UID，渠道侧的账户ID标识
        //product: 商品ID
        private IEnumerator GetOrderToService(string url, string channel_bill, string uid, string product, string price, UnityAction<string, string, string, string> cb)
        {
            // Posts the order as form fields channel_bill, uid, product and fee to the given URL.
            WWWForm form = new WWWForm();
            form.AddField("channel_bill", channel_bill);
            form.AddField("uid", uid);
            form.AddField("product", product);
            form.AddField("fee", price);
            UnityWebRequest request = UnityWebRequest.Post(url, form); //Goolgeplay测试
            // Yielding on the send operation suspends the coroutine until Unity finishes the
            // request.
            AsyncOperation operation = request.Send();
            yield return operation;

            // If the operation is not done after the yield, the request is aborted and disposed,
            // and a timeout message goes to payDelegate.
            if (!operation.isDone)
            {
                request.Abort();
                request.Dispose();

                StringBuilder errorMsg = new StringBuilder();
                errorMsg.Append("網絡連接超時！");

                string value = "{\"result\":false, \"msg\":\"" + errorMsg.ToString() + "\"}";
                payDelegate.Invoke(value);
            }
            else if (request.responseCode != 200)
            {
                StringBuilder errorMsg = new StringBuilder();
                errorMsg.AppendFormat("創建訂單失敗\n錯誤碼：{0}", request.responseCode);
                string value = "{\"result\":false, \"msg\":\"" + errorMsg.ToString() + "\"}";
                payDelegate.Invoke(value);
            }
            else
            {
                Debug.LogError("下单结果： request.downloadHandler.text = " + request.downloadHandler.text);
                Parser parser;
                parser = new Parser();
                var jsonOTBObject = parser.Load(request.downloadHandler.text);
                // Expects a body shaped like {"data":{"ret":0,"msg":"..."}}. A ret of 0 calls
                // payInterface.Order() to continue the purchase, and any other value sends a
                // failure to payDelegate.
                int ret = (int)jsonOTBObject["data"]["ret"];
                string msg = (string)jsonOTBObject["data"]["msg"];
                Debug.LogError("下单结果： ret = " + ret + ":" + msg);
                if (ret == 0)
                {
                    payInterface.Order();
                }
                else
                {
                    StringBuilder errorMsg = new StringBuilder();
                    errorMsg.Append("創建訂單失敗");

                    string value = "{\"result\":false, \"msg\":\"" + errorMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }
            }
        }
        /// <summary>
        /// Posts the purchase receipt fields with channel_account as uid. It follows the same
        /// timeout and HTTP-status handling as GetOrderToService.
        /// </summary>
        private IEnumerator ReportToService(string url, string uid, string packageName, string product, string token, string signature, string originaljson, UnityAction<string, string, string, string> cb)
        {
            WWWForm form = new WWWForm();
            form.AddField("packageName", packageName);
            form.AddField("uid", uid);
            form.AddField("product", product);
            form.AddField("token", token);
            form.AddField("signature", signature);
            form.AddField("originaljson", originaljson);

            UnityWebRequest request = UnityWebRequest.Post(url, form); //Goolgeplay测试
            AsyncOperation operation = request.Send();
            yield return operation;

            if (!operation.isDone)
            {
                request.Abort();
                request.Dispose();

                StringBuilder errorMsg = new StringBuilder();
                errorMsg.Append("網絡連接超時！");
                string value = "{\"result\":false, \"msg\":\"" + errorMsg.ToString() + "\"}";
                payDelegate.Invoke(value);
            }
            else if (request.responseCode != 200)
            {
                StringBuilder errorMsg = new StringBuilder();
                errorMsg.AppendFormat("訂單驗證失敗\n錯誤碼：{0}", request.responseCode);
                string value = "{\"result\":false, \"msg\":\"" + errorMsg.ToString() + "\"}";
                payDelegate.Invoke(value);
            }
            else
            {
                Debug.LogError("上报查询结果： request.downloadHandler.text = " + request.downloadHandler.text);
                Parser parser;
                parser = new Parser();
                var jsonOTBObject = parser.Load(request.downloadHandler.text);
                // A ret of 0 asks the pay wrapper to query in-app purchases, so the purchase
                // continues on the payment side; any other value fails the purchase through
                // payDelegate.
                int ret = (int)jsonOTBObject["data"]["ret"];
                if (ret == 0)
                {
                    payInterface.QueryPurchasesInApp();
                }
                else
                {
                    StringBuilder errorMsg = new StringBuilder();
                    errorMsg.Append("訂單驗證失敗");
                    string value = "{\"result\":false, \"msg\":\"" + errorMsg.ToString() + "\"}";
                    payDelegate.Invoke(value);
                }
            }
        }
        /// <summary>
        /// Assigned only in Pay and invoked by every purchase result path, with a JSON string
        /// holding a result flag and, on most failures, a msg.
        /// </summary>
        UnityAction<string> payDelegate;

        public void ShowHintPopup(string text, UnityAction handler = null)
        {
            // Creates the shared hint popup through UIManager and writes the text into the Text
            // component at ImgMain/TxtMainInfo, so that path must exist in the popup's hierarchy.
            GameObject popup = UIManager.Instance.CreatePopup("CommonHintPopup", string.Empty);

            popup.transform.Find("ImgMain/TxtMainInfo").GetComponent<Text>().text = text;

            // The optional handler is added as a listener on the popup's ok event; with no
            // handler, the popup only shows the text.
            if (handler != null)
                popup.GetComponent<Popup>().ok.AddListener(handler);
        }
        #endregion
    }
}

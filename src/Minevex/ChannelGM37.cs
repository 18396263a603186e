/*
 * Adapts the game's IChannel calls to the CySdk platform SDK: each public request method stores a
 * UnityAction and starts an SDK call, and the SDK answers later through OnResultCallback. The SDK
 * is given OnResultCallback only in Init. OnResultCallback parses the JSON result, reads
 * state_code and routes it to a Process method, which invokes the stored delegate and, for most
 * one-shot requests, clears it. Quit and ProcessExit share inited, quiting and confirmPopup to run
 * a two-step exit flow. LoginVerify fills channelUID, which GetUID returns.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using TinyJSON;
using UnityEngine.SceneManagement;

namespace Minevex {
    public class ChannelGM37 : IChannel {
        /// <summary>
        /// Each public request method stores its callback here, and the matching Process method
        /// uses it. The init, host, login, goods and pay callbacks are set to null after use. The
        /// logout, switch-user and share callbacks are kept.
        /// </summary>
        UnityAction<bool, string> initDelegate;
        UnityAction<string, string, string, string> getHostDelegate;
        UnityAction<string, string> loginDelegate;
        UnityAction<string, string> switchUserDelegate;
        UnityAction<string> goodsDataDelegate;
        UnityAction<string> payDelegate;
        UnityAction<string> shareDelegate;
        UnityAction<bool> loginVerifyDelegate;
        UnityAction logoutDelegate;

        /// <summary>
        /// inited becomes true only on a state 400 result, and Quit uses it to choose between the
        /// SDK exit path and Application.Quit. quiting is true while the exit-confirmation popup
        /// opened for state 501 is up.
        /// </summary>
        bool inited = false;
        bool quiting = false;

        /// <summary>
        /// LoginVerify sets this after a successful verification; until then it stays empty and
        /// GetUID returns the empty string.
        /// </summary>
        string channelUID = string.Empty;
        GameObject confirmPopup;

        /// <summary>
        /// Every SDK result enters here, and its JSON must hold an integer state_code. Results that
        /// carry a data node pass it on to their handler. Codes not listed fall to default and are
        /// ignored, so the delegate for that request stays set. Example: state_code 301 goes to
        /// ProcessLogin, which clears loginDelegate without calling it.
        /// </summary>
        void OnResultCallback(string jsonParam)
        {
            var parser = new TinyJSON.Parser();
            var root = parser.Load(jsonParam);
            int stateCode = (int)root["state_code"];
            switch (stateCode) {
                case 100: //支付成功
                case 101:
                case 102:
                    ProcessPay(stateCode, root["data"]);
                    break;
                case 4010:
			    case 4011:
			    case 4012:
			    case 4013:
			    case 4014:
			    case 4015:
			    case 4016:
                case 400:
                case 401:
				    ProcessInit(stateCode);
				    break;
                case 1101:
                case 1102:
                    ProcessGetHost(stateCode, root["data"]);
                    break;
                case 200: //登出成功
                    ProcessLogout(); 
                    break;
			    case 600:
			    case 601:
				    ProcessSwitchUser(stateCode, root["data"]);
				    break;
                case 300: //登入成功
                case 301: //登入失败
			    case 302:
                    ProcessLogin(stateCode, root["data"]);
                    break;
			    case 800:
                    ProcessGoodsData(root["data"]);
				    break;
			    case 801:
                    ProcessGoodsDataFailed();
				    break;
			    case 500:
			    case 501:
				    ProcessExit(stateCode);
				    break;
                case 1107:
                    ProcessShare(root["data"]);
                    break;
                default:
                    break;
            }
        }

        public void Init(UnityAction<bool, string> cb)
        {
            initDelegate = cb;
            // The answer arrives later through OnResultCallback as state 400, 401 or 4010-4016.
            CySdk.PlatformGame.game().initSDK(OnResultCallback);
        }

        private void ProcessInit(int code)
        {
            // Only 400 counts as success. Every other routed code leaves inited false and maps to
            // a fixed reason text, while 400 keeps an empty reason.
            inited = code == 400;
            string reason = string.Empty;
            switch (code)
            {
                case 401: reason = "初始化失敗"; break;
                case 4010: reason = "參數配置初始化失敗"; break;
                case 4011: reason = "是否強更協議失敗"; break;
                case 4012: reason = "強更異常"; break;
                case 4013: reason = "網絡錯誤"; break;
                case 4014: reason = "渠道初始化失敗"; break;
                case 4015: reason = "未知錯誤"; break;
                case 4016: reason = "渠道初始化異常"; break;
                default:
                    break;
            }
            // The caller receives (inited, reason) once. Clearing the delegate makes it one-shot,
            // so Init must store a new callback before another init result arrives.
            initDelegate(inited, reason);
            initDelegate = null;
        }
        
        public void GetHost(UnityAction<string, string, string, string> cb)
        {
            getHostDelegate = cb;
            CySdk.PlatformGame.game().getHost();
        }

        /// <summary>
        /// On 1101 the lookup is handed to GameManager.ChannelCallGetHost with a fixed lookup
        /// address, Application.version and the caller's delegate. Any other routed code (1102)
        /// answers the caller with four nulls. The json node is not read.
        /// </summary>
        private void ProcessGetHost(int code, Node json) {
            if (code == 1101) {
                string host = @"http://lobby.example/gm37/gethost";
			    string appVerion = Application.version;
                GameManager.Instance.ChannelCallGetHost(host, appVerion, getHostDelegate);
            } else {
                getHostDelegate(null, null, null, null);
            }
            
            getHostDelegate = null;
        }

        // 開始登入
        public bool Login(UnityAction<string, string> cb)
        {
            loginDelegate = cb;
            // Returns true as soon as the SDK login has started. The account data comes later as
            // state 300, 301 or 302.
            CySdk.PlatformGame.game().login();
            return true;
        }

        private void ProcessLogin(int code, Node json)
        {
            // Only 300 calls back, passing the data node re-serialized to a JSON string and the
            // tag "GM37". 301 and 302 only drop the delegate.
            if (code == 300) {
                loginDelegate(new Printer().String(json), "GM37");
            }
            loginDelegate = null;
        }

        //登入驗證
        public void LoginVerify(string token) {
            // token must be JSON with a boolean success. On failure uid, oid and access_token stay
            // null and channelUID keeps its previous value. The SDK is told the outcome in both
            // cases, and access_token is passed only when the node is a string.
            var parser = new TinyJSON.Parser();
            var root = parser.Load(token);//将json字符串转换成Node对象
            bool success = (bool)root["success"];
            string uid = null, oid = null, access_token = null;
            if (success)
            {
                uid = (string)root["uid"];
                channelUID = uid;
                oid = (string)root["oid"];
                access_token = root["access_token"].IsString() ? (string)root["access_token"] : null;
            }
            
            CySdk.PlatformGame.game().tokenVerify(success, uid, oid, access_token);
        }


        /// <summary>
        /// Registered once and kept: ProcessLogout calls it on state 200 and does not clear it.
        /// </summary>
        public void RegisterLogout(UnityAction cb) {
            logoutDelegate = cb;
        }
        public void RegisterSwitchUser(UnityAction<string, string> cb)
        {
            switchUserDelegate = cb;
        }

                    
        


        // 登出帳號
        public void Logout()
        {
            CySdk.PlatformGame.game().logout();
        }                     
        

        
        private void ProcessLogout() 
        {
            logoutDelegate();
        }

        private void ProcessSwitchUser(int code, Node json)
        {
            // Only 600 carries a new account. Like a login result, its data node is re-serialized
            // and passed with "GM37". 601 is ignored, and the delegate stays registered.
            if (code != 600) return;
            switchUserDelegate(new Printer().String(json), "GM37");
        }

        // 進入遊戲區服
        public void EnterServer()
        { //调用getHost后传入hold的serviceType
            // Sends a fixed service type 1002 together with a fixed server-area name.
            CySdk.PlatformGame.game().enterServer(1002, "大區");
        }

        // 進入遊戲
        public void EnterGame(string info)
        {
            // info must hold account, name, level, guildName, money3, vip and cts. An empty name
            // is replaced by a fixed default before it reaches the SDK. money3 is sent as the
            // power value, and cts is read as an int and then widened to long.
            var parser = new TinyJSON.Parser();
            var root = parser.Load(info);
            string id = (string)root["account"];
            string name = (string)root["name"];
            name = name == string.Empty ? "葉夜" : name;
            int level = (int)root["level"];
            string guildName = (string)root["guildName"];
            int power = (int)root["money3"];
            int vip = (int)root["vip"];
            long createTime = (int)root["cts"];

            CySdk.PlatformGame.game().gameStarted(id, name, level, guildName, power, vip, createTime);
        }
          
        // 角色創建了
        public void RoleCreate(string info)
        {
            // Reads the same account, name, level and cts fields as EnterGame and applies the same
            // default for an empty name.
            var parser = new TinyJSON.Parser();
            var root = parser.Load(info);
            string id = (string)root["account"];
            string name = (string)root["name"];
            name = name == string.Empty ? "葉夜" : name;
            int level = (int)root["level"];
            long createTime = (int)root["cts"];
            
            CySdk.PlatformGame.game().roleCreate(id, name, level, createTime);
        }

        public void RoleUpgrade(int level) {
            CySdk.PlatformGame.game().roleUpgrade(level);
        }


        public void GameEvent(string eventId)
        {
            CySdk.PlatformGame.game().gameEvent(eventId);
        }
              
        
        public bool CanLogout()
        {
            // Asks the SDK whether API 0 is available. SwitchUser checks API 3 the same way.
            return CySdk.PlatformGame.game().apiAvailable(0);
        }
        /// <summary>
        /// android / win
        /// </summary>
        public void GetGoodsData(UnityAction<string> cb)
        {
            // The caller is answered at once with "-". The stored delegate is called again only if
            // the SDK later sends state 800, which passes the data as a JSON string, or 801, which
            // passes an empty string.
            goodsDataDelegate = cb;
            cb("-");
        }

        private void ProcessGoodsData(Node json)
        {
            goodsDataDelegate(new Printer().String(json));
            goodsDataDelegate = null;
        }

        private void ProcessGoodsDataFailed()
        {
            goodsDataDelegate(string.Empty);
            goodsDataDelegate = null;
        }
        
        // 退出遊戲
        public void Quit(bool force = false)
        {
            // A forced quit skips confirmation: it calls killGame once the SDK is initialised and
            // Application.Quit otherwise.
            if (force)
            {
                if (inited) CySdk.PlatformGame.game().killGame();
                else Application.Quit();
                return;
            }

            if (!inited) return;

            // The first call asks the SDK to exit, and the SDK answers 500 to quit now or 501 to
            // ask for confirmation. A call while the popup is open cancels it and resets the
            // state, so the same action opens and closes the dialog.
            if (!quiting) CySdk.PlatformGame.game().exit();
            else
            {
                if (confirmPopup != null) confirmPopup.transform.GetComponent<Popup>().OnCancel();
                quiting = false;
                confirmPopup = null;
            }
        }

        void ProcessExit(int code)
        {
            if (code == 500) FinalQuit();
            else if (code == 501)
            {
                quiting = true;

                // The popup's callback resets quiting whatever the choice and quits only on
                // confirm. confirmPopup is kept so that Quit can cancel the popup.
                confirmPopup = GameManager.Instance.CreateConfirmPopupAndInit(LocalizationManager.GetLocalizedText("ConfirmQuitGame"), (bool confirm) =>
                {
                    quiting = false;
                    if (confirm) FinalQuit();
                });
            }
        }

        private void ProcessShare(Node json) 
        {
            // A code of 1 counts as success and calls back with null. Any other value calls back
            // with a fixed failure text, so null means success to the caller.
            int flag = (int)json["code"];
            if (flag == 1)
            {
                Debug.Log("unity share SuccessFull");
                shareDelegate(null);
            }
            else 
            {
                Debug.Log("unity share Fail");
                shareDelegate("分享失敗");
            }
        }

        void FinalQuit()
        {
            CySdk.PlatformGame.game().killGame();
        }

        // 切换账号
        public void SwitchUser()
        {
            // When the SDK reports API 3 as unavailable, the call returns without starting
            // anything.
            if (!CySdk.PlatformGame.game().apiAvailable(3))
            {
                return;
            }

            CySdk.PlatformGame.game().switchUser();            
        }

        // 供用戶中心使用
        public string GetChannelId()
        {
            // This id comes from the SDK config's cmbiChannelId, while GetRechargeChannelId reads
            // channelId.
            return CySdk.PlatformGame.config().cmbiChannelId();
        }

        // 供計費使用
        public string GetRechargeChannelId()
        {
            return CySdk.PlatformGame.config().channelId();
        }

        public string GetUID()
        {
            return channelUID;
        }



        // 獲取設備標識
        public string GetDeviceID()
        {
            return CySdk.PlatformGame.config().deviceId();
        }

        // 運行環境使用的
        public string GetEnviorment()
        {
            return "official";
        }


        public void Pay(string bill, string goodsId, int balance, int vipLevel, UnityAction<string> action) {
            // The bill is UTF-8 encoded and then Base64-encoded before it reaches the SDK; for
            // example, bill "ab" is sent as "YWI=". The outcome arrives as state 100, 101 or 102.
            payDelegate = action;

            CySdk.PlatformGame.game().pay(goodsId, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(bill)), balance, vipLevel);            
        }

        private void ProcessPay(int code, Node json)
        {
            // Turns the state into a small JSON string. 100 gives result true, 101 gives result
            // false with the localized HintRechargeFailed text, and 102 gives result false with no
            // message.
            if (code == 100)
            { // 支付成功
                payDelegate("{\"result\":true}");
            }
            else if (code == 101)
            { // 支付失敗
                payDelegate("{\"result\":false, \"msg\":\"" + LocalizationManager.GetLocalizedText("HintRechargeFailed") + "\"}");
            }
            else
            { // 支付未完成 (用戶取消)
                payDelegate("{\"result\":false}");
            }

            

            payDelegate = null;
        }

        public string ParseInfo(string info)
        {
            // info must be an integer string, or int.Parse throws. Each listed negative code maps
            // to a fixed message. -4 and -7 share one message, as do -2 and -9, and 0 or any
            // unlisted code gets the same message as -1.
            int code = int.Parse(info);

            string message = string.Empty;
            switch (code)
            {
                case -1:
                    message = "兌換碼不存在！";
                    break;
                case -2:
                    message = "兌換碼已失效！";
                    break;
                case -4:
                    message = "請輸入正確的兌換碼！";
                    break;
                case -5:
                    message = "兌換碼已使用！";
                    break;
                case -6:
                    message = "您已領取過該類型的兌換碼，請勿重複領取！";
                    break;
                case -7:
                    message = "請輸入正確的兌換碼！";
                    break;
                case -8:
                    message = "請在活動期間使用兌換碼！";
                    break;
                case -9:
                    message = "兌換碼已失效！";
                    break;
                case 0: //成功
                default:
                    message = "兌換碼不存在！";
                    break;
            }
            return message;
        }

        public string GetVersionName()
        {
            return CySdk.PlatformGame.config().sdkVersionName();
        }

        public void ReplaceOrder() {
            CySdk.PlatformGame.game().replaceOrder();
        }

        public void ShareToSNS(int platform, UnityAction<string> cb) {
            // The callback is stored before the share starts. Only platform 25 starts an SDK share
            // of ScreenShot.jpg under persistentDataPath, and its answer arrives as state 1107.
            // Platform 26 and any other value only log, and the callback is not called.
            shareDelegate = cb;
            Debug.Log("unity shareFaceBook C#");
            string headerPath = Application.persistentDataPath + "/ScreenShot.jpg";
            if(platform == 25)
                CySdk.PlatformGame.game().shareFaceBook(headerPath);
            else if(platform == 26)
                Debug.Log("Line No sharing");
        }

    }
}

/*
 * Implements IChannel by handing requests to FireBaseManager and taking the answers through
 * OnResultCallback. Each request method stores its callback in a delegate field and calls the
 * manager; the JSON result that comes back carries a state_code that OnResultCallback routes to
 * the matching Process method. Most Process methods invoke the stored delegate once and then clear
 * it, so each such callback answers one result. Shared state is the init flag, which steers Quit,
 * the quitting flag held while the exit confirmation is open, the channel UID saved by
 * LoginVerify, and the environment name.
 */
using System;
using TinyJSON;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;


namespace Minevex
{
    public class ChannelFireBase : IChannel
    {
       /// <summary>
       /// Pending callbacks; init, host, login, goods and pay ones are cleared by their Process
       /// method after use, while logout, switch-user and share callbacks stay set.
       /// </summary>
       private UnityAction<bool, string> initDelegate;
       private UnityAction<string, string, string, string> getHostDelegate;
       private UnityAction<bool, string, string> loginDelegate;
       private UnityAction<string, string> switchUserDelegate;
       private UnityAction<string> goodsDataDelegate;
       private UnityAction<string> payDelegate;
       private UnityAction<string> shareDelegate;
       private UnityAction<bool> loginVerifyDelegate;
       private UnityAction logoutDelegate;


       /// <summary>
       /// True only after an init result with code 400; Quit uses it to choose between the
       /// manager's exit flow and Application.Quit.
       /// </summary>
       private bool inited = false;
       /// <summary>
       /// Set while the exit confirmation popup for code 501 is showing, so Quit does not ask the
       /// manager to exit again.
       /// </summary>
       private bool quiting = false;
       private string channelUID = string.Empty;
       private string enviorment = "official";

       public ChannelFireBase()
       {

       }

       /// <summary>
       /// Dispatches on state_code: 100–102 pay, 400, 401 and 4010–4016 init, 1101/1102 host, 200
       /// logout, 600/601 switch user, 300–302 login, 800/801 goods data, 500/501 exit, 1107 share;
       /// any other code is ignored. Where a handler takes data, it gets the "data" node as parsed.
       /// </summary>
       public void OnResultCallback(string jsonParam)
       {
          Parser parser = new Parser();
          Node json = parser.Load(jsonParam);
          int code = (int)json["state_code"];
          Debug.Log("unity code"+ code);
          switch (code)
          {
                case 100:
                case 101:
                case 102:
                  ProcessPay(code, json["data"]);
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
                  ProcessInit(code);
                  break;
                case 1101:
                case 1102:
                   ProcessGetHost(code, json["data"]);
                   break;
                case 200:
                  ProcessLogout();
                  break;
                case 600:
                case 601:
                  ProcessSwitchUser(code, json["data"]);
                  break;
               case 300:
               case 301:
               case 302:
                   ProcessLogin(code, json["data"]);
                   break;
                case 800:
                  ProcessGoodsData(json["data"]);
                  break;
                case 801:
                  ProcessGoodsDataFailed();
                  break;
               case 500:
               case 501:
                  ProcessExit(code);
                  break;
               case 1107:
                  ProcessShare(json["data"]);
                  break;
               default:
                  break;
             }
         }
         /// <summary>
         /// The callback is stored before the manager call, so a result delivered during that call
         /// already finds it.
         /// </summary>
         public void Init(UnityAction<bool, string> cb)
         {
            initDelegate = cb;
		 	FireBaseManager.Instance.Init();
         }

         void ProcessInit(int code)
         {
            // Only 400 counts as success and leaves the message empty; 401 and 4010–4016 report
            // false with a code-specific message.
            inited = (code == 400);
            string msg = string.Empty;
            switch(code)
			{
				case 401:
					msg = "初始化失败";
                    break;
   				case 4010:
					msg = "参数配置初始化失败";
                    break;
   				case 4011:
					msg = "是否强更协议失败";
                    break;
   				case 4012:
					msg = "强更异常";
                    break;
   				case 4013:
					msg = "网络错误";
                    break;
   				case 4014:
					msg = "渠道初始化失败";
                    break;
   				case 4015:
					msg = "未知错误";
                    break;
   				case 4016:
					msg = "渠道初始化异常";
                    break;
			}
            initDelegate(inited, msg);
            initDelegate = null;
         }

        public void GetHost(UnityAction<string,string,string,string> cb)
		{
			getHostDelegate = cb;
			FireBaseManager.Instance.GetHost();
		}

        /// <summary>
        /// For 1101 the stored callback is handed to GameManager with the app version and a gate
        /// address, leaving GameManager to answer it; any other code answers with four nulls.
        /// Either way the field is cleared afterwards.
        /// </summary>
        private void ProcessGetHost(int code, Node json)
		{
			if(code == 1101)
            {				
				string version = Application.version;
				string gateAddress = "http://gate.example/gm37/gethost";
                GameManager.Instance.ChannelCallGetHost(gateAddress, version, getHostDelegate);
            }
            else
            {
                 getHostDelegate(null, null, null, null);//不处理
            }
          getHostDelegate = null;
		}

        #region Login
        /// <summary>
        /// login_type is cast to Enum_Login_Type for the manager, and true is returned at once; the
        /// real outcome arrives later as state code 300–302.
        /// </summary>
        public bool Login(UnityAction<bool, string, string> cb, int login_type, string account = "", string password = "")
        {
            loginDelegate = cb;

			FireBaseManager.Instance.Login((Enum_Login_Type)login_type, account, password);
			
            return true;
        }


		
        void ProcessLogin(int code, Node json)
        {
            // 300 reports success, 301 and 302 failure; both pass the data node re-serialized as
            // JSON and the tag "firebase".
            switch(code)
			{
				case 300:
					loginDelegate(true, new Printer().String(json), "firebase");
                    break;
				default:
					loginDelegate(false, new Printer().String(json), "firebase");
                    break;
			}
            loginDelegate = null;
        }

        /// <summary>
        /// Reads "success" from the token JSON; on success the uid is kept in channelUID, which
        /// GetUID returns later.
        /// </summary>
        public void LoginVerify(string token)
        {

            Parser parser = new Parser();
            Node body = parser.Load(token);
            bool ok = (bool)body["success"];
            string uid = null;
            string oid = null;
            string accessToken = null;

            if (ok)
            {
                uid = (string)body["uid"];
                channelUID = uid;
                oid = (string)body["oid"];
                accessToken = body["access_token"].IsString() ? (string)body["access_token"] : null;
            }
        }
        #endregion

        #region Logout
        public void RegisterLogout(UnityAction cb)
        {
            logoutDelegate = cb;
        }

        public void RegisterSwitchUser(UnityAction<string, string> cb)
        {
            switchUserDelegate = cb;
        }
        public void Logout()
        {
		    FireBaseManager.Instance.LogOut();
        }
        void ProcessLogout()
        {
            logoutDelegate();
        }

        /// <summary>
        /// Only 600 reaches the registered callback; 601 is accepted and ignored.
        /// </summary>
        void ProcessSwitchUser(int code, Node json)
        {
            if (code == 600)
                switchUserDelegate(new Printer().String(json), "firebase");
        }
        #endregion

        public void EnterServer()
        {

        }

        #region

        /// <summary>
        /// Only the original info string is passed on to the manager; the fields read here,
        /// including the default for an empty name, stay local.
        /// </summary>
        public void EnterGame(string info)
        {
            Parser parser = new Parser();
            Node node = parser.Load(info);

			string account = (string)node["account"];
			string name = (string)node["name"];
			name = (name == string.Empty) ? "叶夜" : name;
			int level = (int)node["level"];
			string guildName = (string)node["guildName"];
			int money = (int)node["money3"];
			int vip = (int)node["vip"];
            long user_create_time = (int)node["cts"];
			
			FireBaseManager.Instance.EnterGame(info);

        }

        public void RoleCreate(string info)
        {

            Parser parser = new Parser();
            Node node = parser.Load(info);
			string account = (string)node["account"];
			string name = (string)node["name"];
			name = (name == string.Empty) ? "叶夜" : name;
			int level = (int)node["level"];
			long user_create_time = (int)node["cts"];
            FireBaseManager.Instance.CreateRole(info);
        }

        public void RoleUpgrade(int level)
        {
            FireBaseManager.Instance.UpdateRoleLevel(level);

        }

        public void GameEvent(string eventId)
        {
            Debug.Log("unity:" + eventId);
            // Only the "InitPay" id triggers anything; other ids are just logged.
            if(eventId == "InitPay")
            {
                FireBaseManager.Instance.InitPaySDK();
            }

        }

        public bool CanLogout()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// The callback is answered immediately with "-" and also kept, so a later 800 result
        /// passes it the data JSON and 801 an empty string.
        /// </summary>
        public void GetGoodsData(UnityAction<string> cb)
        {
            goodsDataDelegate = cb;
			cb("-");
           
        }

        void ProcessGoodsData(Node json)
        {
            goodsDataDelegate(new Printer().String(json));
            goodsDataDelegate = null;
        }

        void ProcessGoodsDataFailed()
        {
            goodsDataDelegate(string.Empty);
            goodsDataDelegate = null;
        }

        #region Exit
        /// <summary>
        /// With force, an initialized channel goes through the manager's exit flow and an
        /// uninitialized one quits the application directly. Without force, nothing happens before
        /// init, and the call is dropped while a confirmation is open.
        /// </summary>
        public void Quit(bool force = false)
        {
            if(force)
            {
                if(inited)
                   FireBaseManager.Instance.Exit();
                else
                   Application.Quit();
                return;
            }

            if (inited == false)
               return;
            if (!quiting)
               FireBaseManager.Instance.Exit();
        }

        void ProcessExit(int code)
        {
            // 500 exits at once; 501 asks the player first, and the quitting flag holds off
            // further Quit calls until the popup answers.
            if (code == 500)
            {
                FinalQuit();
            }
            else if (code == 501)
            {
                quiting = true;
                GameManager.Instance.ShowConfirmPopup(LocalizationManager.GetLocalizedText("ConfirmQuitGame"), (bool confirm)=>{
                    quiting = false;
                    if(confirm)
                        FinalQuit();
                });
            }
        }
        #endregion

        #region Share
        /// <summary>
        /// Code 1 reports success as a null message; any other code passes a fixed failure message.
        /// </summary>
        void ProcessShare(Node json)
        {
            int code = (int)json["code"];
            if(code == 1)
            {
                Debug.Log("unity share SuccessFull");
                shareDelegate(null);
            }
            else
            {
                Debug.Log("unity share Fail");
                shareDelegate("分享失败");
            }
        }
        #endregion

        /// <summary>
        /// Close Unity
        /// </summary>
        void FinalQuit()
        {
            FireBaseManager.Instance.ExitGame();
        }

        public void SwitchUser()
        {
        }

        /// <summary>
        /// Channel ID
        /// </summary>
        public string GetChannelId()
        {
             return FireBaseManager.Instance.ChannelId.ToString();
        }
        /// <summary>
        /// Channel ID (Payment)
        /// </summary>
        public string GetRechargeChannelId()
        {
             // Returns the same value as GetChannelId.
             return FireBaseManager.Instance.ChannelId.ToString();
        }

        /// <summary>
        /// UID
        /// </summary>
        public string GetUID()
        {
            return channelUID;
        }

        public string GetDeviceID()
        {
            return FireBaseManager.Instance.DeviceID;
        }



        public void SetEnviorment(string env)
        {
            enviorment = env;
        }

        /// <summary>
        /// 环境
        /// </summary>
        public string GetEnviorment()
        {
            return enviorment;
        }

        #region
        /// <summary>
        /// The callback is kept for ProcessPay and also passed to the manager directly.
        /// </summary>
        public void Pay(string bill, string goodsId, int balance, int vipLevel, UnityAction<string> action)
        {
            payDelegate = action; 
			Debug.Log("Unity PayC# balance ="+ balance + ":"+ goodsId +":"+ bill);			
		   FireBaseManager.Instance.Pay(bill, goodsId, balance, vipLevel, action);
        }

        /// <summary>
        /// 100 answers {"result":true}, 101 false with the localized HintRechargeExit text as msg,
        /// and 102 false with no message.
        /// </summary>
        void ProcessPay(int code, Node json)
        {
			if(code == 100)
			payDelegate("{\"result\":true}");
			else if(code == 101)
			payDelegate("{\"result\":false, \"msg\":\"" + LocalizationManager.GetLocalizedText("HintRechargeExit")+"\"}");
			else
			payDelegate("{\"result\":false}");
			 
            payDelegate = null;
        }

        /// <summary>
        /// Maps a numeric code given as text to a message; -4 and -7 share one, as do -2 and -9,
        /// and -3 or any unlisted number falls back to the default. Text that is not an integer
        /// makes int.Parse throw.
        /// </summary>
        public string ParseInfo(string info)
        {
            int msgType = int.Parse(info);

            string info1 = string.Empty;
            switch (msgType)
            {
                case -1:
                    info1 = "兑换码不存在！";
                    break;
                case -2:
                    info1 = "兑换码已失效！";
                    break;
                case -4:
                    info1 = "请输入正确的兑换码！";
                    break;
                case -5:
                    info1 = "兑换码已使用！";
                    break;
                case -6:
                    info1 = "您已领取过该类型的兑换码，请勿重复领取！";
                    break;
                case -7:
                    info1 = "请输入正确的兑换码！";
                    break;
                case -8:
                    info1 = "请在活动期间使用兑换码！";
                    break;
                case -9:
                    info1 = "兑换码已失效！";
                    break;
                default:
                    info1 = "兑换码不存在！";
                    break;
            }
            return info1;
        }

        #endregion

        public string GetVersionName()
        {
             return FireBaseManager.Instance.SDKVersion();
        }
        public void ReplaceOrder()
        {
        }

        /// <summary>
        /// Platform 25 goes to the manager, 26 only logs, and any other value does nothing; the
        /// callback is kept for the later 1107 result.
        /// </summary>
        public void ShareToSNS(int platform, string contentURL, string contentTitle, string contentDescription, string imgURl, UnityAction<string> cb)
        {
            shareDelegate = cb;
		    Debug.Log("unity shareFaceBook C#");
            string path = Application.persistentDataPath + "/ScreenShot.jpg";
			if(platform == 25)
            {
			    FireBaseManager.Instance.ShareToSNS(platform, contentURL, contentTitle, contentDescription, imgURl);
			}
            else if(platform == 26)
            {
                 Debug.Log("Line No sharing" );      
            }            
        }


    }
}

using System;
using UnityEngine;
using UnityEngine.Events;

namespace Minevex
{
    public enum Enum_Login_Type
    {
        FACEBOOK,
        GOOGLEPLAY
    }

    /// <summary>
    /// The Firebase channel's SDK calls, carried out by FireBaseSDK, which reports each result to
    /// Channel.OnResultCallback. Firebase has no exit dialog of its own, so Exit asks the game for its
    /// confirm popup (501).
    /// </summary>
    public class FireBaseManager
    {
        private const int CHANNEL_ID = 1;
        private const int EXIT_GAME_DIALOG = 501;

        private static FireBaseManager sInstance;

        public static FireBaseManager Instance
        {
            get
            {
                if (sInstance == null)
                {
                    sInstance = new FireBaseManager();
                }
                return sInstance;
            }
        }

        public int ChannelId
        {
            get
            {
                return CHANNEL_ID;
            }
        }

        public string DeviceID
        {
            get
            {
                return FireBaseSDK.Instance().GetDeviceId();
            }
        }

        public void Init()
        {
            FireBaseSDK.Instance().InitSDK();
        }

        public void GetHost()
        {
            FireBaseSDK.Instance().GetHostSuccess();
        }

        /// <summary>
        /// With an account it signs in by e-mail and password; without one, with the provider of login_type.
        /// </summary>
        public void Login(Enum_Login_Type login_type, string account, string password)
        {
            if (!string.IsNullOrEmpty(account))
            {
                FireBaseSDK.Instance().FireBaseLogin(account, password);
            }
            else
            {
                FireBaseSDK.Instance().Login((FireBaseSDK.Enum_Login_Type)login_type);
            }
        }

        public void LogOut()
        {
            FireBaseSDK.Instance().LoginOut();
        }

        public void EnterGame(string info)
        {
            FireBaseSDK.Instance().EnterGame(info);
        }

        /// <summary>
        /// Firebase keeps no role data.
        /// </summary>
        public void CreateRole(string info)
        {
        }

        public void UpdateRoleLevel(int level)
        {
        }

        public void InitPaySDK()
        {
            FireBaseSDK.Instance().InitPaySDK();
        }

        public void Exit()
        {
            Channel.Instance.OnResultCallback("{\"state_code\":" + EXIT_GAME_DIALOG + "}");
        }

        public void ExitGame()
        {
            Application.Quit();
        }

        public void Pay(string bill, string goodsId, int balance, int vipLevel, UnityAction<string> action)
        {
            FireBaseSDK.Instance().Pay(bill, goodsId, action);
        }

        public string SDKVersion()
        {
            return Application.version;
        }

        public void ShareToSNS(int platform, string contentURL, string contentTitle, string contentDescription, string imgURL)
        {
            FireBaseSDK.Instance().ShareLink(new Uri(contentURL), contentTitle, contentDescription, string.IsNullOrEmpty(imgURL) ? null : new Uri(imgURL));
        }
    }
}

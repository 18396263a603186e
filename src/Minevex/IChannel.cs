/*
 * Declares the calls each platform channel answers, mostly asynchronous: results return through
 * the UnityAction callbacks passed in, or as JSON text to OnResultCallback, as
 * FireBaseManager.Exit sends a state_code there.
 */
using UnityEngine.Events;

namespace Minevex
{
    /// <summary>
    /// A platform channel (its SDK's login, pay, share and exit); Channel forwards to the one in use.
    /// </summary>
    public interface IChannel
    {
        void OnResultCallback(string jsonParam);
        void Init(UnityAction<bool, string> cb);
        void GetHost(UnityAction<string, string, string, string> cb);
        /// <summary>
        /// Besides reporting through cb it returns a bool; login_type is a plain int here, where
        /// FireBaseManager.Login takes Enum_Login_Type.
        /// </summary>
        bool Login(UnityAction<bool, string, string> cb, int login_type, string account, string password);
        void LoginVerify(string token);
        void RegisterLogout(UnityAction cb);
        void RegisterSwitchUser(UnityAction<string, string> cb);
        void Logout();
        void EnterServer();
        void EnterGame(string info);
        void RoleCreate(string info);
        void RoleUpgrade(int level);
        void GameEvent(string eventId);
        bool CanLogout();
        void GetGoodsData(UnityAction<string> cb);
        void Quit(bool force);
        void SwitchUser();
        string GetChannelId();
        string GetRechargeChannelId();
        string GetUID();
        string GetDeviceID();
        void SetEnviorment(string env);
        string GetEnviorment();
        void Pay(string bill, string goodsId, int balance, int vipLevel, UnityAction<string> action);
        string ParseInfo(string info);
        string GetVersionName();
        void ReplaceOrder();
        /// <summary>
        /// Unlike FireBaseManager.ShareToSNS, this also takes a callback for the share's result.
        /// </summary>
        void ShareToSNS(int platform, string contentURL, string contentTitle, string contentDescription, string imgURl, UnityAction<string> cb);
    }
}

/*
 * Gives scripts one fixed entry point to platform services such as login, payment, sharing and
 * device data. A single Channel instance, made when the class loads, forwards each call to a
 * ChannelFireBase held as IChannel. Methods that take a LuaFunction wrap it in a lambda that calls
 * the function with the delegate's arguments, so the channel never sees Lua types. Methods that
 * take a UnityAction pass it through unchanged, and return values come straight back from the
 * channel.
 */
using LuaInterface;
using UnityEngine.Events;

namespace Minevex
{
    /// <summary>
    /// The game's platform channel: forwards every call to this build's IChannel, turning the Lua functions that
    /// scripts pass into the delegates the channel takes.
    /// </summary>
    public class Channel
    {
        /// <summary>
        /// Created eagerly through the private constructor, so Instance never returns null and no
        /// second Channel can be made outside this class.
        /// </summary>
        private static readonly Channel sInstance = new Channel();

        public static Channel Instance
        {
            get
            {
                return sInstance;
            }
        }

        /// <summary>
        /// This is the only implementation chosen here, so changing this initializer changes the
        /// platform backend for every method below.
        /// </summary>
        private IChannel mChannel = new ChannelFireBase();

        private Channel()
        {
        }

        public void OnResultCallback(string jsonParam)
        {
            mChannel.OnResultCallback(jsonParam);
        }

        public void Init(UnityAction<bool, string> cb)
        {
            mChannel.Init(cb);
        }

        public void GetHost(UnityAction<string, string, string, string> cb)
        {
            mChannel.GetHost(cb);
        }

        /// <summary>
        /// cb gets (success, data, channel name).
        /// </summary>
        public bool Login(LuaFunction cb, int login_type, string account, string password)
        {
            // The bool returned is the channel's own. The lambda holds cb and calls it with (ok,
            // data, channel) when the channel invokes the delegate.
            return mChannel.Login((ok, data, channel) => cb.Call(ok, data, channel), login_type, account, password);
        }

        public void LoginVerify(string token)
        {
            mChannel.LoginVerify(token);
        }

        public void RegisterLogout(LuaFunction cb)
        {
            // Registration stores a closure over cb, and cb is called with no arguments each time
            // the channel invokes the logout delegate.
            mChannel.RegisterLogout(() => cb.Call());
        }

        public void RegisterSwitchUser(LuaFunction cb)
        {
            mChannel.RegisterSwitchUser((data, channel) => cb.Call(data, channel));
        }

        public void Logout()
        {
            mChannel.Logout();
        }

        public void EnterServer()
        {
            mChannel.EnterServer();
        }

        public void EnterGame(string info)
        {
            mChannel.EnterGame(info);
        }

        public void RoleCreate(string info)
        {
            mChannel.RoleCreate(info);
        }

        public void RoleUpgrade(int level)
        {
            mChannel.RoleUpgrade(level);
        }

        public void GameEvent(string eventId)
        {
            mChannel.GameEvent(eventId);
        }

        public bool CanLogout()
        {
            return mChannel.CanLogout();
        }

        public void GetGoodsData(LuaFunction cb)
        {
            // The data the channel supplies is handed to cb as its only argument.
            mChannel.GetGoodsData(data => cb.Call(data));
        }

        public void Quit(bool force = false)
        {
            mChannel.Quit(force);
        }

        public void SwitchUser()
        {
            mChannel.SwitchUser();
        }

        public string GetChannelId()
        {
            return mChannel.GetChannelId();
        }

        public string GetRechargeChannelId()
        {
            return mChannel.GetRechargeChannelId();
        }

        public string GetUID()
        {
            return mChannel.GetUID();
        }

        public string GetDeviceID()
        {
            return mChannel.GetDeviceID();
        }

        public void SetEnviorment(string env)
        {
            mChannel.SetEnviorment(env);
        }

        public string GetEnviorment()
        {
            return mChannel.GetEnviorment();
        }

        /// <summary>
        /// cb gets the result as JSON, {"result":true} when paid.
        /// </summary>
        public void Pay(string bill, string goodsId, int balance, int vipLevel, LuaFunction cb)
        {
            // The result string is handed to cb unchanged, and parsing the JSON is left to the
            // script.
            mChannel.Pay(bill, goodsId, balance, vipLevel, result => cb.Call(result));
        }

        public string ParseInfo(string info)
        {
            return mChannel.ParseInfo(info);
        }

        public string GetVersionName()
        {
            return mChannel.GetVersionName();
        }

        public void ReplaceOrder()
        {
            mChannel.ReplaceOrder();
        }

        public void ShareToSNS(int platform, string contentURL, string contentTitle, string contentDescription, string imgURl, UnityAction<string> cb)
        {
            // Unlike the LuaFunction methods, this one passes cb straight to the channel without
            // wrapping it.
            mChannel.ShareToSNS(platform, contentURL, contentTitle, contentDescription, imgURl, cb);
        }
    }
}

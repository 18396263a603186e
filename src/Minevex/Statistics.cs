/*
 * Keeps one lazily created shared object that takes game analytics calls. Register, login, order,
 * event and test calls write their arguments to the Unity console. Init and payment calls do
 * nothing. DeviceID is read from Channel.Instance.
 */
using UnityEngine;
using LuaInterface;

namespace Minevex
{
    public class Statistics
    {
        static Statistics instance;
        private static string ANDROID_APPID = "ANDROID_APP_ID_PLACEHOLDER";
        private static string IOS_APPID = "IOS_APP_ID_PLACEHOLDER";
        string iosPayType = "AppStore";
        string moneyType = "CNY";

        public Statistics()
        {
        }

        public static Statistics Instance
        {
            get
            {
                // The object is built on first access, so every later caller gets the same one.
                if (instance == null)
                {
                    instance = new Statistics();
                }
                return Statistics.instance;
            }
        }

        public string DeviceID
        {
            get
            {
                // The value isn't cached, so each read asks Channel.Instance again.
                return Channel.Instance.GetDeviceID();
            }
        }

        public void GameInit(string channelId)
        {
        }

        public void GameRegister(string account)
        {
            UnityEngine.Debug.Log("Register:account =" + account);
        }

        public void GameLogin(string account)
        {
            UnityEngine.Debug.Log("Login:account =" + account);
        }

        public void GameSetPayment(string transactionId, float currencyAmount)
        {
        }

        public void GameSetOrder(string transactionId, float currencyAmount)
        {
            UnityEngine.Debug.Log("SetOrder:transactionId =" + transactionId + ":currencyAmount =" + currencyAmount);
        }
        public void GameSetEvent(int eventId)
        {
            UnityEngine.Debug.Log("SetEvent:eventId =" + eventId);
        }
        /// <summary>
        /// print is only written out as True or False and doesn't decide whether the log line
        /// appears.
        /// </summary>
        public void GameTestDebugLog(bool print)
        {
            UnityEngine.Debug.Log("TestDebugLog:print =" + print);
        }
    }
}

// Stand-in for the CySdk platform SDK (CySdk.PlatformGame): every answer goes, on a later frame, to the callback
// given to initSDK as {"state_code", "data"} JSON. Init 400, host 1101, logout 200, exit 501 (the game asks).
// No one is at its dialogs: login answers 302 (cancelled) and switching user 601 unless a test registered an
// account; pay answers 102 (not paid) unless a test called ApproveNextPurchase; sharing answers 1107 with code 0
// unless an account is registered. RegisterTestAccount, ApproveNextPurchase, Calls and ResetTestState are for
// tests, not CySdk's API.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using StandIns;
using UnityEngine;

namespace CySdk
{
    public static class PlatformGame
    {
        static readonly object sLock = new object();
        static readonly List<string> sCalls = new List<string>();
        static readonly GameApi sGame = new GameApi();
        static readonly ConfigApi sConfig = new ConfigApi();
        static Action<string> sCallback;
        static string sAccountUid;
        static string sAccountToken;
        static int sApprovals;

        public static GameApi game()
        {
            return sGame;
        }

        public static ConfigApi config()
        {
            return sConfig;
        }

        /// <summary>For tests: the account that logs in at the SDK's login dialog.</summary>
        public static void RegisterTestAccount(string uid, string token)
        {
            lock (sLock)
            {
                sAccountUid = uid;
                sAccountToken = token;
            }
        }

        /// <summary>For tests: the next pay is paid (100) instead of left unpaid (102).</summary>
        public static void ApproveNextPurchase()
        {
            lock (sLock)
            {
                sApprovals++;
            }
        }

        /// <summary>For tests: each call to the SDK as "method(args)", in order.</summary>
        public static IReadOnlyList<string> Calls
        {
            get
            {
                lock (sLock)
                {
                    return sCalls.ToArray();
                }
            }
        }

        public static void ResetTestState()
        {
            lock (sLock)
            {
                sCalls.Clear();
                sCallback = null;
                sAccountUid = null;
                sAccountToken = null;
                sApprovals = 0;
            }
        }

        static void Record(string method, params object[] args)
        {
            var texts = new string[args.Length];
            for (int i = 0; i < args.Length; i++) texts[i] = Convert.ToString(args[i], CultureInfo.InvariantCulture);
            lock (sLock)
            {
                sCalls.Add(method + "(" + string.Join(", ", texts) + ")");
            }
        }

        static void Answer(int stateCode, Dictionary<string, object> data = null)
        {
            Action<string> callback;
            lock (sLock)
            {
                callback = sCallback;
            }
            if (callback == null) return;
            string json = JsonSerializer.Serialize(new Dictionary<string, object> { { "state_code", stateCode }, { "data", data ?? new Dictionary<string, object>() } });
            SdkStandIns.Post(() => callback(json));
        }

        static Dictionary<string, object> Account()
        {
            lock (sLock)
            {
                if (sAccountUid == null) return null;
                return new Dictionary<string, object> { { "uid", sAccountUid }, { "token", sAccountToken } };
            }
        }

        public class GameApi
        {
            internal GameApi()
            {
            }

            public void initSDK(Action<string> callback)
            {
                Record("initSDK");
                lock (sLock)
                {
                    sCallback = callback;
                }
                Answer(400);
            }

            public void getHost()
            {
                Record("getHost");
                Answer(1101);
            }

            public void login()
            {
                Record("login");
                Dictionary<string, object> account = Account();
                if (account == null) Answer(302); else Answer(300, account);
            }

            public void tokenVerify(bool success, string uid, string oid, string accessToken)
            {
                Record("tokenVerify", success, uid, oid, accessToken);
            }

            public void logout()
            {
                Record("logout");
                Answer(200);
            }

            public void switchUser()
            {
                Record("switchUser");
                Dictionary<string, object> account = Account();
                if (account == null) Answer(601); else Answer(600, account);
            }

            public bool apiAvailable(int api)
            {
                Record("apiAvailable", api);
                return true;
            }

            public void enterServer(int serverId, string serverName)
            {
                Record("enterServer", serverId, serverName);
            }

            public void gameStarted(string roleId, string roleName, int level, string guildName, int power, int vip, long createTime)
            {
                Record("gameStarted", roleId, roleName, level, guildName, power, vip, createTime);
            }

            public void roleCreate(string roleId, string roleName, int level, long createTime)
            {
                Record("roleCreate", roleId, roleName, level, createTime);
            }

            public void roleUpgrade(int level)
            {
                Record("roleUpgrade", level);
            }

            public void gameEvent(string eventId)
            {
                Record("gameEvent", eventId);
            }

            public void pay(string goodsId, string bill, int balance, int vipLevel)
            {
                Record("pay", goodsId, bill, balance, vipLevel);
                bool paid;
                lock (sLock)
                {
                    paid = sApprovals > 0;
                    if (paid) sApprovals--;
                }
                Answer(paid ? 100 : 102, new Dictionary<string, object> { { "goodsId", goodsId } });
            }

            public void replaceOrder()
            {
                Record("replaceOrder");
            }

            public void shareFaceBook(string imagePath)
            {
                Record("shareFaceBook", imagePath);
                Answer(1107, new Dictionary<string, object> { { "code", Account() == null ? 0 : 1 } });
            }

            public void exit()
            {
                Record("exit");
                Answer(501);
            }

            public void killGame()
            {
                Record("killGame");
                Application.Quit();
            }
        }

        public class ConfigApi
        {
            internal ConfigApi()
            {
            }

            public string cmbiChannelId()
            {
                return "1";
            }

            public string channelId()
            {
                return "1";
            }

            public string deviceId()
            {
                return StandIns.Android.GooglePlayBilling.DeviceId;
            }

            public string sdkVersionName()
            {
                return "1.0.0";
            }
        }
    }
}

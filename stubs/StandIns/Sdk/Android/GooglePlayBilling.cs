// Stand-in for the game's Java billing plugin on Android (com.minevex.game.billing.googleinappbilling.GooglePlayPay,
// reached through AndroidJavaClass) and the Google Play purchase dialog behind it. It answers as the plugin does,
// by UnitySendMessage to the object "google_billing", method "onCommonResult", with {"state_code", "data"} JSON,
// on a later frame: Init 400; Pay(sku) 105 (the game makes its order); Order() opens the purchase, which no one
// pays: 102 with responseCode 1 (cancelled), unless a test called ApproveNextPurchase, then 104 with the receipt;
// QueryPurchasesInApp() consumes the owned purchases, 100 each. Not Google's API: the host-facing members
// (ApproveNextPurchase, DeviceId, Calls, Reset) are for tests.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace StandIns.Android
{
    public static class GooglePlayBilling
    {
        public const string JavaClassName = "com.minevex.game.billing.googleinappbilling.GooglePlayPay";
        const string ReceiverObject = "google_billing";
        const string ReceiverMethod = "onCommonResult";

        static readonly object sLock = new object();
        static readonly List<string> sCalls = new List<string>();
        static readonly List<Purchase> sOwned = new List<Purchase>();
        static bool sInited;
        static int sApprovals;
        static int sOrderCount;
        static string sSku;

        class Purchase
        {
            public string sku;
            public string token;
            public string orderId;
        }

        /// <summary>The Android id that GetDeviceId answers.</summary>
        public static string DeviceId { get; set; } = "5f2c8e9a1b3d4c70";

        /// <summary>The static calls the game made, as "Method" or "Method(arg, ...)".</summary>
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

        /// <summary>The next purchase dialog is paid: Order answers 104 with a receipt instead of cancelled.</summary>
        public static void ApproveNextPurchase()
        {
            lock (sLock)
            {
                sApprovals++;
            }
        }

        public static void Reset()
        {
            lock (sLock)
            {
                sCalls.Clear();
                sOwned.Clear();
                sInited = false;
                sApprovals = 0;
                sOrderCount = 0;
                sSku = null;
            }
            DeviceId = "5f2c8e9a1b3d4c70";
        }

        /// <summary>The plugin's static methods, as AndroidJavaClass calls them.</summary>
        internal static object CallStatic(string method, object[] args)
        {
            lock (sLock)
            {
                sCalls.Add(args.Length == 0 ? method : method + "(" + string.Join(", ", args) + ")");
            }
            switch (method)
            {
                case "Init":
                    Init();
                    return null;
                case "Pay":
                    Pay(args.Length > 0 ? args[0] as string : null);
                    return null;
                case "Order":
                    Order();
                    return null;
                case "QueryPurchasesInApp":
                    QueryPurchasesInApp();
                    return null;
                case "Remove":
                    lock (sLock)
                    {
                        sOwned.Clear();
                    }
                    return null;
                case "GetDeviceId":
                    return DeviceId;
                default:
                    throw new AndroidJavaException("java.lang.NoSuchMethodError: no static method \"" + method + "\" in class " + JavaClassName);
            }
        }

        static void Init()
        {
            lock (sLock)
            {
                sInited = true;
            }
            Send(400, new Dictionary<string, object>());
        }

        static void Pay(string sku)
        {
            bool inited;
            lock (sLock)
            {
                inited = sInited;
                sSku = sku;
            }
            if (!inited)
            {
                // The billing service was never connected.
                Send(101, new Dictionary<string, object> { { "responseCode", -1 }, { "sku", sku } });
                return;
            }
            Send(105, new Dictionary<string, object> { { "sku", sku } });
        }

        static void Order()
        {
            Purchase bought = null;
            string sku;
            lock (sLock)
            {
                sku = sSku;
                if (sku != null && sApprovals > 0)
                {
                    sApprovals--;
                    sOrderCount++;
                    bought = new Purchase
                    {
                        sku = sku,
                        token = SdkStandIns.StableId("purchase:" + sOrderCount + ":" + sku + ":" + DateTime.UtcNow.Ticks, 40),
                        orderId = "GPA.0000-0000-0000-" + sOrderCount.ToString("00000")
                    };
                    sOwned.Add(bought);
                }
            }
            if (sku == null)
            {
                Send(101, new Dictionary<string, object> { { "responseCode", 6 } });
                return;
            }
            if (bought == null)
            {
                Send(102, new Dictionary<string, object> { { "responseCode", 1 }, { "sku", sku } });
                return;
            }
            string originalJson = JsonSerializer.Serialize(new Dictionary<string, object>
            {
                { "orderId", bought.orderId },
                { "packageName", Application.identifier },
                { "productId", bought.sku },
                { "purchaseState", 0 },
                { "purchaseToken", bought.token }
            });
            Send(104, new Dictionary<string, object>
            {
                { "packagename", Application.identifier },
                { "sku", bought.sku },
                { "purchasetoken", bought.token },
                { "signature", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(SdkStandIns.StableId(originalJson, 32))) },
                { "originaljson", originalJson }
            });
        }

        static void QueryPurchasesInApp()
        {
            Purchase[] owned;
            lock (sLock)
            {
                owned = sOwned.ToArray();
                sOwned.Clear();
            }
            foreach (Purchase p in owned)
            {
                Send(100, new Dictionary<string, object> { { "sku", p.sku }, { "purchasetoken", p.token } });
            }
        }

        /// <summary>UnitySendMessage: on a later frame, to the active object of that name, if there is one.</summary>
        static void Send(int stateCode, Dictionary<string, object> data)
        {
            string json = JsonSerializer.Serialize(new Dictionary<string, object> { { "state_code", stateCode }, { "data", data } });
            SdkStandIns.Post(() =>
            {
                GameObject receiver = GameObject.Find(ReceiverObject);
                if (receiver == null)
                {
                    Debug.Log("UnitySendMessage: object " + ReceiverObject + " not found");
                    return;
                }
                receiver.SendMessage(ReceiverMethod, json);
            });
        }
    }
}

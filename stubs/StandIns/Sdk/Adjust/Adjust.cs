// Stand-in for the Adjust SDK for Unity (com.adjust.sdk): records the calls, sends nothing. Adjust.Calls and
// Adjust.TrackedEvents (with the event's token, revenue and transaction id) are for tests, not Adjust's API.
using System;
using System.Collections.Generic;
using System.Globalization;
using StandIns;

namespace com.adjust.sdk
{
    public enum AdjustEnvironment
    {
        Production
    }

    public enum AdjustLogLevel
    {
        Suppress
    }

    public class AdjustConfig
    {
        public AdjustConfig(string appToken, AdjustEnvironment environment, bool allowSuppressLogLevel)
        {
            AppToken = appToken;
            Environment = environment;
            AllowSuppressLogLevel = allowSuppressLogLevel;
        }

        public string AppToken { get; }

        public AdjustEnvironment Environment { get; }

        public bool AllowSuppressLogLevel { get; }

        public AdjustLogLevel? LogLevel { get; private set; }

        public bool SendInBackground { get; private set; }

        public bool EventBufferingEnabled { get; private set; }

        public bool LaunchDeferredDeeplink { get; private set; }

        public void setLogLevel(AdjustLogLevel logLevel)
        {
            LogLevel = logLevel;
        }

        public void setSendInBackground(bool sendInBackground)
        {
            SendInBackground = sendInBackground;
        }

        public void setEventBufferingEnabled(bool eventBufferingEnabled)
        {
            EventBufferingEnabled = eventBufferingEnabled;
        }

        public void setLaunchDeferredDeeplink(bool launchDeferredDeeplink)
        {
            LaunchDeferredDeeplink = launchDeferredDeeplink;
        }
    }

    public class AdjustEvent
    {
        public AdjustEvent(string eventToken)
        {
            EventToken = eventToken;
        }

        public string EventToken { get; }

        public double? Revenue { get; private set; }

        public string Currency { get; private set; }

        public string TransactionId { get; private set; }

        public void setRevenue(double amount, string currency)
        {
            Revenue = amount;
            Currency = currency;
        }

        public void setTransactionId(string transactionId)
        {
            TransactionId = transactionId;
        }
    }

    /// <summary>Where the install came from; none arrives here, since nothing is sent.</summary>
    public class AdjustAttribution
    {
    }

    public static class Adjust
    {
        static readonly object sLock = new object();
        static readonly List<string> sCalls = new List<string>();
        static readonly List<AdjustEvent> sEvents = new List<AdjustEvent>();
        static AdjustConfig sConfig;
        static bool sEnabled = true;

        /// <summary>For tests: each call as "method(args)", in order.</summary>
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

        /// <summary>For tests: the events given to trackEvent while the SDK was started and enabled.</summary>
        public static IReadOnlyList<AdjustEvent> TrackedEvents
        {
            get
            {
                lock (sLock)
                {
                    return sEvents.ToArray();
                }
            }
        }

        /// <summary>For tests: the configuration given to start, or null.</summary>
        public static AdjustConfig StartedConfig
        {
            get { return sConfig; }
        }

        /// <summary>For tests: forgets the calls, the events and the start.</summary>
        public static void ResetRecords()
        {
            lock (sLock)
            {
                sCalls.Clear();
                sEvents.Clear();
                sConfig = null;
                sEnabled = true;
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

        public static void start(AdjustConfig adjustConfig)
        {
            Record("start", adjustConfig?.AppToken, adjustConfig?.Environment);
            lock (sLock)
            {
                sConfig = adjustConfig;
            }
        }

        public static void trackEvent(AdjustEvent adjustEvent)
        {
            Record("trackEvent", adjustEvent?.EventToken, adjustEvent?.Revenue, adjustEvent?.Currency, adjustEvent?.TransactionId);
            lock (sLock)
            {
                if (adjustEvent != null && sConfig != null && sEnabled) sEvents.Add(adjustEvent);
            }
        }

        /// <summary>The Adjust device id, once started: stable for the app token.</summary>
        public static string getAdid()
        {
            Record("getAdid");
            AdjustConfig config = sConfig;
            // Right after start, this stub gives an id built from the app token, the same on every
            // call for that token. Adjust itself answers null until its backend has tracked the
            // install. Before start, the stub also gives null.
            return config == null ? null : SdkStandIns.StableId("adid:" + config.AppToken, 32);
        }

        /// <summary>Answers on a later frame with the device's advertising id.</summary>
        public static void getGoogleAdId(Action<string> onDeviceGoogleAdIdRead)
        {
            Record("getGoogleAdId");
            string id = SdkStandIns.StableId("gps_adid", 32);
            string uuid = id.Substring(0, 8) + "-" + id.Substring(8, 4) + "-" + id.Substring(12, 4) + "-" + id.Substring(16, 4) + "-" + id.Substring(20, 12);
            SdkStandIns.Post(() => onDeviceGoogleAdIdRead?.Invoke(uuid));
        }

        public static AdjustAttribution getAttribution()
        {
            Record("getAttribution");
            return null;
        }

        public static void setDeviceToken(string deviceToken)
        {
            Record("setDeviceToken", deviceToken);
        }

        public static void setEnabled(bool enabled)
        {
            Record("setEnabled", enabled);
            lock (sLock)
            {
                sEnabled = enabled;
            }
        }

        public static void setOfflineMode(bool enabled)
        {
            // Here offline mode is only recorded. trackEvent still adds events to TrackedEvents
            // while offline mode is on. Adjust holds what is tracked offline and sends it once
            // offline mode is turned off.
            Record("setOfflineMode", enabled);
        }
    }
}

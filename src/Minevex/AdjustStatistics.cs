using System.Collections.Generic;

namespace Minevex {

    public class AdjustStatistics {
        private static AdjustStatistics instance;
        private const string ANDROID_APPID = "ANDROID_APP_TOKEN"; 


        private const string IOS_APPID = "IOS_APP_TOKEN"; //iOS


        private string iosPayType = "AppStore";


        private string moneyType = "CNY";


        private com.adjust.sdk.AdjustLogLevel logLevel = com.adjust.sdk.AdjustLogLevel.Suppress;


        private com.adjust.sdk.AdjustEnvironment environment = com.adjust.sdk.AdjustEnvironment.Production;


        private bool eventBuffering = false;


        private bool sendInBackground = false;


        private bool launchDeferredDeeplink = false;

        static Dictionary<string, int> vi;


        public AdjustStatistics()
        {
        }

        public static AdjustStatistics Instance
        {
            get
            {
                if (instance == null)
                    instance = new AdjustStatistics();
                return instance;
            }
        }


        public string DeviceID
        {
            get { return com.adjust.sdk.Adjust.getAdid(); }
        }
        public string Adid
        {
            get { return com.adjust.sdk.Adjust.getAdid(); }
        }

        public void getGoogleAdId(System.Action<string> onDeviceIdsRead)
        {
            com.adjust.sdk.Adjust.getGoogleAdId(onDeviceIdsRead);
        }
        /// <summary>
        /// Adjust 初始化
        /// </summary>
        public void Init()
        {
#if UNITY_ANDROID
            com.adjust.sdk.AdjustConfig adjustConfig = new com.adjust.sdk.AdjustConfig(ANDROID_APPID, environment, logLevel == com.adjust.sdk.AdjustLogLevel.Suppress);
            adjustConfig = new com.adjust.sdk.AdjustConfig(ANDROID_APPID, environment, logLevel == com.adjust.sdk.AdjustLogLevel.Suppress);
            adjustConfig.setLogLevel(logLevel);
            adjustConfig.setSendInBackground(sendInBackground);
            adjustConfig.setEventBufferingEnabled(eventBuffering);
            adjustConfig.setLaunchDeferredDeeplink(launchDeferredDeeplink);
            com.adjust.sdk.Adjust.start(adjustConfig);
#elif UNITY_IPHONE
		com.adjust.sdk.AdjustConfig adjustConfig = new com.adjust.sdk.AdjustConfig(IOS_APPID, environment,logLevel == com.adjust.sdk.AdjustLogLevel.Suppress);
		adjustConfig.setLogLevel(logLevel);
        adjustConfig.setSendInBackground(sendInBackground);
        adjustConfig.setEventBufferingEnabled(eventBuffering);
        adjustConfig.setLaunchDeferredDeeplink(launchDeferredDeeplink);
		com.adjust.sdk.Adjust.start(adjustConfig);
#endif
        }

        public void SetEvent(string event_name)
        {
            string eventToken = GetEventToken(event_name);
            com.adjust.sdk.AdjustEvent adjustEvent = new com.adjust.sdk.AdjustEvent(eventToken);
            com.adjust.sdk.Adjust.trackEvent(adjustEvent);
        }

        public void PaymentDoneEvent(string event_name, string transactionId, double amount, string currency)
        {
            string eventToken = GetEventToken(event_name);
            com.adjust.sdk.AdjustEvent adjustEvent = new com.adjust.sdk.AdjustEvent(eventToken);
            adjustEvent.setRevenue(amount, currency);
            adjustEvent.setTransactionId(transactionId);
            com.adjust.sdk.Adjust.trackEvent(adjustEvent);
        }

        public com.adjust.sdk.AdjustAttribution GetAttribution()
        {
            return com.adjust.sdk.Adjust.getAttribution();
        }

        public void SetDeviceToken(string deviceToken)
        {
            com.adjust.sdk.Adjust.setDeviceToken(deviceToken);
        }

        public void SetEnabled(bool enabled)
        {
            com.adjust.sdk.Adjust.setEnabled(enabled);
        }

        public void SettOfflineMode(bool enabled)
        {
            com.adjust.sdk.Adjust.setOfflineMode(enabled);
        }

        private string GetEventToken(string event_name)
        {
            string token = string.Empty;
            switch (event_name)
            {
                case "facebook_login":
                    token = "EVENT_TOKEN_FACEBOOK_LOGIN";
                    break;
                case "google_Login":
                    token = "EVENT_TOKEN_GOOGLE_LOGIN";
                    break;
                case "other_login":
                    token = "EVENT_TOKEN_OTHER_LOGIN";
                    break;

                case "facebook_register":
                    token = "EVENT_TOKEN_FACEBOOK_REGISTER";
                    break;
                case "google_register":
                    token = "EVENT_TOKEN_GOOGLE_REGISTER";
                    break;
                case "other_register":
                    token = "EVENT_TOKEN_OTHER_REGISTER";
                    break;

                case "facebook_paysuccess":
                    token = "EVENT_TOKEN_FACEBOOK_PAYSUCCESS";
                    break;
                case "google_paysuccess":
                    token = "EVENT_TOKEN_GOOGLE_PAYSUCCESS";
                    break;

                case "other_paysuccess":
                    token = "EVENT_TOKEN_OTHER_PAYSUCCESS";
                    break;

                default:
                    break;
            }
            return token;
        }


    }
}

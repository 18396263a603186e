// Stand-in for the Facebook SDK for Unity (Facebook.Unity): FB.Init, login and share answer through their
// callbacks on a later frame, with result objects as the real SDK gives them (Error, Cancelled, AccessToken).
// No one is at the dialogs: login and share answer cancelled unless a test registered a Facebook account
// (RegisterTestAccount, not Facebook's API); then the login is that account's, with its token.
using System;
using System.Collections.Generic;
using StandIns;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }

        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult
    {
        AccessToken AccessToken { get; }
    }

    public interface IShareResult : IResult
    {
    }

    public class AccessToken
    {
        internal AccessToken(string tokenString, string userId)
        {
            TokenString = tokenString;
            UserId = userId;
        }

        public static AccessToken CurrentAccessToken { get; internal set; }

        public string TokenString { get; }

        public string UserId { get; }
    }

    public static class FB
    {
        static readonly object sLock = new object();
        static readonly List<AccessToken> sAccounts = new List<AccessToken>();

        class Result : ILoginResult, IShareResult
        {
            public string Error { get; set; }

            public bool Cancelled { get; set; }

            public AccessToken AccessToken { get; set; }
        }

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn
        {
            get { return AccessToken.CurrentAccessToken != null; }
        }

        /// <summary>For tests (not Facebook's API): the account that logs in at the login dialog (the last one registered).</summary>
        public static void RegisterTestAccount(string userId, string tokenString)
        {
            lock (sLock)
            {
                sAccounts.Add(new AccessToken(tokenString, userId));
            }
        }

        /// <summary>For tests: forgets the accounts, the login and the initialization.</summary>
        public static void ResetTestState()
        {
            lock (sLock)
            {
                sAccounts.Clear();
            }
            IsInitialized = false;
            AccessToken.CurrentAccessToken = null;
        }

        /// <summary>For the Firebase stand-in: the user id of a registered account's token, or null.</summary>
        internal static string UserIdOfTestToken(string tokenString)
        {
            lock (sLock)
            {
                AccessToken account = sAccounts.Find(a => a.TokenString == tokenString);
                return account?.UserId;
            }
        }

        static AccessToken DialogAccount()
        {
            lock (sLock)
            {
                return sAccounts.Count == 0 ? null : sAccounts[sAccounts.Count - 1];
            }
        }

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            SdkStandIns.Post(() =>
            {
                IsInitialized = true;
                onInitComplete?.Invoke();
            });
        }

        public static void ActivateApp()
        {
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            SdkStandIns.Post(() =>
            {
                var result = new Result();
                AccessToken account = DialogAccount();
                if (!IsInitialized)
                {
                    result.Error = "FB.Init() has not been called.";
                }
                else if (account == null)
                {
                    result.Cancelled = true;
                }
                else
                {
                    AccessToken.CurrentAccessToken = account;
                    result.AccessToken = account;
                }
                callback?.Invoke(result);
            });
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
        }

        public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription, Uri photoURL, FacebookDelegate<IShareResult> callback)
        {
            SdkStandIns.Post(() =>
            {
                var result = new Result();
                if (!IsInitialized)
                {
                    result.Error = "FB.Init() has not been called.";
                }
                else
                {
                    result.Cancelled = DialogAccount() == null;
                }
                callback?.Invoke(result);
            });
        }
    }
}

// Stand-in for the Google Sign-In plugin for Unity (Google.GoogleSignIn): SignIn answers on a later frame
// through its task. No one is at the account chooser: the task is cancelled unless a test registered a Google
// account (RegisterTestAccount, not Google's API); then it is that account, with its ID token when the
// configuration asks for one.
using System.Collections.Generic;
using System.Threading.Tasks;
using StandIns;

namespace Google
{
    public class GoogleSignInConfiguration
    {
        public bool RequestIdToken { get; set; }

        public string WebClientId { get; set; }
    }

    public class GoogleSignInUser
    {
        internal GoogleSignInUser(string idToken)
        {
            IdToken = idToken;
        }

        public string IdToken { get; }
    }

    public class GoogleSignIn
    {
        static readonly object sLock = new object();
        static readonly List<KeyValuePair<string, string>> sAccounts = new List<KeyValuePair<string, string>>();
        static GoogleSignIn sDefault;

        GoogleSignIn()
        {
        }

        public static GoogleSignInConfiguration Configuration { get; set; }

        public static GoogleSignIn DefaultInstance
        {
            get
            {
                lock (sLock)
                {
                    if (sDefault == null) sDefault = new GoogleSignIn();
                    return sDefault;
                }
            }
        }

        /// <summary>For tests (not Google's API): the account chosen at the account chooser (the last one registered).</summary>
        public static void RegisterTestAccount(string userId, string idToken)
        {
            lock (sLock)
            {
                sAccounts.Add(new KeyValuePair<string, string>(userId, idToken));
            }
        }

        /// <summary>For tests: forgets the accounts and the configuration.</summary>
        public static void ResetTestState()
        {
            lock (sLock)
            {
                sAccounts.Clear();
            }
            Configuration = null;
        }

        /// <summary>For the Firebase stand-in: the user id of a registered account's ID token, or null.</summary>
        internal static string UserIdOfTestToken(string idToken)
        {
            lock (sLock)
            {
                foreach (var account in sAccounts)
                {
                    if (idToken != null && account.Value == idToken) return account.Key;
                }
                return null;
            }
        }

        public Task<GoogleSignInUser> SignIn()
        {
            var source = new TaskCompletionSource<GoogleSignInUser>();
            SdkStandIns.Post(() =>
            {
                KeyValuePair<string, string>? account = null;
                lock (sLock)
                {
                    if (sAccounts.Count > 0) account = sAccounts[sAccounts.Count - 1];
                }
                if (account == null)
                {
                    SdkStandIns.Settle(source, s => s.TrySetCanceled());
                    return;
                }
                bool idToken = Configuration != null && Configuration.RequestIdToken;
                var user = new GoogleSignInUser(idToken ? account.Value.Value : null);
                SdkStandIns.Settle(source, s => s.TrySetResult(user));
            });
            return source.Task;
        }

        public void SignOut()
        {
        }
    }
}

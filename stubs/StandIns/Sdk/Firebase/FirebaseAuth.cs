// Stand-in for Firebase Authentication (Firebase.Auth): sign-in by e-mail and password, or by a Facebook or
// Google credential, answering on a later frame through the returned task. Only accounts a test registered are
// accepted (RegisterTestAccount here; Facebook and Google tokens of the accounts registered with those
// stand-ins); others fail as the real service does, with a FirebaseException whose ErrorCode is an AuthError.
// A user's id is stable (made from the provider and the account), StateChanged fires on sign-in and sign-out.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using StandIns;

namespace Firebase.Auth
{
    /// <summary>
    /// Only six of Firebase's auth error codes are here, numbered by their order, so an ErrorCode
    /// is 1 to 5 and does not match the numbers Firebase's AuthError gives the same errors.
    /// </summary>
    public enum AuthError
    {
        None,
        InvalidCredential,
        UserNotFound,
        WrongPassword,
        EmailAlreadyInUse,
        WeakPassword
    }

    public sealed class FirebaseAuth
    {
        static readonly object sLock = new object();
        static readonly Dictionary<string, Account> sAccounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, FirebaseUser> sUsers = new Dictionary<string, FirebaseUser>();
        static FirebaseAuth sDefault;

        FirebaseUser mCurrentUser;

        class Account
        {
            public string password;
            public string displayName;
        }

        FirebaseAuth()
        {
        }

        public static FirebaseAuth DefaultInstance
        {
            get
            {
                lock (sLock)
                {
                    if (sDefault == null) sDefault = new FirebaseAuth();
                    return sDefault;
                }
            }
        }

        public FirebaseApp App
        {
            get { return FirebaseApp.DefaultApp; }
        }

        public FirebaseUser CurrentUser
        {
            get { return mCurrentUser; }
        }

        public event EventHandler StateChanged;

        /// <summary>For tests (not Firebase's API): an e-mail account that sign-in accepts with this password.</summary>
        public static void RegisterTestAccount(string email, string password, string displayName = null)
        {
            lock (sLock)
            {
                sAccounts[email] = new Account { password = password, displayName = displayName };
            }
        }

        /// <summary>For tests: forgets every account, the signed-in user and the StateChanged handlers (the instance stays).</summary>
        public static void ResetTestState()
        {
            lock (sLock)
            {
                sAccounts.Clear();
                sUsers.Clear();
                if (sDefault != null)
                {
                    sDefault.mCurrentUser = null;
                    sDefault.StateChanged = null;
                }
            }
        }

        public Task<FirebaseUser> SignInWithEmailAndPasswordAsync(string email, string password)
        {
            return SignInLater(() =>
            {
                Account account;
                lock (sLock)
                {
                    sAccounts.TryGetValue(email ?? string.Empty, out account);
                }
                if (account == null) throw Error(AuthError.UserNotFound, "There is no account for this e-mail address.");
                if (account.password != password) throw Error(AuthError.WrongPassword, "The password is wrong.");
                return User("password:" + email.ToLowerInvariant(), account.displayName);
            });
        }

        public Task<FirebaseUser> CreateUserWithEmailAndPasswordAsync(string email, string password)
        {
            return SignInLater(() =>
            {
                lock (sLock)
                {
                    if (sAccounts.ContainsKey(email ?? string.Empty)) throw Error(AuthError.EmailAlreadyInUse, "The e-mail address is already in use by another account.");
                    if (password == null || password.Length < 6) throw Error(AuthError.WeakPassword, "The password must be 6 characters long or more.");
                    sAccounts[email] = new Account { password = password };
                }
                return User("password:" + email.ToLowerInvariant(), null);
            });
        }

        public Task<FirebaseUser> SignInWithCredentialAsync(Credential credential)
        {
            return SignInLater(() =>
            {
                string userId = null;
                if (credential != null && credential.mProvider == "facebook.com")
                {
                    userId = Facebook.Unity.FB.UserIdOfTestToken(credential.mToken);
                }
                else if (credential != null && credential.mProvider == "google.com")
                {
                    userId = Google.GoogleSignIn.UserIdOfTestToken(credential.mToken);
                }
                if (userId == null) throw Error(AuthError.InvalidCredential, "The supplied auth credential is malformed or has expired.");
                return User(credential.mProvider + ":" + userId, null);
            });
        }

        public void SignOut()
        {
            if (mCurrentUser == null) return;
            mCurrentUser = null;
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        Task<FirebaseUser> SignInLater(Func<FirebaseUser> signIn)
        {
            var source = new TaskCompletionSource<FirebaseUser>();
            SdkStandIns.Post(() =>
            {
                FirebaseUser user;
                try
                {
                    user = signIn();
                }
                catch (Exception e)
                {
                    SdkStandIns.Settle(source, s => s.TrySetException(e));
                    return;
                }
                mCurrentUser = user;
                StateChanged?.Invoke(this, EventArgs.Empty);
                SdkStandIns.Settle(source, s => s.TrySetResult(user));
            });
            return source.Task;
        }

        static FirebaseUser User(string key, string displayName)
        {
            lock (sLock)
            {
                if (!sUsers.TryGetValue(key, out FirebaseUser user))
                {
                    user = new FirebaseUser(SdkStandIns.StableId(key, 28), displayName);
                    sUsers[key] = user;
                }
                return user;
            }
        }

        static FirebaseException Error(AuthError error, string message)
        {
            return new FirebaseException((int)error, message);
        }
    }

    public sealed class FirebaseUser
    {
        static int sTokenCount;

        internal FirebaseUser(string userId, string displayName)
        {
            UserId = userId;
            DisplayName = displayName;
        }

        public string UserId { get; }

        public string DisplayName { get; }

        /// <summary>An ID token on a later frame: an unsigned JWT whose "sub" and "user_id" are UserId.</summary>
        public Task<string> TokenAsync(bool forceRefresh)
        {
            var source = new TaskCompletionSource<string>();
            // forceRefresh is ignored: each call makes a new token, whereas Firebase with
            // forceRefresh false gives the cached token while it is unexpired.
            SdkStandIns.CompleteLater(source, () => IdToken(System.Threading.Interlocked.Increment(ref sTokenCount)));
            return source.Task;
        }

        string IdToken(int serial)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            // The token is unsigned ("alg":"none", empty signature part), unlike Firebase's ID
            // tokens, which are signed and pass server verification.
            string header = "{\"alg\":\"none\",\"typ\":\"JWT\"}";
            string payload = "{\"sub\":\"" + UserId + "\",\"user_id\":\"" + UserId + "\",\"iat\":" + now
                + ",\"exp\":" + (now + 3600) + ",\"jti\":\"" + serial + "\"}";
            return Base64Url(header) + "." + Base64Url(payload) + ".";
        }

        static string Base64Url(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }

    public class Credential
    {
        internal readonly string mProvider;
        internal readonly string mToken;

        internal Credential(string provider, string token)
        {
            mProvider = provider;
            mToken = token;
        }
    }

    public static class FacebookAuthProvider
    {
        public static Credential GetCredential(string accessToken)
        {
            return new Credential("facebook.com", accessToken);
        }
    }

    public static class GoogleAuthProvider
    {
        public static Credential GetCredential(string idToken, string accessToken)
        {
            return new Credential("google.com", idToken);
        }
    }
}

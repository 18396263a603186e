// Stand-in for Firebase's app and dependency check (Firebase.FirebaseApp, DependencyStatus, FirebaseException):
// the dependencies are available unless a test says otherwise; the check that returns a task answers on a later
// frame.
using System;
using System.Threading.Tasks;
using StandIns;

namespace Firebase
{
    public enum DependencyStatus
    {
        Available,
        UnavailableOther
    }

    public sealed class FirebaseApp
    {
        static FirebaseApp sDefault;

        /// <summary>For tests (not Firebase's API): what the checks answer, as on a device without the services.</summary>
        public static DependencyStatus testStatus = DependencyStatus.Available;

        FirebaseApp()
        {
        }

        internal static FirebaseApp DefaultApp
        {
            get
            {
                if (sDefault == null) sDefault = new FirebaseApp();
                return sDefault;
            }
        }

        public static DependencyStatus CheckDependencies()
        {
            return testStatus;
        }

        public static Task<DependencyStatus> CheckAndFixDependenciesAsync()
        {
            var source = new TaskCompletionSource<DependencyStatus>();
            SdkStandIns.CompleteLater(source, () => testStatus);
            return source.Task;
        }

        public static FirebaseApp Create()
        {
            return DefaultApp;
        }

        internal static void ResetTestState()
        {
            sDefault = null;
            testStatus = DependencyStatus.Available;
        }
    }

    /// <summary>The fault of a failed Firebase task: ErrorCode holds the service's error (for Auth, an AuthError).</summary>
    public class FirebaseException : Exception
    {
        public FirebaseException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}

// Stand-in for UnityEngine.Networking.UnityWebRequest: a GET or a form POST handed on to HttpClient. Send returns
// an operation that is done on a later frame; responseCode is 0 when no response came.
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal byte[] mData = new byte[0];

        public byte[] data { get { return mData; } }
        public string text { get { return Encoding.UTF8.GetString(mData); } }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public class UnityWebRequest : IDisposable
    {
        readonly CancellationTokenSource mCancel = new CancellationTokenSource();
        readonly WWWForm mForm;

        /// <summary>
        /// This constructor also gets a download handler here. In Unity it leaves downloadHandler
        /// null.
        /// </summary>
        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        UnityWebRequest(string url, string method, WWWForm form) : this(url, method) { mForm = form; }

        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isDone { get; private set; }
        public bool isNetworkError { get; private set; }
        public DownloadHandler downloadHandler { get; set; } = new DownloadHandler();

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, "GET"); }

        public static UnityWebRequest Post(string uri, WWWForm formData) { return new UnityWebRequest(uri, "POST", formData); }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation { webRequest = this };
            if (timeout > 0) mCancel.CancelAfter(TimeSpan.FromSeconds(timeout));
            Task.Run(async () =>
            {
                try
                {
                    // The method property is ignored here, so a request without a form is always
                    // sent as GET. Unity sends whatever method was set.
                    HttpResponseMessage response = mForm == null
                        ? await WWW.sHttp.GetAsync(url, mCancel.Token)
                        : await WWW.sHttp.PostAsync(url, new FormUrlEncodedContent(mForm.mFields), mCancel.Token);
                    downloadHandler.mData = await response.Content.ReadAsByteArrayAsync();
                    // An HTTP error status such as 404 leaves error null here. Unity sets error
                    // for it.
                    responseCode = (int)response.StatusCode;
                }
                catch (Exception e)
                {
                    isNetworkError = true;
                    error = e.Message;
                }
                isDone = true;
                op.SetDoneLater();
            });
            return op;
        }

        [Obsolete("Use SendWebRequest")]
        public AsyncOperation Send() { return SendWebRequest(); }

        public void Abort() { mCancel.Cancel(); }

        public void Dispose() { mCancel.Dispose(); }
    }
}

// Stand-in for UnityEngine.WWW and WWWForm: a GET (or a POST with a form) that hands on to HttpClient, or reads a
// local file for a file:// URL; done on a later frame, so a coroutine can yield it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> mFields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value) { mFields.Add(new KeyValuePair<string, string>(fieldName, value)); }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        internal static readonly HttpClient sHttp = new HttpClient();

        volatile bool mDone;
        byte[] mBytes = new byte[0];

        public WWW(string url) : this(url, (WWWForm)null) { }

        public WWW(string url, WWWForm form)
        {
            this.url = url;
            Task.Run(async () =>
            {
                try
                {
                    if (url.StartsWith("http://") || url.StartsWith("https://"))
                    {
                        HttpResponseMessage response = form == null ? await sHttp.GetAsync(url)
                            : await sHttp.PostAsync(url, new FormUrlEncodedContent(form.mFields));
                        mBytes = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                    else
                    {
                        // As on a device, a URL without a scheme is no local path.
                        if (!url.StartsWith("file://")) throw new UriFormatException("No scheme in " + url);
                        mBytes = File.ReadAllBytes(url.Substring("file://".Length));
                    }
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
                mDone = true;
            });
        }

        public string url { get; private set; }
        public string error { get; private set; }
        public string text { get { return mDone ? Encoding.UTF8.GetString(mBytes) : ""; } }
        public override bool keepWaiting { get { return !mDone; } }

        public void Dispose() { }

        public static string UnEscapeURL(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }
    }
}

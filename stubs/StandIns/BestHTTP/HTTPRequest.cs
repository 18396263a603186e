// Stand-in for BestHTTP's HTTPRequest, HTTPMethods, HTTPRequestStates and OnRequestFinishedDelegate: a request
// that HTTPManager hands on to HttpClient. Its final State, Response and Exception are set on the main thread
// just before Callback runs there.
using System;
using System.Collections.Generic;

namespace BestHTTP
{
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);

    public enum HTTPMethods
    {
        Get,
        Head,
        Post,
        Put,
        Delete,
        Patch
    }

    public enum HTTPRequestStates
    {
        Initial,
        Queued,
        Processing,
        Finished,
        Error,
        Aborted,
        ConnectionTimedOut,
        TimedOut
    }

    public class HTTPRequest
    {
        internal readonly List<KeyValuePair<string, string>> mHeaders = new List<KeyValuePair<string, string>>();

        public HTTPRequest(Uri uri, HTTPMethods methodType)
        {
            Uri = uri;
            MethodType = methodType;
        }

        public Uri Uri { get; private set; }
        public HTTPMethods MethodType { get; set; }
        public byte[] RawData { get; set; }
        public OnRequestFinishedDelegate Callback { get; set; }
        public HTTPRequestStates State { get; internal set; }
        public HTTPResponse Response { get; internal set; }
        /// <summary>Set on Error: the SocketException (a Win32Exception) when the connection failed, else what HttpClient threw.</summary>
        public Exception Exception { get; internal set; }

        public void AddHeader(string name, string value)
        {
            mHeaders.Add(new KeyValuePair<string, string>(name, value));
        }
    }
}

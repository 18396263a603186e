/*
 * Sends HTTP requests through BestHTTP and reports each result to a callback as a numeric code and
 * optional body text. SetOptions and SetUserAgent set the headers and timeouts for all later
 * requests. Request maps the method name, attaches those headers and a UTF-8 body, and turns
 * failures into codes.
 */
using BestHTTP;
using System;
using System.Text;

namespace Minevex
{
    public class NetManager : ManagerBase
    {
        #region singleton
        private static NetManager sInstance;
        public static NetManager Instance { get { return sInstance; } }
        public override void SetInstance()
        {
            sInstance = this;
        }
        #endregion

        string RequestContentType = "application/x-www-form-urlencoded";
        string RequestAccept = "application/json";
        /// <summary>
        /// Null strings keep the current header values; the timeout is always applied, in seconds,
        /// to BestHTTP's global connect and request timeouts, so it affects every request sent
        /// through HTTPManager.
        /// </summary>
        public void SetOptions(string requestContentType, string requestAccept, int defaultTimeout)
        {
            if (requestContentType != null)
                RequestContentType = requestContentType;
            if (requestAccept != null)
                RequestAccept = requestAccept;
            HTTPManager.ConnectTimeout = TimeSpan.FromSeconds(defaultTimeout);
            HTTPManager.RequestTimeout = TimeSpan.FromSeconds(defaultTimeout);
        }

        string UserAgent;
        public void SetUserAgent(string ua)
        {
            this.UserAgent = ua;
        }

        public delegate void Complete(int code, string resp);

        public void Request(string url, string method, string data, Complete callback)
        {
            var net_method = HTTPMethods.Get;
            // Method names match case-insensitively; anything other than GET, POST or PUT returns
            // without sending and without invoking the callback.
            if (string.Compare(method, "GET", true) == 0)
            {
                net_method = HTTPMethods.Get;
            }
            else if (string.Compare(method, "POST", true) == 0)
            {
                net_method = HTTPMethods.Post;
            }
            else if (string.Compare(method, "PUT", true) == 0)
            {
                net_method = HTTPMethods.Put;
            }
            else
            {
                return;
            }
            HTTPRequest req = new HTTPRequest(new System.Uri(url), net_method);
            req.AddHeader("Content-Type", RequestContentType);
            req.AddHeader("Accept", RequestAccept);
            req.AddHeader("Accept-Encoding", "gzip");
            if (UserAgent != null)
                req.AddHeader("User-Agent", UserAgent);
            // Null data sends no body; otherwise the string goes out as UTF-8 bytes.
            req.RawData = data == null ? null : Encoding.UTF8.GetBytes(data);
            req.Callback = (HTTPRequest request, HTTPResponse response) =>
            {
                // With no response, a Win32Exception passes its ErrorCode, either timeout state
                // passes -1001, and any other failure passes -1, each with null text. Otherwise
                // the HTTP status and body text are passed, error statuses such as 404 included.
                if (response == null)
                {
                    var exception = request.Exception as System.ComponentModel.Win32Exception;
                    if (exception != null)
                    {
                        UnityEngine.Debug.LogWarning(exception.ToString());
                        callback(exception.ErrorCode, null);
                    }
                    else if (request.State == HTTPRequestStates.TimedOut || request.State == HTTPRequestStates.ConnectionTimedOut)
                    {
                        callback(-1001, null);
                    }
                    else
                    {
                        callback(-1, null);
                    }
                }
                else
                {
                    callback(response.StatusCode, response.DataAsText);
                }
            };
            HTTPManager.SendRequest(req);
        }
    }
}

// Stand-in for the UniWebView component (version 2's API): no browser. Load begins on the next frame (OnLoadBegin)
// and completes on the frame after (OnLoadComplete): with success for an http(s) URL or a file:// URL whose file
// exists, with an error for an empty, unsupported or missing one. Show and Hide set the visibility and call their
// finish action, after the duration when they animate (fade or an edge), at once otherwise. url and visible are
// the state the calls leave (visible is not the vendor's API). The insets and edge types are the project's own
// (UniWebViewEdgeInsets, UniWebViewTransitionEdge in src/), which this library cannot name: insets is kept as an
// object and the edge is taken as an enum, None (0) meaning no transition.
using System;
using System.IO;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public delegate void LoadBeginDelegate(UniWebView webView, string loadingUrl);

    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);

    public event LoadBeginDelegate OnLoadBegin;
    public event LoadCompleteDelegate OnLoadComplete;

    /// <summary>The UniWebViewEdgeInsets the page area is set by.</summary>
    public object insets;
    public bool backButtonEnable = true;

    string mLoading;
    int mLoadFrame;
    bool mBegun;
    Action mFinish;
    float mFinishTime;

    /// <summary>The URL of the last load that began.</summary>
    public string url { get; private set; }

    /// <summary>Stand-in only: whether the view is shown.</summary>
    public bool visible { get; private set; }

    public void Load(string aUrl)
    {
        mLoading = aUrl ?? "";
        mLoadFrame = Time.frameCount;
        mBegun = false;
    }

    public void Show(bool fade = false, Enum direction = null, float duration = 0.4f, Action finishAction = null)
    {
        SetVisible(true, Animates(fade, direction) ? duration : 0f, finishAction);
    }

    public void Hide(bool fade = false, Enum direction = null, float duration = 0.4f, Action finishAction = null)
    {
        SetVisible(false, Animates(fade, direction) ? duration : 0f, finishAction);
    }

    static bool Animates(bool fade, Enum direction)
    {
        return fade || (direction != null && Convert.ToInt32(direction) != 0);
    }

    void SetVisible(bool show, float duration, Action finishAction)
    {
        visible = show;
        mFinish = null;
        if (duration > 0f)
        {
            mFinish = finishAction;
            mFinishTime = Time.time + duration;
        }
        else
        {
            finishAction?.Invoke();
        }
    }

    void Update()
    {
        if (mFinish != null && Time.time >= mFinishTime)
        {
            Action finish = mFinish;
            mFinish = null;
            finish();
        }
        if (mLoading == null || Time.frameCount <= mLoadFrame) return;
        string loading = mLoading;
        string error = LoadError(loading);
        if (!mBegun && error == null)
        {
            mBegun = true;
            mLoadFrame = Time.frameCount;
            url = loading;
            OnLoadBegin?.Invoke(this, loading);
            return;
        }
        mLoading = null;
        OnLoadComplete?.Invoke(this, error == null, error);
    }

    /// <summary>Null when the URL would load.</summary>
    static string LoadError(string aUrl)
    {
        if (aUrl.Length == 0) return "The URL is empty";
        if (!Uri.TryCreate(aUrl, UriKind.Absolute, out Uri uri)) return "Unsupported URL: " + aUrl;
        if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) return null;
        if (uri.Scheme == Uri.UriSchemeFile) return File.Exists(uri.LocalPath) ? null : "The file does not exist: " + aUrl;
        return "Unsupported URL: " + aUrl;
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Structure of a message that passed from the web view to your Unity game.
/// When <c>UniWebView</c> capture a message (use <c>AddUrlScheme</c> to set which url scheme message you are going to capture),
/// <c>message</c> will be provided to you as a <c>UniWebViewMessage</c> when raise the <c>OnSchemePath</c> event.
/// You can use <c>path</c> and <c>args</c> to get value of useful from the message.
/// /// For example, for a message:
/// <code>
/// uniwebview://close?from=login&amp;id=1234
/// </code>
/// <c>path</c> will be <c>close</c>, and
/// <c>args</c> will be <c>Dictionary&lt;string,sting&gt;()</c> with <c>[from,login]</c> and <c>[id,1234]</c>.
/// For more information about UniWebView message and the Unity-WebPage communication,
/// please check the references of the previous link.
/// </summary>
public struct UniWebViewMessage {
    /// <summary>
    /// Initialize a <c>UniWebViewMessage</c> with a raw message.
    /// The <c>rawMessage</c>is a full path of the UniWebView message, for example,
    /// <c>uniwebview://close?from=login&amp;id=1234</c>.
    /// You can call this constructor by yourself if your message is generated on the Unity side (without a <c>UniWebView</c> object).
    /// </summary>
    /// <param name="rawMessage">Full path of the UniWebView message.</param>
    public UniWebViewMessage(string rawMessage) : this() {
        // rawMessage is always kept. Everything else is set only when "://" is present.
        this.rawMessage = rawMessage;

        string[] separator = {
            "://"
        };
        var components = rawMessage.Split(separator, StringSplitOptions.None);
        if (components.Length >= 2) {
            scheme = components[0];
            string restString = String.Empty;
            // Pieces after the first "://" are joined without a separator, so any later "://" is
            // removed from the rest.
            for (int i = 1; i < components.Length; i++) {
                restString += components[i];
            }
            var restComponents = restString.Split('?');
            path = restComponents[0].TrimEnd('/');

            args = new Dictionary < string, string > ();
            if (restComponents.Length > 1) {
                var pairs = restComponents[1].Split('&');
                foreach(var pair in pairs) {
                    var keyValue = pair.Split('=');
                    // Pairs without "=" are skipped. In "a=b=c" the value is "b", and a repeated
                    // key keeps its last value.
                    if (keyValue.Length > 1) {
                        args[keyValue[0]] = WWW.UnEscapeURL(keyValue[1]);
                    }
                }
            }
        } else {
            // The message is still built. scheme, path and args stay null.
            Debug.LogError("Bad url scheme. Can not be parsed to UniWebViewMessage: " + rawMessage);
        }
    }

    /// <summary>
    /// The raw message. It's the full path of this message.
    /// </summary>
    /// <value>The raw message.</value>
    public string rawMessage { get; private set; }

    /// <summary>
    /// The url scheme of this message.
    /// </summary>
    /// <value>The scheme.</value>
    public string scheme { get; private set; }

    /// <summary>
    /// The path of this message.
    /// </summary>
    /// <value>The path.</value>
    public string path { get; private set; }

    /// <summary>
    /// The arguments pair of this message.
    /// </summary>
    /// <value>The arguments</value>
    public Dictionary<string, string> args { get; private set; }


}

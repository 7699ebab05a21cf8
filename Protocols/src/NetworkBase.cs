using System;
using System.IO;
using System.Net.Http;
using System.Text;
using TinyJSON;
using UnityEngine;

/// <summary>
/// Posts web API requests to the web server named by the client's settings (WebServerUrl) and hands
/// each reply, read with TinyJSON, to the request's callback.
/// A request is sent synchronously: SendData returns after the callback has run. Any reply the
/// server answers with JSON reaches the callback, error replies (success false, ecode other than
/// "0") included. A transport failure (no connection, an HTTP error status, a reply that is not
/// JSON) goes to the error receiver instead and the callback is not called.
/// </summary>
public class NetworkBase : Immortal<NetworkBase>
{
    // The web server is on this machine (settings), so no proxy is asked.
    static readonly HttpClient http = new HttpClient(new SocketsHttpHandler { UseProxy = false })
    {
        Timeout = TimeSpan.FromSeconds(30)
    };

    Action<string, string> errorReceiver;

    /// <summary>Sets who hears of a request that got no reply: it gets the path and what went wrong.</summary>
    public void SetErrorReceiver(Action<string, string> receiver)
    {
        errorReceiver = receiver;
    }

    /// <summary>
    /// Posts body (JSON) to the server's base address joined with path (with or without a leading
    /// '/') and calls callback with the reply. T names the reply's model. showIndicator asks for the
    /// wait indicator; the engine draws no frame while a synchronous request is out, so there is none
    /// to show.
    /// </summary>
    public void SendData<T>(string path, string body, NetCallBack callback, bool showIndicator) where T : ProtocolModel
    {
        string url = ClientSettings.Current.WebServerUrl.TrimEnd('/') + "/" + path.TrimStart('/');
        Variant reply;
        try
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(body, Encoding.UTF8, "application/json")
            };
            using (HttpResponseMessage response = http.Send(request))
            {
                string text;
                using (var reader = new StreamReader(response.Content.ReadAsStream(), Encoding.UTF8))
                    text = reader.ReadToEnd();
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException("HTTP " + (int)response.StatusCode + " " + response.ReasonPhrase + ": " + text);
                reply = JSON.Load(text);
            }
        }
        catch (Exception e)
        {
            if (errorReceiver != null)
                errorReceiver(path, e.Message);
            else
                Debug.LogError("Web request " + path + " failed: " + e.Message);
            return;
        }

        if (callback != null)
            callback(reply);
    }
}

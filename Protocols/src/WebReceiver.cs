using UnityEngine;

/// <summary>
/// Hears of web API requests that got no reply (the server down or answering no JSON) and reports them.
/// </summary>
public class WebReceiver
{
    public void ErrorReceiver(string path, string message)
    {
        Debug.LogError("Web request " + path + " got no reply: " + message);
    }
}

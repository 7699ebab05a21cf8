using System;
using UnityEngine;

/// <summary>Loads assets shipped with the client: effects from Resources/Effect.</summary>
public static partial class AssetbundleLoader
{
    /// <summary>
    /// Hands callback the effect named name (a template to Instantiate), or null when there is
    /// none. With async the callback runs on the next frame instead of at once; with logMissing a
    /// missing effect is logged.
    /// </summary>
    public static void GetEffect(string name, Action<GameObject> callback, bool async, bool logMissing)
    {
        GameObject effect = Resources.Load("Effect/" + name) as GameObject;
        if (effect == null && logMissing)
            Debug.LogWarning("AssetbundleLoader: no effect " + name);
        if (async)
            TempCoroutine.instance.FrameDelay(0f, () => callback(effect));
        else
            callback(effect);
    }
}

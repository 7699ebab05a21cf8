using System.Collections;
using UnityEngine;

/// <summary>UIHelper for the stage map and raid screens: the error popup.</summary>
public static partial class UIHelper
{
    /// <summary>Shows msg in the error popup; once the player has closed it, calls callback.</summary>
    public static IEnumerator ErrPopup(string msg, System.Action callback)
    {
        GameObject popup = UIMgr.Open("ErrPopupPanel", msg);
        while (popup != null)
            yield return null;
        if (callback != null)
            callback();
    }
}

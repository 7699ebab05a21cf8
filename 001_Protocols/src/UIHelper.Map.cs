using System.Collections;
using UnityEngine;

/// <summary>UIHelper for the stage map and raid screens: the main camera and the error popup.</summary>
public static partial class UIHelper
{
    static Camera mainCamera;

    /// <summary>Shows or hides the main (3D) camera; the camera is remembered while hidden.</summary>
    public static void SetMainCameraActive(bool active)
    {
        if (mainCamera == null)
            mainCamera = Camera.main;
        if (mainCamera != null)
            mainCamera.gameObject.SetActive(active);
    }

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

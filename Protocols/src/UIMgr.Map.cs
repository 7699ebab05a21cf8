using UnityEngine;

/// <summary>
/// UIMgr for the stage map, raid and unit screens: the UI camera that takes touches, toasts, the
/// option screen, stack order and closing everything.
/// </summary>
public partial class UIMgr
{
    /// <summary>The camera on the UI root that takes touches; while it is off, no input reaches the UI.</summary>
    public UICamera UICamera
    {
        get
        {
            UICamera cam = Root.GetComponent<UICamera>();
            if (cam == null)
                cam = Root.AddComponent<UICamera>();
            return cam;
        }
    }

    /// <summary>Opens the option screen at tab and, inside it, page category.</summary>
    public static GameObject GoToGameOption(int tab, int category)
    {
        return Open("GameOptionPanel", tab, category);
    }

    /// <summary>Shows text in a toast that closes itself after time seconds.</summary>
    public void OpenToastPanel(string text, float time = 1f)
    {
        Open("ToastPanel", text, time);
    }

    /// <summary>Puts the screen named lower just beneath the screen named upper, so upper stays first.</summary>
    public void ChangeDepth(string lower, string upper)
    {
        UIBasePanel low = stack.FindLast(p => p != null && p.uiName == lower);
        UIBasePanel up = stack.FindLast(p => p != null && p.uiName == upper);
        if (low == null || up == null)
            return;
        stack.Remove(low);
        stack.Insert(stack.IndexOf(up), low);
    }

    /// <summary>Closes every open screen.</summary>
    public static void UIShutDown()
    {
        foreach (UIBasePanel panel in instance.stack.ToArray())
        {
            if (panel != null)
                panel.Close();
        }
        instance.stack.Clear();
    }
}

using System;

/// <summary>
/// The popup, the toast and the ways to the shop and the game options.
/// </summary>
public partial class UIMgr
{
    /// <summary>
    /// Opens a popup (PopupPanel) with the text: OK closes it and runs ok; Cancel, shown when a cancel
    /// action is given or showCancel is set, closes it and runs cancel. The title and button texts
    /// replace the popup's own when given.
    /// </summary>
    public void OpenPopup(string text, Action ok = null, Action cancel = null, string title = null, string okText = null,
        string cancelText = null, bool showCancel = false)
    {
        Open("PopupPanel", text, ok, cancel, title, okText, cancelText, showCancel);
    }

    /// <summary>Shows the text in a toast (ToastPanel) that closes itself after time seconds.</summary>
    public void OpenToastPanel(string text, float time)
    {
        Open("ToastPanel", text, time);
    }

    /// <summary>Opens the shop (ShopPanel) at the section and tab.</summary>
    public static void GoToShop(ShopType type, ShopCashType cashType)
    {
        Open("ShopPanel", type, cashType);
    }

    /// <summary>Opens the game options (GameOptionPanel) at the tab and page.</summary>
    public static void GoToGameOption(int tab, int page)
    {
        Open("GameOptionPanel", tab, page);
    }
}

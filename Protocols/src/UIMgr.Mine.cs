using System;

/// <summary>
/// The popup and the way to the shop.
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

    /// <summary>Opens the shop (ShopPanel) at the section and tab.</summary>
    public static void GoToShop(ShopType type, ShopCashType cashType)
    {
        Open("ShopPanel", type, cashType);
    }
}

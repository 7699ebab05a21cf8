using UnityEngine;

/// <summary>
/// The bar over a screen with its title. It is no screen of its own: it stays off the back stack, so
/// going back leaves it to the screen it belongs to.
/// </summary>
public class AssetInfoPanel : MonoBehaviour
{
    /// <summary>Which assets the bar is opened for.</summary>
    public enum eAssetInfo
    {
        None = 0,
        Other = 1,
        Guild = 2,
    }

    public UILabel TitleLabel;

    public void SetTitleName(string title)
    {
        TitleLabel.text = title;
    }

    /// <summary>Shows the essence essenceId (an item) on sprite: the item's icon.</summary>
    public static void SetEssenceSprite(UISprite sprite, uint essenceId)
    {
        ItemLowData.DataInfo item = LowDataMgr.GetItemLowdata(essenceId);
        sprite.spriteName = item == null ? string.Empty : item.icon;
    }
}

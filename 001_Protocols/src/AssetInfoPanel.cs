using UnityEngine;

/// <summary>The bar over a screen with its title and the player's assets.</summary>
public partial class AssetInfoPanel : UIBasePanel
{
    public enum eAssetInfo
    {
        None,
    }

    public UILabel TitleLabel;

    public void SetTitleName(string title)
    {
        TitleLabel.text = title;
    }
}

/// <summary>The shop's sections, as UIMgr.GoToShop opens them.</summary>
public enum ShopType
{
    Cash = 1,
}

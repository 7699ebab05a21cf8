/// <summary>The tabs of the cash shop section.</summary>
public enum ShopCashType
{
    Gold = 1,
}

/// <summary>How a price is paid, as the store table's buyCostType numbers it.</summary>
public enum BUYCOST_TYPE_CODE
{
    /// <summary>Paid with the player's gold.</summary>
    GOLD = 1,
    /// <summary>Paid with real money through the store's billing; the server gets the receipt.</summary>
    RECEIPT = 9,
}

/// <summary>
/// The mine and store tables: MineMatchPrice.json (the gold a mine match search costs after so many
/// matches) and Store.json (one row per store offer).
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>
    /// The gold the next mine match search costs: the price of the row with the highest matchCount
    /// not above matchCount (0 when there is none).
    /// </summary>
    public static int GetBuildMineMatchPrice(uint matchCount)
    {
        MineLowData.MatchPriceInfo found = null;
        foreach (MineLowData.MatchPriceInfo row in Table<MineLowData.MatchPriceInfo>("MineMatchPrice"))
            if (row.matchCount <= matchCount && (found == null || row.matchCount > found.matchCount))
                found = row;
        return found == null ? 0 : found.price;
    }

    /// <summary>The store offer's row, or null.</summary>
    public static StoreLowData.DataInfo GetStoreData(uint storeId)
    {
        return Table<StoreLowData.DataInfo>("Store").Find(d => d.storeId == storeId);
    }

    /// <summary>
    /// The offer's price as shown: a receipt (real money) offer shows its price text for the client's
    /// language (GameDefine.LanaugeType; the first when there is none for it), any other offer its cost
    /// with thousands separators.
    /// </summary>
    public static string CashShowCostByLang(uint storeId)
    {
        StoreLowData.DataInfo data = GetStoreData(storeId);
        if (data.buyCostType != (ushort)BUYCOST_TYPE_CODE.RECEIPT)
            return UIHelper.GetCommaStr(data.buyCost);
        int lang = GameDefine.LanaugeType < data.showCost.Length ? GameDefine.LanaugeType : 0;
        return data.showCost[lang];
    }
}

public class MineLowData
{
    public class MatchPriceInfo
    {
        public uint matchCount;
        public int price;
    }
}

public class StoreLowData
{
    public class DataInfo
    {
        public uint storeId;
        /// <summary>The mail rewards (mail table ids, as text) the offer sends.</summary>
        public string[] mailId;
        /// <summary>How it is paid (BUYCOST_TYPE_CODE).</summary>
        public ushort buyCostType;
        public uint buyCost;
        /// <summary>A receipt offer's price text, one for each language.</summary>
        public string[] showCost;
        /// <summary>How often the offer may be bought; also what a later offer waits for.</summary>
        public uint preLimit;
        public string productId;
        public string iOSproductId;
    }
}

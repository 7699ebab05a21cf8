/// <summary>
/// The item table, Resources/LowData/Item.json: one row per item.
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The item's row, or null when the table has no such item.</summary>
    public static ItemLowData.DataInfo GetItemLowdata(uint id)
    {
        return Table<ItemLowData.DataInfo>("Item").Find(d => d.id == id);
    }
}

public class ItemLowData
{
    public class DataInfo
    {
        public uint id;
        /// <summary>The locale id of the item's name.</summary>
        public uint stringId;
        /// <summary>The item's sprite name.</summary>
        public string icon;
    }
}

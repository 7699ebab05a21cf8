/// <summary>
/// The item table, Resources/LowData/Item.json, and the equipment table, Resources/LowData/Equipment.json.
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The item's row, or null when the table has no such item.</summary>
    public static ItemLowData.DataInfo GetItemLowdata(uint id)
    {
        return Table<ItemLowData.DataInfo>("Item").Find(d => d.id == id);
    }

    /// <summary>The equipment's row, or null when the table has no such equipment.</summary>
    public static EquipmentLowData.DataInfo GetEquipmentData(uint id)
    {
        return Table<EquipmentLowData.DataInfo>("Equipment").Find(d => d.id == id);
    }
}

public class ItemLowData
{
    public class DataInfo
    {
        public uint id;
        public int itemType;
        public string icon;
        /// <summary>The locale row of its name.</summary>
        public uint stringId;
    }
}

public class EquipmentLowData
{
    public class DataInfo
    {
        public uint id;
        public string icon;
        public uint stringId;
        public int grade;
    }
}

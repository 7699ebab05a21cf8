/// <summary>
/// The mail table, Resources/LowData/Mail.json: one row per kind of mail reward.
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The mail reward's row, or null when the table has no such row.</summary>
    public static MailLowData.DataInfo GetMailData(uint id)
    {
        return Table<MailLowData.DataInfo>("Mail").Find(d => d.id == id);
    }
}

public class MailLowData
{
    public class DataInfo
    {
        public uint id;
        /// <summary>What the mail gives (EmailItemType).</summary>
        public ushort rewardType;
        /// <summary>The item (item table id) for the item rewards.</summary>
        public uint itemLink;
        /// <summary>How many.</summary>
        public uint value;
    }
}

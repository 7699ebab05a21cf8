using System.Collections.Generic;

/// <summary>
/// What the mine and shop screens read of the player: daily tickets, gold, the mine match state and
/// its loot, the mine deck, shop purchase counts and material items.
/// </summary>
public partial class NetData
{
    /// <summary>How many tickets of one kind the player has left today.</summary>
    public class DailyTicket
    {
        public DailyTicketType daily_ticket_type;
        public ushort daily_ticket_cnt;
        /// <summary>Refills bought with rubies today.</summary>
        public ushort daily_ruby_cnt;
    }

    /// <summary>What the last mine match looted: an amount of each asset and which essence.</summary>
    public class MineLootAssetInfo
    {
        public uint loot_gold_value;
        public uint loot_ruby_value;
        public uint loot_diamond_value;
        public uint loot_essence_value;
        public uint loot_essence_id;
    }

    /// <summary>A mine: its floor.</summary>
    public class MineInfo
    {
        public int floor_number;
    }

    /// <summary>How often the player has bought one store offer.</summary>
    public class ShopData
    {
        public uint storeid;
        public uint buy_cnt;
    }

    /// <summary>A material item the player holds: the item (item table id) and how many.</summary>
    public class MaterialItemData
    {
        public int material_id;
        public uint cnt;
    }

    public List<DailyTicket> DailyTicketList = new List<DailyTicket>();
    /// <summary>Mine matches made so far; the next match's price depends on it.</summary>
    public uint MineMatchCount;
    /// <summary>How many mines the player occupies.</summary>
    public uint MineOccupyCount;
    /// <summary>Seconds the mine raid that is starting may take.</summary>
    public float MineStartTime;
    public MineLootAssetInfo MatchMingLootAssetInfo = new MineLootAssetInfo();
    /// <summary>pc_gsn of each unit in the mine deck.</summary>
    public List<uint> QuarryDeckList = new List<uint>();
    public List<ShopData> ShopDataList = new List<ShopData>();

    /// <summary>The player's gold (userInfo.gold).</summary>
    public uint Gold
    {
        get { return userInfo.gold; }
        set { userInfo.gold = value; }
    }

    /// <summary>The player's tickets of this kind, or null when the server sent none.</summary>
    public DailyTicket GetDailyTicket(DailyTicketType type)
    {
        return DailyTicketList.Find(t => t.daily_ticket_type == type);
    }

    /// <summary>The purchase count of this store offer, or null while it was never bought.</summary>
    public ShopData GetShopData(uint storeId)
    {
        return ShopDataList.Find(s => s.storeid == storeId);
    }
}

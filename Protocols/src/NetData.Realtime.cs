using System.Collections.Generic;

/// <summary>What the realtime client (MClient) reads and writes: the units, the deck taken into
/// realtime stages, the stage and channel entered, and the potion quick slots.</summary>
public partial class NetData
{
    public class UnitData
    {
        public uint pc_gsn;
        public uint pc_id;
        public int star_grade;
        public uint pc_exp;
        public int pc_transcend_grade;
        public uint pc_awaken_type;
    }

    public class PotionQuickSlotData
    {
        public uint Slot1_Itemid;
        public uint Slot2_Itemid;
        public uint Slot3_Itemid;
        public uint Slot4_Itemid;
        public uint Slot5_Itemid;
    }

    /// <summary>The units the player owns.</summary>
    public List<UnitData> UnitList = new List<UnitData>();
    /// <summary>pc_gsn of each unit in the deck taken into realtime stages.</summary>
    public List<uint> MODeckList = new List<uint>();
    public uint MMO_NowStageType;
    public uint MMO_NowChannel;
    public List<goldenknightorigin_common.UnitData> MMO_MyUnits = new List<goldenknightorigin_common.UnitData>();
    public PotionQuickSlotData MMO_PotionQuickSlotData = new PotionQuickSlotData();

    /// <summary>The owned unit with this pc_gsn, or null.</summary>
    public UnitData GetUnitData(uint pc_gsn)
    {
        return UnitList.Find(u => u.pc_gsn == pc_gsn);
    }
}

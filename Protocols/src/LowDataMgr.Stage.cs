using System.Collections.Generic;

/// <summary>The stage table (Resources/LowData/Stage.json): the stages of each map area on each single-play level.</summary>
public static partial class LowDataMgr
{
    /// <summary>The stages of area (1-based) on level, in stage order.</summary>
    public static List<StageLowData.DataInfo> GetStageArea(int area, byte level)
    {
        List<StageLowData.DataInfo> list = Table<StageLowData.DataInfo>("Stage").FindAll(d => d.area == area && d.level == level);
        list.Sort((a, b) => a.stageId.CompareTo(b.stageId));
        return list;
    }

    public static StageLowData.DataInfo GetStage(uint stageId)
    {
        return Table<StageLowData.DataInfo>("Stage").Find(d => d.stageId == stageId);
    }
}

public class StageLowData
{
    public class DataInfo
    {
        public uint stageId;
        public int area;
        public byte level;
        /// <summary>Locale id of the area's name.</summary>
        public uint AreaName;
        /// <summary>The stage whose clear opens this one; 0 for none.</summary>
        public uint requireStageId;
    }
}

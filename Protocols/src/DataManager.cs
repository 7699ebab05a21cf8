/// <summary>Values the client derives from its data.</summary>
public static partial class DataManager
{
    /// <summary>
    /// The level a unit's experience reaches (UnitExp: total exp needed for each level), held to the
    /// cap of its star grade raised by its transcend grade (UnitLevelCap).
    /// </summary>
    public static int GetUnitLevel(int starGrade, uint exp, int transcendGrade)
    {
        uint level = 1;
        foreach (UnitLevelLowData.ExpInfo row in LowDataMgr.Table<UnitLevelLowData.ExpInfo>("UnitExp"))
            if (row.exp <= exp && row.level > level)
                level = row.level;

        UnitLevelLowData.CapInfo cap = LowDataMgr.Table<UnitLevelLowData.CapInfo>("UnitLevelCap").Find(c => c.grade == starGrade);
        if (cap != null && level > cap.maxLevel + (uint)transcendGrade * cap.transcendLevel)
            level = cap.maxLevel + (uint)transcendGrade * cap.transcendLevel;
        return (int)level;
    }
}

public class UnitLevelLowData
{
    public class ExpInfo
    {
        public uint level;
        public uint exp;
    }

    public class CapInfo
    {
        public int grade;
        public uint maxLevel;
        /// <summary>Levels each transcend grade adds to maxLevel.</summary>
        public uint transcendLevel;
    }
}

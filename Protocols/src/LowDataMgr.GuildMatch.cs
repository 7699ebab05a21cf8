/// <summary>The unit grade rows of an awaken type, with their max level, name and icon.</summary>
public static partial class LowDataMgr
{
    /// <summary>The unit's row for this grade and awaken type, or null.</summary>
    public static UnitLowData.GradeInfo GetUnitGradeData(uint id, int grade, uint awakenType)
    {
        return Table<UnitLowData.GradeInfo>("UnitGrade").Find(d => d.id == id && d.grade == grade && d.awakenType == awakenType);
    }
}

public partial class UnitLowData
{
    public partial class GradeInfo
    {
        public uint awakenType;
        /// <summary>The highest level at this grade.</summary>
        public int maxLevel;
        /// <summary>The unit's name (Locale id).</summary>
        public uint stringId;
    }
}

public partial class ResourceLowData
{
    public partial class UnitInfo
    {
        /// <summary>The unit's icon sprite.</summary>
        public string icon;
    }
}

/// <summary>
/// The unit tables: Unit.json (one row per unit), UnitGrade.json (the model resource of each unit
/// at each grade), UnitResource.json (a model and its animations) and AniResource.json (animation
/// clip names).
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The unit's row, or null when the table has no such unit.</summary>
    public static UnitLowData.DataInfo GetUnitData(uint id)
    {
        return Table<UnitLowData.DataInfo>("Unit").Find(d => d.id == id);
    }

    /// <summary>The unit's row for this grade, or null.</summary>
    public static UnitLowData.GradeInfo GetUnitGradeInfo(uint id, int grade)
    {
        return Table<UnitLowData.GradeInfo>("UnitGrade").Find(d => d.id == id && d.grade == grade);
    }

    /// <summary>The model resource's row, or null.</summary>
    public static ResourceLowData.UnitInfo GetUnitResourceData(uint id)
    {
        return Table<ResourceLowData.UnitInfo>("UnitResource").Find(d => d.id == id);
    }

    /// <summary>The animation's row, or null.</summary>
    public static ResourceLowData.AniInfo GetAniResourceData(uint id)
    {
        return Table<ResourceLowData.AniInfo>("AniResource").Find(d => d.id == id);
    }
}

public partial class UnitLowData
{
    public class DataInfo
    {
        public uint id;
        /// <summary>The unit's class (MathHelper.ClassimgToSring gives its icon).</summary>
        public byte profession;
        /// <summary>The unit's element (MathHelper.PropertiToString gives its icon).</summary>
        public byte property;
    }

    public partial class GradeInfo
    {
        public uint id;
        public int grade;
        /// <summary>The model resource (UnitResource id).</summary>
        public uint resource;
    }
}

public partial class ResourceLowData
{
    public partial class UnitInfo
    {
        public uint id;
        /// <summary>The model: the view file Resources/Character/prefab.json.</summary>
        public string prefab;
        public uint aniVictory;
        public uint aniIdle01;
    }

    public class AniInfo
    {
        public uint id;
        public string aniName;
    }
}

/// <summary>The skill tables' lookups.</summary>
public static partial class LowDataMgr
{
    /// <summary>The action of a unit's skill (SkillAction), or null.</summary>
    public static SkillTablesLowData.ActionInfo GetSkillAction(uint unitIdx, int skillIdx)
    {
        return Table<SkillTablesLowData.ActionInfo>("SkillAction").Find(a => a.unitIdx == unitIdx && a.skillIdx == skillIdx);
    }

    /// <summary>A projectile row (SkillProjectTile), or null.</summary>
    public static SkillTablesLowData.ProjectTileInfo GetSkillProjectTileData(uint idx)
    {
        return Table<SkillTablesLowData.ProjectTileInfo>("SkillProjectTile").Find(p => p.Indx == idx);
    }
}

/// <summary>A unit's skills.</summary>
public class SkillController
{
    public SkillGroupInfo _SkillGroupInfo = new SkillGroupInfo();
}

/// <summary>The buffs a unit's skills call.</summary>
public class SkillGroupInfo
{
    /// <summary>
    /// A new buff from the SkillBuff rows of buffIdx: the row for the level of skill skillIdx (of unit
    /// unitIdx) in skillLevels (skill n at n - 1; level 1 when not there), that is the row of the
    /// highest level not above it. Null when the buff has no such row.
    /// </summary>
    public Buff GetBuff(uint buffIdx, uint unitIdx, uint skillIdx, uint[] skillLevels)
    {
        uint level = skillLevels != null && skillIdx >= 1 && skillIdx <= skillLevels.Length ? skillLevels[skillIdx - 1] : 1;
        SkillTablesLowData.BuffInfo best = null;
        foreach (SkillTablesLowData.BuffInfo row in LowDataMgr.Table<SkillTablesLowData.BuffInfo>("SkillBuff"))
            if (row.Indx == buffIdx && row.level <= level && (best == null || row.level > best.level))
                best = row;
        return best == null ? null : new Buff(best);
    }
}

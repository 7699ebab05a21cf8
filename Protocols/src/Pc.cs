using System;

/// <summary>One of the player's own units.</summary>
public partial class Pc : Unit
{
    /// <summary>The unit's data as the player's account has it.</summary>
    public PcSyncData syncData = new PcSyncData();

    public override UnitType UnitType { get { return UnitType.Unit; } }
}

[Serializable]
public partial class PcSyncData
{
    /// <summary>The levels of the unit's skills (skill n at n - 1).</summary>
    public uint[] SkillLvDatas;
}

/// <summary>Rows of the skill tables.</summary>
public class SkillTablesLowData
{
    /// <summary>One ability of a unit's skill.</summary>
    public class AbilityInfo
    {
        public uint unitIdx;
        public uint skillIdx;
        public int notiIdx;
    }
}

// Interim copy of SkillAbility.SkillTargetData from SkillAbility.cs, which is not yet in the build
// (MClient.UseSkill takes a list of them). Only the fields MClient reads. Delete this file when
// SkillAbility.cs joins the build.
public class SkillAbility
{
    public class SkillTargetData
    {
        public uint Suid;
        public float SkillValue;
        public uint UnitId;
        public uint SKillId;
        public uint NotiId;
        public bool IsSuccess;
        public bool IsCri;
        public int SkillType;
    }
}

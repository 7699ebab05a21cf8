/// <summary>Rows of the skill tables (Resources/LowData: SkillBuff, SkillAction, SkillProjectTile).</summary>
public class SkillTablesLowData
{
    /// <summary>One ability of a unit's skill: what it hits, how hard, and what it calls.</summary>
    public class AbilityInfo
    {
        public uint unitIdx;
        public uint skillIdx;
        public int notiIdx;
        /// <summary>A SkillType value.</summary>
        public byte skillType;
        /// <summary>0 the caster, 1 enemies (the caster's target first), 2 no target, 3 and 4 the caster's team.</summary>
        public byte applyTarget;
        /// <summary>The stat the value scales (see SkillAbility.CalcAffectValue) and the rate it is scaled by.</summary>
        public byte baseFactor;
        public float factorRate;
        /// <summary>Added to the action's range (or the caster's attack range for normal attacks); 0: no distance limit.</summary>
        public ushort radius;
        /// <summary>Width in degrees of the cone in front of the caster; 0 or above 360: all around.</summary>
        public ushort angle;
        /// <summary>Most targets taken, nearest first; 0: up to 100.</summary>
        public byte targetCount;
        /// <summary>Most targets of an effect skill.</summary>
        public byte eCount;
        public uint callBuffIdx;
        /// <summary>The projectile row a projectile skill fires.</summary>
        public uint callAbilityIdx;
        /// <summary>Share (0 to 1) of the target's defence the hit ignores.</summary>
        public float ignoreDef;
        /// <summary>1: the hit goes through immunity buffs.</summary>
        public byte ignoreImmune;
        /// <summary>Effect view file (Resources/Effect/name) spawned on each target; "0": none.</summary>
        public string targetEffect = "0";
        public uint targetSound;
    }

    /// <summary>One level of a buff: a buff has a row per skill level that changes it.</summary>
    public class BuffInfo
    {
        public uint Indx;
        /// <summary>The lowest skill level this row is for.</summary>
        public uint level = 1;
        /// <summary>A BuffType value.</summary>
        public uint buffType;
        public byte baseFactor;
        public float factorRate;
        /// <summary>Seconds the buff lasts; its effect is taken back when it ends.</summary>
        public float buffTime;
    }

    /// <summary>The action (motion) of a unit's skill.</summary>
    public class ActionInfo
    {
        public uint unitIdx;
        public uint skillIdx;
        public ushort range;
        /// <summary>How far a hit pushes its target.</summary>
        public float pushpower;
    }

    /// <summary>A projectile a skill fires.</summary>
    public class ProjectTileInfo
    {
        public uint Indx;
        /// <summary>Units a second.</summary>
        public float speed;
        /// <summary>How far it flies before it is gone.</summary>
        public float distance;
        /// <summary>How close a unit's edge must come to be hit.</summary>
        public float radius;
    }
}

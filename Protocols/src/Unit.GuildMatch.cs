using System;
using UnityEngine;

/// <summary>What the guild match screens ask of the player's units: ids, leader, animations and states.</summary>
public partial class Pc
{
    /// <summary>The unit's id in the player's account (the decks list these).</summary>
    public uint Pc_Gsn;
    /// <summary>The team's leader unit.</summary>
    public bool IsLeader;
    public UnitFSM FSM = new UnitFSM();
    /// <summary>True while the unit is held still.</summary>
    public bool IsStatic;

    /// <summary>The unit's animation names, from its grade's model resource.</summary>
    public UnitAnimator Animator
    {
        get
        {
            UnitLowData.GradeInfo grade = LowDataMgr.GetUnitGradeData(syncData.LowID, syncData.Grade, syncData.AwakenType);
            return new UnitAnimator(grade == null ? 0u : grade.resource);
        }
    }

    /// <summary>
    /// Plays the animation anim on the unit (fading into it when crossFade). Unless force, an animation
    /// already playing is left alone. fadeLength and loop are the engine's to honour; the engine
    /// stand-in plays each clip once.
    /// </summary>
    public void PlayAnim(eAnimName anim, bool crossFade, float fadeLength, bool loop, bool force)
    {
        string clip = Animator.GetAnimName(anim);
        if (Animation == null || clip == null || (!force && Animation.IsPlaying(clip)))
            return;
        if (crossFade)
            Animation.CrossFade(clip);
        else
            Animation.Play(clip);
    }

    /// <summary>Holds the unit still (isStatic) or frees it, after delay seconds.</summary>
    public void StaticState(bool isStatic, float delay)
    {
        TempCoroutine.instance.FrameDelay(delay, () => IsStatic = isStatic);
    }
}

public partial class PcSyncData
{
    /// <summary>The unit's row in the unit tables.</summary>
    public uint LowID;
    /// <summary>The star grade.</summary>
    public byte Grade;
    public uint AwakenType;
    /// <summary>The transcend grade (0: none).</summary>
    public byte Transcend;
}

public partial class UnitModel
{
    /// <summary>The model's skinned meshes.</summary>
    public SkinnedMeshRenderer[] GetSkinnedMeshRenders()
    {
        return Main == null ? new SkinnedMeshRenderer[0] : Main.GetComponentsInChildren<SkinnedMeshRenderer>(true);
    }
}

public partial class Npc
{
    /// <summary>The unit's row in the unit tables.</summary>
    public uint NpcLowID;
    public NpcEnemyInfo enemyInfo = new NpcEnemyInfo();
}

/// <summary>What the enemy tables give a monster or another player's unit.</summary>
[Serializable]
public class NpcEnemyInfo
{
    /// <summary>The star grade.</summary>
    public byte grade;
}

/// <summary>A unit's state machine: its current state, once enabled.</summary>
[Serializable]
public class UnitFSM
{
    public bool Enabled;
    public UnitState State;

    /// <summary>Turns the machine on in state.</summary>
    public void Enable(UnitState state)
    {
        Enabled = true;
        State = state;
    }
}

/// <summary>The animation clip names of a model resource (UnitResource row, AniResource names).</summary>
public class UnitAnimator
{
    readonly uint resource;

    public UnitAnimator(uint resource)
    {
        this.resource = resource;
    }

    /// <summary>The clip that plays anim; null when the tables have none.</summary>
    public string GetAnimName(eAnimName anim)
    {
        ResourceLowData.UnitInfo info = LowDataMgr.GetUnitResourceData(resource);
        if (info == null)
            return null;
        ResourceLowData.AniInfo ani = LowDataMgr.GetAniResourceData(anim == eAnimName.Anim_victory ? info.aniVictory : info.aniIdle01);
        return ani == null ? null : ani.aniName;
    }
}

using System;
using goldenknightorigin_common;
using UnityEngine;

/// <summary>A unit on the field: a component on its GameObject.</summary>
public partial class Unit : MonoBehaviour
{
    /// <summary>The unit's id on the game server.</summary>
    public uint Suid;
    /// <summary>The unit's current stats; null while it has none.</summary>
    public UnitCharInfo CharInfo;

    Transform _cachedTransform;

    public Transform cachedTransform
    {
        get
        {
            if (_cachedTransform == null)
                _cachedTransform = transform;
            return _cachedTransform;
        }
    }
}

/// <summary>A unit in a realtime stage, with the data the game server knows it by.</summary>
public partial class MMO_Unit : Unit
{
    public UnitData MainUnitData = new UnitData();
}

/// <summary>A unit's current stats.</summary>
public partial class UnitCharInfo
{
    public int Hp;

    /// <summary>Writes the current stats into the server-side unit data.</summary>
    public void SetMMOStatInfo(UnitData data)
    {
        data.Def = (uint)Def;
        data.MaxHp = (uint)MaxHp;
        data.CurrentHp = (uint)Math.Max(0, Hp);
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>A building in the village: its object.</summary>
public class StructureBase
{
    /// <summary>The building the player has selected, or null.</summary>
    public static GameObject SelectBuild;

    public GameObject obj;
}

/// <summary>The village's buildings (Singleton&lt;StructureMgr, StructureBase&gt;).</summary>
public class StructureMgr
{
    /// <summary>The buildings built so far, by building id.</summary>
    public Dictionary<uint, StructureBase> CreateBuildDic = new Dictionary<uint, StructureBase>();
}

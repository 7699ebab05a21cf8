using System;
using UnityEngine;

/// <summary>A unit's model: Main is the object drawn.</summary>
[Serializable]
public partial class UnitModel
{
    public GameObject Main;
}
